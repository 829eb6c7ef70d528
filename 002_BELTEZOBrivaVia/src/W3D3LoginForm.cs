/*
 * Reads the address list and last user from the registry key that Utility.UpdateRegistry writes,
 * and fills the dialog with them when it is built. The caller then reads the typed address, user,
 * password and save-login choice through the getters. The address and system id are first passed
 * through SelectSystemForm.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// Login dialog shown when an action was refused. It asks for the address, user and
	/// password; the credentials are checked by the action that is tried again.
	/// </summary>
	public class W3D3LoginForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox url;
		private System.Windows.Forms.TextBox txtUserID;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.CheckBox chkSaveLogin;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button Cancelbutton;
		private System.Windows.Forms.Button OKbutton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public W3D3LoginForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			FillUrlList();
			// Enter presses OK, whose DialogResult.OK closes the dialog.
			this.AcceptButton = OKbutton;
		}

		/// <summary>
		/// Lists the addresses stored under the add-in's registry key and preselects the current
		/// one. A saved user name is filled in and keeps "save login" ticked.
		/// </summary>
		private void FillUrlList()
		{
			RegistryKey rkey = Registry.CurrentUser.OpenSubKey("software\\digital diary\\BrivaVia");
			if(rkey != null)
			{
				string sSelectedValue = rkey.GetValue("AddinCurrentUrl","").ToString();
				string sUser = rkey.GetValue("AddinCurrentUser","").ToString();
				ArrayList keylist = new ArrayList(rkey.GetSubKeyNames());
				// The current URL may have no subkey of its own, so it is appended to keep it
				// selectable. For example, subkeys {a, b} with current c give {a, b, c}. An empty
				// current URL is not added.
				if( keylist.IndexOf(sSelectedValue) < 0 && sSelectedValue!="")
					keylist.Add(sSelectedValue);
				this.url.DataSource = keylist;
				// FindStringExact gives -1 when nothing matches, so the first address is chosen
				// instead. SelectedIndex is set only when the list has items, because index 0 on
				// an empty combo box is out of range.
				int selectedindex = this.url.FindStringExact(sSelectedValue);
				if(selectedindex == -1) selectedindex=0;
				if(this.url.Items.Count>0)
					this.url.SelectedIndex = selectedindex;
				this.txtUserID.Text = sUser;
				// A user is stored only when a login was saved with "save login", so the box
				// repeats that choice.
				this.chkSaveLogin.Checked = (sUser != "");
				rkey.Close();
			}
			if(this.txtUserID.Text != "")
				this.ActiveControl = this.txtPassword;
			else
				this.ActiveControl = this.txtUserID;
		}

		public string GetUserID()
		{
			return this.txtUserID.Text;
		}

		public string GetPassword()
		{
			return this.txtPassword.Text;
		}

		public bool GetSaveLogin()
		{
			return this.chkSaveLogin.Checked;
		}

		public string GetSysID()
		{
			// The system id is taken from the resolved address, not from the raw combo text.
			return SelectSystemForm.GetSysID(GetUrl());
		}

		public string GetUrl()
		{
			return SelectSystemForm.GetUrl(this.url.Text);
		}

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
			this.url = new System.Windows.Forms.ComboBox();
			this.txtUserID = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.chkSaveLogin = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.Cancelbutton = new System.Windows.Forms.Button();
			this.OKbutton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Sökväg:";
			// 
			// url
			// 
			this.url.Location = new System.Drawing.Point(88, 8);
			this.url.Name = "url";
			this.url.Size = new System.Drawing.Size(200, 21);
			this.url.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Användare:";
			// 
			// txtUserID
			// 
			this.txtUserID.Location = new System.Drawing.Point(88, 36);
			this.txtUserID.Name = "txtUserID";
			this.txtUserID.Size = new System.Drawing.Size(200, 20);
			this.txtUserID.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 68);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Lösenord:";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(88, 64);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(200, 20);
			this.txtPassword.TabIndex = 5;
			// 
			// chkSaveLogin
			// 
			this.chkSaveLogin.Location = new System.Drawing.Point(88, 90);
			this.chkSaveLogin.Name = "chkSaveLogin";
			this.chkSaveLogin.Size = new System.Drawing.Size(200, 20);
			this.chkSaveLogin.TabIndex = 6;
			this.chkSaveLogin.Text = "Kom ihåg användarnamnet";
			// 
			// OKbutton
			// 
			this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.OKbutton.Location = new System.Drawing.Point(92, 120);
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.Size = new System.Drawing.Size(96, 24);
			this.OKbutton.TabIndex = 7;
			this.OKbutton.Text = "OK";
			// 
			// Cancelbutton
			// 
			this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancelbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cancelbutton.Location = new System.Drawing.Point(192, 120);
			this.Cancelbutton.Name = "Cancelbutton";
			this.Cancelbutton.Size = new System.Drawing.Size(96, 24);
			this.Cancelbutton.TabIndex = 8;
			this.Cancelbutton.Text = "Avbryt";
			// 
			// W3D3LoginForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.Cancelbutton;
			this.ClientSize = new System.Drawing.Size(296, 154);
			this.Controls.Add(this.Cancelbutton);
			this.Controls.Add(this.OKbutton);
			this.Controls.Add(this.chkSaveLogin);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtUserID);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.url);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "W3D3LoginForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Logga in";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
