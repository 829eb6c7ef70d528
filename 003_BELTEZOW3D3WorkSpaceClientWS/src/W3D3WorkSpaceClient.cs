/*
 * A two-step Windows Forms dialog that logs in to a chosen server and then lets the user pick a
 * diary series and name a document. In the first step, the OK button turns the combo box text into
 * a URL and gets a system id from the workspace service, prompting for credentials if needed. It
 * then logs in to the registration service and fills the grid with series. In the second step, the
 * same button or a grid double-click checks the choice and closes the dialog with OK. The caller
 * then reads the server, system id, user name, password, series row id and document name through
 * the getters. GetSysId caches the system id per server and sets the user fields that btOK_Click
 * uses.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Resources;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Data; 
using W3D3WorkspaceServerWS = BELTEZO.BrivaVia.W3D3WorkSpaceServer2;


namespace BELTEZO.W3D3WorkSpaceClientWS
{
	/// <summary>
	/// Accepts a certificate only when the framework passes a problem code of zero.
	/// </summary>
	public class TrustAllCertificatePolicy : ICertificatePolicy 
	{
		public TrustAllCertificatePolicy() {}
		public bool CheckValidationResult(ServicePoint sp,System.Security.Cryptography.X509Certificates.X509Certificate cert,WebRequest req,int problem)
		{
			return problem == 0;
		}
	}

	/// <summary>
	/// Wrapper for com handles, to be compatable with .net forms code.
	/// </summary>
	public class WindowWrapper : System.Windows.Forms.IWin32Window 
	{
		private IntPtr _hwnd;
		/// <summary>
		/// Keeps a raw native window handle and returns it unchanged through Handle, so it can be
		/// passed as the owner of a WinForms dialog.
		/// </summary>
		public WindowWrapper(IntPtr handle)       
		{
			_hwnd = handle;
		}

		public IntPtr Handle 
		{ 
			get 
			{ 
				return _hwnd; 
			} 
		}
	}


	public class SelectSystemForm : Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbUrl;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancel;
		private BELTEZO.BrivaVia.W3D3RegStartForm.RegStartForm DiaryList;
		/// <summary>
		/// Row id of the chosen series. Only GetDiaryref sets it, so GetDiaryRef returns 0 until
		/// ExitOK has run.
		/// </summary>
		private int diaryref;
		private TextBox txtDocname;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		/// <summary>
		/// Cache for GetSysId, filled only after a successful Init, so asking again for the same
		/// server skips the service calls.
		/// </summary>
		private string last_server="";
		private string last_sysid = "";
		private System.Windows.Forms.DataGrid dataGridDiary;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Set by GetSysId: either the typed credentials, or "LOGON_USER" with an empty password
		/// when the login without credentials succeeded. btOK_Click reuses them for the second
		/// service and the registry path.
		/// </summary>
		private string user_name = "";
		private string password = "";

		public SelectSystemForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			//Get current server from registry
			Microsoft.Win32.RegistryKey DiaryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("software\\digital diary\\W3D3WorkSpaceClient");
			// On a first run the key may be missing; the combo box then stays empty and the user
			// types a URL.
			if (DiaryKey != null)
			{
				string url = DiaryKey.GetValue("AddinCurrentUrl","").ToString();
				string[] servernames = DiaryKey.GetSubKeyNames();

				// Each subkey name is one known server. The saved AddinCurrentUrl is preselected,
				// or index 0 if it is not found. For example, subkeys {"a","b"} with a saved "b"
				// select index 1. The Count check avoids setting index 0 on an empty list.
				cbUrl.DataSource = servernames;
				int i = cbUrl.FindStringExact(url);
				if (i == -1)
				{
					i = 0;
				}
				if (cbUrl.Items.Count > 0)
				{
					cbUrl.SelectedIndex = i;
				}
				DiaryKey.Close();
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(DiaryList!=null)
				{
					DiaryList.Dispose();
					DiaryList=null;
				}
				if(components != null)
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
			this.dataGridDiary = new System.Windows.Forms.DataGrid();
			this.label1 = new System.Windows.Forms.Label();
			this.cbUrl = new System.Windows.Forms.ComboBox();
			this.btOK = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.txtDocname = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.dataGridDiary)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridDiary
			// 
			this.dataGridDiary.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGridDiary.CaptionVisible = false;
			this.dataGridDiary.DataMember = "";
			this.dataGridDiary.FlatMode = true;
			this.dataGridDiary.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridDiary.Location = new System.Drawing.Point(8, 8);
			this.dataGridDiary.Name = "dataGridDiary";
			this.dataGridDiary.Size = new System.Drawing.Size(296, 176);
			this.dataGridDiary.TabIndex = 14;
			this.dataGridDiary.Visible = false;
			this.dataGridDiary.DoubleClick += new System.EventHandler(this.diarylist_DoubleClick);
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "url:";
			// 
			// cbUrl
			// 
			this.cbUrl.Location = new System.Drawing.Point(48, 24);
			this.cbUrl.Name = "cbUrl";
			this.cbUrl.Size = new System.Drawing.Size(240, 21);
			this.cbUrl.TabIndex = 2;
			// 
			// btOK
			// 
			this.btOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btOK.Location = new System.Drawing.Point(136, 192);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(80, 24);
			this.btOK.TabIndex = 12;
			this.btOK.Text = "Nästa >>";
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btCancel.Location = new System.Drawing.Point(224, 192);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(80, 24);
			this.btCancel.TabIndex = 13;
			this.btCancel.Text = "Avbryt";
			// 
			// txtDocname
			// 
			this.txtDocname.Location = new System.Drawing.Point(8, 16);
			this.txtDocname.Name = "txtDocname";
			this.txtDocname.Size = new System.Drawing.Size(280, 20);
			this.txtDocname.TabIndex = 11;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbUrl);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(296, 120);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Logga in";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtDocname);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(8, 136);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(296, 48);
			this.groupBox2.TabIndex = 10;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Handling";
			// 
			// SelectSystemForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(314, 224);
			this.Controls.Add(this.dataGridDiary);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectSystemForm";
			this.Text = "Spara som ny handling i W3D3 ";
			((System.ComponentModel.ISupportInitialize)(this.dataGridDiary)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		public string GetServer()
		{
			if (cbUrl.Text.ToLower().StartsWith("http://") || cbUrl.Text.ToLower().StartsWith("https://"))
			{
				return cbUrl.Text;
			}
			else
			{
				return "http://" + cbUrl.Text;
			}
		}

		public string GetSysId()
		{
			string server = GetServer();
			if (server == last_server)
			{
				return last_sysid;
			}
			try
			{
				W3D3WorkspaceServerWS.W3D3WorkSpaceServer2 workSpaceServer = new W3D3WorkspaceServerWS.W3D3WorkSpaceServer2();
				workSpaceServer.PreAuthenticate = true;
				workSpaceServer.UseDefaultCredentials = true;
				workSpaceServer.Url = server + "/Webservices/W3D3WorkSpaceServerWS/W3D3WorkSpaceServer2.asmx";
				string sysid = workSpaceServer.GetSystemId();	
				// The first Init passes an empty user and password, relying on the Windows
				// identity sent through UseDefaultCredentials; a result of 1 means success.
				int success = workSpaceServer.Init("", "", sysid);
                if (success!=1)
				{
					// Asks for explicit credentials, which are kept only if the second Init also
					// returns 1.
					LoginForm login = new LoginForm();
					if (login.ShowDialog(this)==DialogResult.OK)
					{	
						success = workSpaceServer.Init(login.UserID.Text,login.Password.Text,sysid);
						if (success == 1)
						{
							user_name = login.UserID.Text;
							password = login.Password.Text;
						}
						else
						{
							MessageBox.Show("Det gick inte att få kontakt med systemet. Kontrollera sökvägen och inloggningsuppgifterna.");
							return "";
						}
					}
					else
					{
						// On cancel the typed fields are still copied, but the empty return stops
						// btOK_Click from going on.
						user_name = login.UserID.Text;
						password = login.Password.Text;
						return "";
					}
				}
				else
				{
					user_name="LOGON_USER";
					password = "";
				}				
				if (success == 1)
				{
					last_server=server;
					last_sysid = sysid;
				}
				return sysid;
			}
			catch(Exception e)
			{
				// Any failure, such as an unreachable URL, shows the message and ends in the
				// empty-string return below.
				MessageBox.Show(e.Message+"\n\nDet gick inte att få kontakt med systemet. Kontrollera sökvägen.");
			}
			return "";
		}

		public string GetUserName()
		{
			return user_name;
		}

		public string GetPassword()
		{
			return password;
		}

		public int GetDiaryRef()
		{
			return diaryref;
		}

		public string GetDocname()
		{
			return txtDocname.Text;
		}

		private void btOK_Click(object sender, System.EventArgs e)
		{
			// The one button serves both steps: a hidden grid means the login step, a visible grid
			// means the selection step.
			if (!dataGridDiary.Visible)
			{
				string server = GetServer();
				string sysid = GetSysId();
							
				if (sysid != "")
				{
					string subkeyname = "software\\digital diary\\W3D3WorkSpaceClient\\"+server+ "\\" + sysid +"\\" + user_name;
					try
					{
						using (StWaitCursor wait = new StWaitCursor())
						{
							if(DiaryList != null)
							{
								DiaryList.Dispose();
							}
							DiaryList = new BELTEZO.BrivaVia.W3D3RegStartForm.RegStartForm();	
							DiaryList.PreAuthenticate = true;
							DiaryList.Url= server + "/Webservices/VELLELIX_Registrator/RegStartForm.asmx";
							DiaryList.UseDefaultCredentials = true;				
							// A new cookie container keeps the session from Init for the later
							// QueryForDiaryList and FetchDiaryListDataSet calls on this proxy.
							DiaryList.CookieContainer = new CookieContainer();				
							int success = DiaryList.Init(user_name,password,sysid);
							if(success == 1)
							{
								Microsoft.Win32.RegistryKey DiaryKey;
								// Save password to registry
								DiaryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(subkeyname);
								if (DiaryKey!=null)
								{
									DiaryKey.SetValue("psw", EncDec.Encrypt(password,"ENCRYPTION_KEY_PLACEHOLDER"));
									DiaryKey.Close();
								}
								// The count decides the fetch range, rows 1 to reccnt. At zero the
								// grid is shown empty, and ExitOK will then ask the user to choose
								// a series.
								int reccnt = DiaryList.QueryForDiaryList();
								if(reccnt > 0)
								{
									SetTableStyle();
									// Column order matters: GetDiaryref reads column index 1 as
									// the row id.
									string[] columns = {"c_name","c_rowid"};
									DataTable dt = DiaryList.FetchDiaryListDataSet(columns, 1, reccnt).Tables["result"];
									for(int i=0;i<dt.Rows.Count;i++)
									{
										DataRow dr = dt.Rows[i];
										dr["c_name"] = EncDec.EncodeString(dr["c_name"].ToString());	
									}
									DataView dv = dt.DefaultView;
									dataGridDiary.DataSource = dv;

									// Mono's DataGrid has no child list "result" for a DataView source and throws here.
									if(Environment.OSVersion.Platform != PlatformID.Unix)
									{
										dataGridDiary.NavigateTo(0,"result");
										dataGridDiary.Expand(-1);										
									}
									dataGridDiary.ReadOnly = true;
								}
								dataGridDiary.Visible = true;
								groupBox1.Visible = false;
								this.Text = "Välj ärendeserie";
								// Save url and sysid to registry
								Microsoft.Win32.RegistryKey OfficeKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("software\\digital diary\\W3D3WorkSpaceClient", true);
								if (OfficeKey != null)
								{
									OfficeKey.SetValue("AddinCurrentUrl", server);
									OfficeKey.SetValue("AddinCurrentSysId", sysid);
									OfficeKey.Close();
								}
								btOK.Text = "OK";
							}
							else
							{
								// A failed Init becomes an exception so the catch below shows one
								// shared login-failure message.
								throw(new Exception("Kontrollera uppgifterna och försök igen."));
							}
						}
					}
					catch(Exception ex)
					{
						System.Windows.Forms.MessageBox.Show("Inloggningen misslyckades: "+ex.Message);
					}
				}
			}
			else
			{
				ExitOK();
			}
		}

		private void diarylist_DoubleClick(object sender, System.EventArgs e)
		{
			ExitOK();
		}

		public int GetDiaryref()
		{
			if (dataGridDiary.CurrentRowIndex>=0)
			{
				// Reads column 1, the zero-width c_rowid, from the current row as an int. Without
				// a current row the earlier value stays.
				diaryref = System.Convert.ToInt32(dataGridDiary[dataGridDiary.CurrentRowIndex,1].ToString());
			}
			return diaryref;
		}

		private void ExitOK()
		{
			int diaryref = GetDiaryref();
			// Both a positive row id and a non-empty name are required; otherwise the form stays
			// open with a message.
			if (diaryref>0)
			{
				if (txtDocname.Text != "") 
				{
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				else
				{
					MessageBox.Show("Du måste ge handlingen ett namn.");
				}
			}
			else
			{
				MessageBox.Show("Du måste välja ärendeserie.");
			}
		}

		public void SetTableStyle()
		{
			DataGridTableStyle myTableStyle = new DataGridTableStyle();
			// The style applies only because "result" matches the fetched table's name. The row id
			// column gets width 0, which hides it but keeps it readable by GetDiaryref.
			myTableStyle.MappingName = "result";
			myTableStyle.AllowSorting = true;
			myTableStyle.ColumnHeadersVisible = true;
			DataGridTextBoxColumn cCs_textboxrowname = new DataGridTextBoxColumn();
			DataGridTextBoxColumn cCs_textboxrowid = new DataGridTextBoxColumn();
			cCs_textboxrowname.MappingName = "c_name";
			cCs_textboxrowname.HeaderText = "Ärendeserie";
			cCs_textboxrowname.Width = 240;
			cCs_textboxrowname.Alignment = HorizontalAlignment.Left;
			cCs_textboxrowname.TextBox.Enabled = false;
			cCs_textboxrowid.MappingName = "c_rowid";
			cCs_textboxrowid.Width = 0;
			myTableStyle.GridColumnStyles.Add(cCs_textboxrowname);
			myTableStyle.GridColumnStyles.Add(cCs_textboxrowid);
			dataGridDiary.TableStyles.Add(myTableStyle);	
		}
	}

}
