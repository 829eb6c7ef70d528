using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// Progress window for the uploads of one filing. The caller shows it, calls Upload or
	/// UploadWorkDoc once per file and hides it at the end. The bytes go to the workspace server
	/// in parts of 128 KB, in its own session on that service.
	/// </summary>
	public class UploadFileForm : System.Windows.Forms.Form
	{
		private static W3D3WorkSpaceServer2.W3D3WorkSpaceServer2 WorkSpaceServer = null;

		private static string current_userid = "";

		private bool bInitiated;
		private string m_url = "";
		private string m_sysid = "";
		private string m_userid = "";
		private string m_password = "";

		private System.Windows.Forms.Label lblFile;
		private System.Windows.Forms.ProgressBar progressBar;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UploadFileForm(string url, string userid, string password, string sysid)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			m_url = url;
			m_userid = userid;
			m_password = password;
			m_sysid = sysid;
			bInitiated = (m_userid.CompareTo(current_userid) == 0);
			current_userid = m_userid;
		}

		private bool InitWorkSpaceServer()
		{
			// Another user's instance may have signed in the shared proxy since this one did.
			if (m_userid.CompareTo(current_userid) != 0)
			{
				bInitiated = false;
				current_userid = m_userid;
			}
			try
			{
				string proxy_url = m_url + "/Webservices/W3D3WorkSpaceServerWS/W3D3WorkSpaceServer2.asmx";
				UserCredientials uc = new UserCredientials(proxy_url, m_userid, m_password);
				if (WorkSpaceServer == null || WorkSpaceServer.Url != proxy_url)
				{
					WorkSpaceServer = new W3D3WorkSpaceServer2.W3D3WorkSpaceServer2();
					WorkSpaceServer.PreAuthenticate = true;
					WorkSpaceServer.Url = proxy_url;
					WorkSpaceServer.CookieContainer = theCookie.GetCookieContainer();
					WorkSpaceServer.Credentials = uc.GetCredentials();
					bInitiated = (WorkSpaceServer.Init(uc.Userid, uc.Password, m_sysid) == 1);
				}
				else if (!bInitiated)
				{
					WorkSpaceServer.PreAuthenticate = true;
					WorkSpaceServer.Credentials = uc.GetCredentials();
					bInitiated = (WorkSpaceServer.Init(uc.Userid, uc.Password, m_sysid) == 1);
				}
			}
			catch
			{
				theCookie.RenewCookieContainer();
				WorkSpaceServer = null;
				bInitiated = false;
			}
			return bInitiated;
		}

		/// <summary>
		/// Adds the file as a new file of the registered document docref.
		/// </summary>
		public void Upload(string filepath, int docref)
		{
			Send(filepath, docref, false);
		}

		/// <summary>
		/// Sends the content of the work document docref, which the caller has just created.
		/// </summary>
		public void UploadWorkDoc(string filepath, int caseref, int docref)
		{
			Send(filepath, docref, true);
		}

		/// <summary>
		/// One upload, tried once more in a new session when the service throws. A refused login
		/// or a second failure is reported; the filing goes on with the next file.
		/// </summary>
		private void Send(string filepath, int docref, bool workdoc)
		{
			try
			{
				if (InitWorkSpaceServer())
				{
					try
					{
						SendFile(filepath, docref, workdoc);
						return;
					}
					catch
					{
						bInitiated = false;
						// handle excepton, try again
						if (InitWorkSpaceServer())
						{
							SendFile(filepath, docref, workdoc);
							return;
						}
					}
				}
				MessageBox.Show("Det gick inte att logga in för att spara filen " + Path.GetFileName(filepath) + ".");
			}
			catch (Exception ex)
			{
				bInitiated = false;
				MessageBox.Show(ex.Message + "\n\nFilen " + Path.GetFileName(filepath) + " kunde inte sparas.");
			}
		}

		/// <summary>
		/// A registered document gets a new file (Create) whose content follows; a work document
		/// takes the content as its first version. Only 1 from UploadWorkdocumentEnd means saved.
		/// </summary>
		private void SendFile(string filepath, int docref, bool workdoc)
		{
			if (workdoc)
			{
				if (WorkSpaceServer.UploadWorkdocumentBegin() == 1)
				{
					SendParts(filepath, true);
					if (WorkSpaceServer.UploadWorkdocumentEnd(docref) != 1)
						MessageBox.Show("Arbetsdokumentet " + Path.GetFileName(filepath) + " kunde inte sparas.");
				}
			}
			else
			{
				int fileref = WorkSpaceServer.Create(docref, 0, Path.GetFileName(filepath));
				if (WorkSpaceServer.UploadFileBegin() == 1)
				{
					SendParts(filepath, false);
					WorkSpaceServer.UploadFileEnd(fileref);
				}
			}
		}

		/// <summary>
		/// Reads the file in 128 KB blocks and sends each as part i, until the file ends or the
		/// server accepts nothing. The file is opened shared, as the host may still hold it.
		/// </summary>
		private void SendParts(string filepath, bool workdoc)
		{
			lblFile.Text = "Sparar: " + Path.GetFileName(filepath);
			using (FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				int i = 0;
				int KBYTE = 1024;
				int blocksize = 128 * KBYTE;
				byte[] block = new byte[blocksize];
				int read = blocksize;
				int write = blocksize;
				progressBar.Value = 0;
				progressBar.Maximum = (int)Math.Max(fs.Length, 1);
				this.Update();
				while (write > 0 && read > 0)
				{
					read = fs.Read(block, 0, blocksize);
					if (read > 0)
					{
						if (workdoc)
							write = WorkSpaceServer.PutWorkdocumentPart(i, read, block);
						else
							write = WorkSpaceServer.PutFilePart(i, read, block);
						progressBar.Increment(read);
					}
					i++;
					this.Update();
				}
			}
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
			this.lblFile = new System.Windows.Forms.Label();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// lblFile
			// 
			this.lblFile.Location = new System.Drawing.Point(8, 8);
			this.lblFile.Name = "lblFile";
			this.lblFile.Size = new System.Drawing.Size(320, 16);
			this.lblFile.TabIndex = 0;
			this.lblFile.Text = "Sparar:";
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(8, 32);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(320, 20);
			this.progressBar.TabIndex = 1;
			// 
			// UploadFileForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(336, 62);
			this.ControlBox = false;
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.lblFile);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UploadFileForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "W3D3 - Sparar";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
