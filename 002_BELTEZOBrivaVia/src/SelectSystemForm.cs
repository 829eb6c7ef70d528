using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// Summary description for SelectSystemForm.
	/// </summary>
	public class SelectSystemForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox url;
		private System.Windows.Forms.Button Cancelbutton;
		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Button btClean;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Constructor
		public SelectSystemForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must follow InitializeComponent, since it uses the url combo box and lblVersion
			// created there.
			FillUrlList();
			// Enter then presses OK, whose DialogResult.OK closes the dialog.
			this.AcceptButton = OKbutton;
		}
		#endregion Constructor

		#region Private methods
		private void FillUrlList()
		{
			// The binding is removed first because a ComboBox with a DataSource set does not allow
			// its Items to be changed.
			this.url.DataSource = null;
			this.url.Items.Clear();
			this.url.SelectedText = "";
			// Opened read-only; when the key is absent the list stays empty and only the version
			// label is set.
			RegistryKey rkey = Registry.CurrentUser.OpenSubKey("software\\digital diary\\BrivaVia");
			if(rkey != null)
			{
				string sSelectedValue = rkey.GetValue("AddinCurrentUrl","").ToString();
				ArrayList keylist = new ArrayList(rkey.GetSubKeyNames());
				// Registry key names ignore case, and the subkeys come in no set order.
				bool listed = false;
				foreach(string key in keylist)
					listed = listed || string.Compare(key, sSelectedValue, true) == 0;
				// A current address with no subkey of its own is still shown, e.g. subkeys {a, b}
				// and current "c" give the list {a, b, c}.
				if( !listed && sSelectedValue!="") 
					keylist.Add(sSelectedValue);
				this.url.DataSource = keylist;
				// FindStringExact ignores case; when nothing matches, including an empty current
				// address, the first entry is chosen.
				int selectedindex = this.url.FindStringExact(sSelectedValue);
				if(selectedindex == -1) selectedindex=0;
				// Guards against setting index 0 on an empty list.
				if(this.url.Items.Count>0)
					this.url.SelectedIndex = selectedindex;

				rkey.Close();
			}
			this.lblVersion.Text = Utility.GetVersion();
		}
		#endregion Private methods

		#region Public methods
		public string GetSysID()
		{
			return GetSysID(GetUrl());
		}

		/// <summary>
		/// The system id that the server at url reports; the login dialog asks it too.
		/// </summary>
		public static string GetSysID(string url)
		{
			// Any failure, whether building the proxy or making the call, ends in a message and an
			// empty id, so callers must treat "" as failure.
			try
			{
				W3D3WorkSpaceServer2.W3D3WorkSpaceServer2 ws = new W3D3WorkSpaceServer2.W3D3WorkSpaceServer2();
				ws.PreAuthenticate = true;
				ws.Url = url + "/Webservices/W3D3WorkSpaceServerWS/W3D3WorkSpaceServer2.asmx";
				ws.UseDefaultCredentials = true;
				return ws.GetSystemId();
			}
			catch(Exception er)
			{
				MessageBox.Show(er.Message +"\n\nDet gick inte att få kontakt med systemet. Kontrollera sökvägen.");
			}
			return "";
		}

		public string GetUrl()
		{
			return GetUrl(this.url.Text);
		}

		/// <summary>
		/// The typed address, with http:// when it names no scheme.
		/// </summary>
		public static string GetUrl(string text)
		{
			if(text.ToLower().StartsWith("http://") || text.ToLower().StartsWith("https://"))
				return text;
			else
				return "http://" + text;
		}
		#endregion Public methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectSystemForm));
			this.url = new System.Windows.Forms.ComboBox();
			this.lblVersion = new System.Windows.Forms.Label();
			this.Cancelbutton = new System.Windows.Forms.Button();
			this.OKbutton = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btClean = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// url
			// 
			this.url.Location = new System.Drawing.Point(8, 24);
			this.url.Name = "url";
			this.url.Size = new System.Drawing.Size(218, 21);
			this.url.TabIndex = 2;
			// 
			// lblVersion
			// 
			this.lblVersion.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVersion.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblVersion.Location = new System.Drawing.Point(8, 8);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(239, 16);
			this.lblVersion.TabIndex = 0;
			this.lblVersion.Text = "W3D3 OfficeAddin version xx";
			// 
			// Cancelbutton
			// 
			this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancelbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cancelbutton.Location = new System.Drawing.Point(151, 125);
			this.Cancelbutton.Name = "Cancelbutton";
			this.Cancelbutton.Size = new System.Drawing.Size(96, 24);
			this.Cancelbutton.TabIndex = 5;
			this.Cancelbutton.Text = "Avbryt";
			this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
			// 
			// OKbutton
			// 
			this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.OKbutton.Location = new System.Drawing.Point(52, 125);
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.Size = new System.Drawing.Size(96, 24);
			this.OKbutton.TabIndex = 4;
			this.OKbutton.Text = "OK";
			this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btClean);
			this.groupBox1.Controls.Add(this.url);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(8, 32);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(239, 87);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Sökväg";
			// 
			// btClean
			// 
			this.btClean.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btClean.Location = new System.Drawing.Point(145, 51);
			this.btClean.Name = "btClean";
			this.btClean.Size = new System.Drawing.Size(83, 23);
			this.btClean.TabIndex = 3;
			this.btClean.Text = "Rensa";
			this.btClean.UseVisualStyleBackColor = true;
			this.btClean.Click += new System.EventHandler(this.btClean_Click);
			// 
			// SelectSystemForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(255, 159);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.Cancelbutton);
			this.Controls.Add(this.OKbutton);
			this.Controls.Add(this.lblVersion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectSystemForm";
			this.Text = "System";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code

		#region Event handlers
		private void Cancelbutton_Click(object sender, System.EventArgs e)
		{
		
		}
		private void OKbutton_Click(object sender, System.EventArgs e)
		{
		
		}
		private void btClean_Click(object sender, System.EventArgs e)
		{
			// SelectedValue is null when the list is empty or nothing is chosen, and then the list
			// is only rebuilt.
			if(this.url.SelectedValue!=null)
			{
				string sSelsection = this.url.SelectedValue.ToString();
				if(sSelsection != "" && DialogResult.Yes == MessageBox.Show("Vill du radera BrivaVia:s sparade inställningar för " + sSelsection +" ?", "Rensa", MessageBoxButtons.YesNo))
				{
					// Opened writable because it must both delete a subtree and overwrite values.
					RegistryKey rkey = Registry.CurrentUser.OpenSubKey("software\\digital diary\\BrivaVia",true);
					if(rkey != null)
					{
						try
						{
							// An error is ignored, e.g. for an entry that came only from
							// AddinCurrentUrl and has no subkey.
							rkey.DeleteSubKeyTree(sSelsection);
						}
						catch{}
						try
						{
							string sSelectedValue = rkey.GetValue("AddinCurrentUrl","").ToString();
							// Exact, case-sensitive match, unlike the case-insensitive check in
							// FillUrlList.
							if(sSelectedValue == sSelsection)
							{
								// Clears the stored current address, system id and user so no
								// deleted entry stays preselected.
								rkey.SetValue("AddinCurrentUrl", "");
								rkey.SetValue("AddinCurrentSysId", "");
								rkey.SetValue("AddinCurrentUser", "");
							}
						}
						catch{}
						rkey.Close();
						FillUrlList();
					}

				}
			}
			else
			{
				FillUrlList();
			}
		}

		#endregion  Event handlers
	}
}
