using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;

/*   ------------------------------------------------
		Form	: SaveMailAsWorkdocForm.cs
		Purpose	: Spara e-post som arbetsdokument.
     ------------------------------------------------*/
namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// Lists the parts of one mail that can be saved as work documents: the message file, the
	/// text and each attachment, and offers a new folder named after the subject.
	/// </summary>
	public class SaveMailAsWorkdocForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblSubject;
		private System.Windows.Forms.CheckedListBox lstParts;
		private System.Windows.Forms.CheckBox chkFolder;
		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.Button Cancelbutton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Row 0 is the message file, row 1 the text, row j + 1 the attachment j (1-based as in
		/// Outlook's Attachments).
		/// </summary>
		public SaveMailAsWorkdocForm(Outlook.MailItem mlItem, string subject)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.AcceptButton = OKbutton;

			lblSubject.Text = "Ämne: " + subject;
			chkFolder.Text = "Skapa mapp \"" + subject + "\"";
			lstParts.Items.Add("Brevet som e-postfil (.msg)", false);
			lstParts.Items.Add("Brevtext", true);
			for (int j = 1; j <= mlItem.Attachments.Count; j++)
			{
				lstParts.Items.Add("Bilaga: " + Path.GetFileName(mlItem.Attachments[j].FileName), true);
			}
		}

		public bool CreateFolder()
		{
			return chkFolder.Checked;
		}

		public bool SaveMsgFile()
		{
			return lstParts.GetItemChecked(0);
		}

		public bool SaveText()
		{
			return lstParts.GetItemChecked(1);
		}

		public bool SaveAttachment(int j)
		{
			if (j + 1 < lstParts.Items.Count)
				return lstParts.GetItemChecked(j + 1);
			return false;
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
			this.lblSubject = new System.Windows.Forms.Label();
			this.lstParts = new System.Windows.Forms.CheckedListBox();
			this.chkFolder = new System.Windows.Forms.CheckBox();
			this.OKbutton = new System.Windows.Forms.Button();
			this.Cancelbutton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblSubject
			// 
			this.lblSubject.Location = new System.Drawing.Point(8, 8);
			this.lblSubject.Name = "lblSubject";
			this.lblSubject.Size = new System.Drawing.Size(344, 16);
			this.lblSubject.TabIndex = 0;
			// 
			// lstParts
			// 
			this.lstParts.CheckOnClick = true;
			this.lstParts.Location = new System.Drawing.Point(8, 28);
			this.lstParts.Name = "lstParts";
			this.lstParts.Size = new System.Drawing.Size(344, 139);
			this.lstParts.TabIndex = 1;
			// 
			// chkFolder
			// 
			this.chkFolder.Location = new System.Drawing.Point(8, 172);
			this.chkFolder.Name = "chkFolder";
			this.chkFolder.Size = new System.Drawing.Size(344, 20);
			this.chkFolder.TabIndex = 2;
			this.chkFolder.Text = "Skapa mapp";
			// 
			// OKbutton
			// 
			this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.OKbutton.Location = new System.Drawing.Point(156, 200);
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.Size = new System.Drawing.Size(96, 24);
			this.OKbutton.TabIndex = 3;
			this.OKbutton.Text = "Spara";
			// 
			// Cancelbutton
			// 
			this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancelbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cancelbutton.Location = new System.Drawing.Point(256, 200);
			this.Cancelbutton.Name = "Cancelbutton";
			this.Cancelbutton.Size = new System.Drawing.Size(96, 24);
			this.Cancelbutton.TabIndex = 4;
			this.Cancelbutton.Text = "Avbryt";
			// 
			// SaveMailAsWorkdocForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.Cancelbutton;
			this.ClientSize = new System.Drawing.Size(360, 234);
			this.Controls.Add(this.Cancelbutton);
			this.Controls.Add(this.OKbutton);
			this.Controls.Add(this.chkFolder);
			this.Controls.Add(this.lstParts);
			this.Controls.Add(this.lblSubject);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveMailAsWorkdocForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Spara som arbetsdokument";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
