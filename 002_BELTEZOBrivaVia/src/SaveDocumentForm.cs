/*
 * Collects the fields of a new registered document and, on Spara, writes them through the web
 * service classes and uploads the file. The caller supplies the series through Diaryref or
 * EnablePerson, the case through Caseref and the file through Filepath, and fills the type and
 * status lists. Each service object it creates gets the connection values from the constructor.
 * FindPerson may store a chosen person in m_personref, which SaveDocument reads only for a
 * document without a case. OKbutton_Click checks the subject, runs SaveDocument and closes the
 * dialog with OK or Cancel.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

/*   ------------------------------------------------
		Form	: SaveDocumentForm.cs
		Purpose	: Spara dokument som handling.
     ------------------------------------------------*/
namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// Files a saved Office document as a registered document. The user edits subject,
	/// description, date, direction, type and status (and, for a document without a case, the
	/// person); on OK the dialog creates the document in the series, registers it on the case,
	/// sets its fields and uploads the file.
	/// </summary>
	public class SaveDocumentForm : System.Windows.Forms.Form
	{
		private string m_url = "";
		private string m_sysid = "";
		private string m_userid = "";
		private string m_password = "";

		private int m_diaryref = 0;
		private int m_caseref = 0;
		private string m_filepath = "";
		/// <summary>
		/// Set by FindPerson on each OK of the person search. Here 0 means no person is chosen, and
		/// SaveDocument then creates one from the typed name and e-mail.
		/// </summary>
		private int m_personref = 0;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtSubject;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.DateTimePicker dateDocument;
		private System.Windows.Forms.RadioButton rbIncoming;
		private System.Windows.Forms.RadioButton rbOutgoing;
		private System.Windows.Forms.RadioButton rbNone;
		private System.Windows.Forms.ComboBox cbType;
		private System.Windows.Forms.ComboBox cbStatus;
		private System.Windows.Forms.GroupBox grpPerson;
		private System.Windows.Forms.TextBox txtPersonName;
		private System.Windows.Forms.TextBox txtPersonEmail;
		private System.Windows.Forms.Button btFindName;
		private System.Windows.Forms.Button btFindEmail;
		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.Button Cancelbutton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SaveDocumentForm(string url, string sysid, string userid, string password)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			m_url = url;
			m_sysid = sysid;
			m_userid = userid;
			m_password = password;
			// The person section is used only for a document without a case (EnablePerson).
			grpPerson.Enabled = false;
			// The service URL follows the title, as "Spara handling - " and then the URL.
			this.Text = this.Text + " - " + m_url;
		}

		public int Diaryref
		{
			set { m_diaryref = value; }
		}

		public int Caseref
		{
			set { m_caseref = value; }
		}

		/// <summary>
		/// The file to upload; its name without extension is the proposed subject.
		/// </summary>
		public string Filepath
		{
			set
			{
				m_filepath = value;
				// For a path ending in Avtal.docx the proposed subject is Avtal, which the user
				// may still edit.
				txtSubject.Text = System.IO.Path.GetFileNameWithoutExtension(value);
			}
		}

		public void SetDescription(string description)
		{
			txtDescription.Text = description;
		}

		public void FillStatusList(int diaryref)
		{
			wsDocumentForm wsdocForm = new wsDocumentForm(m_url, m_sysid, m_userid, m_password);
			FillList(cbStatus, wsdocForm.GetDocStatusList(diaryref));
		}

		public void FillTypeList(int diaryref)
		{
			wsDocumentForm wsdocForm = new wsDocumentForm(m_url, m_sysid, m_userid, m_password);
			FillList(cbType, wsdocForm.GetDocTypeList(diaryref));
		}

		public void EnablePerson(int diaryref)
		{
			m_diaryref = diaryref;
			grpPerson.Enabled = true;
		}

		/// <summary>
		/// Binds row id and name pairs to a list; the first, empty row (0) means none.
		/// </summary>
		private void FillList(ComboBox cb, Dictionary<string, string> list)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("c_rowid");
			dt.Columns.Add("c_name");
			// The leading row 0 with an empty name is the "none" choice: GetSelectedRef then
			// returns 0 and SaveDocument leaves type or status unset. A list {"12": "Brev"} gives
			// the rows (0, "") and (12, "Brev").
			dt.Rows.Add(new object[] { "0", "" });
			foreach (KeyValuePair<string, string> row in list)
			{
				dt.Rows.Add(new object[] { row.Key, Utility.EncodeString(row.Value) });
			}
			cb.DisplayMember = "c_name";
			cb.ValueMember = "c_rowid";
			cb.DataSource = dt;
		}

		private int GetSelectedRef(ComboBox cb)
		{
			// Convert.ToInt32 turns a null SelectedValue, as in a list that was never filled, into
			// 0, so an unfilled list counts as none.
			return Convert.ToInt32(cb.SelectedValue);
		}

		private string GetDirection()
		{
			// These are the same "I"/"U" codes that MailUtility.GetMailInfo returns. "-" is used
			// when Ej angiven, the default, is checked.
			if (rbIncoming.Checked)
				return "I";
			if (rbOutgoing.Checked)
				return "U";
			return "-";
		}

		/// <summary>
		/// Opens the person search with the typed name or address; the chosen person is linked
		/// to the document on OK.
		/// </summary>
		private void FindPerson(bool byEmail)
		{
			FindPersonForm dlg = new FindPersonForm(m_url, m_sysid, m_userid, m_password);
			int nrfound;
			// The search runs in the series m_diaryref. The person buttons can only be used after
			// EnablePerson, which sets that series.
			if (byEmail)
				nrfound = dlg.FillPersonListEmail(m_diaryref, txtPersonEmail.Text);
			else
				nrfound = dlg.FillPersonListName(m_diaryref, txtPersonName.Text);
			// With no hits the search dialog is never shown. The typed text is kept so that
			// SaveDocument can create the person.
			if (nrfound <= 0)
			{
				MessageBox.Show("Ingen person hittades. Personen läggs upp när handlingen sparas.");
			}
			else if (dlg.ShowDialog() == DialogResult.OK)
			{
				m_personref = Convert.ToInt32(dlg.PersonId);
				if (m_personref > 0)
				{
					wsPersonForm persform = new wsPersonForm(m_url, m_sysid, m_userid, m_password);
					// Name and e-mail are copied back from row 0 of the person query only when it
					// reports a row, so the boxes show the stored values.
					if (persform.QueryForPerson(m_diaryref, 0, m_personref) > 0)
					{
						txtPersonName.Text = persform.GetPersonDetails(m_diaryref, 0, "c_name");
						txtPersonEmail.Text = persform.GetPersonDetails(m_diaryref, 0, "c_email");
					}
				}
			}
			dlg.Dispose();
		}

		/// <summary>
		/// Creates and fills the document, then uploads the file. A refused create keeps nothing
		/// and closes the dialog with Cancel.
		/// </summary>
		private bool SaveDocument()
		{
			int docref = 0;
			using (new StWaitCursor())
			{
				wsDocumentCtrl docctrl = new wsDocumentCtrl(m_url, m_sysid, m_userid, m_password);
				docref = docctrl.CreateDocument(m_diaryref, txtSubject.Text, m_userid, GetDirection());
				// A docref of 0 or less means the create was refused. Nothing else is written and
				// the upload is skipped.
				if (docref <= 0)
				{
					MessageBox.Show("Det gick inte att spara dokumentet. Kontrollera att du har tillräckliga rättigheter på serien.");
					return false;
				}
				// The document is registered on a case only when there is one. The person part
				// below runs only when there is no case.
				if (m_caseref > 0)
					docctrl.RegisterOnCase(m_diaryref, m_caseref, docref);
				docctrl.SetDescription(m_diaryref, docref, txtDescription.Text);
				// The date is sent as DateTimePicker.Value.ToString(), so it is in the current
				// culture's format.
				docctrl.SetInsDate(m_diaryref, docref, dateDocument.Value.ToString());
				int doctyperef = GetSelectedRef(cbType);
				if (doctyperef > 0)
					docctrl.SetDocumentType(m_diaryref, docref, doctyperef);
				int docstatusref = GetSelectedRef(cbStatus);
				if (docstatusref > 0)
					docctrl.SetDocumentStatus(m_diaryref, docref, docstatusref);

				if (m_caseref == 0)
				{
					if (m_personref > 0)
					{
						docctrl.SetPerson(m_diaryref, docref, m_personref);
					}
					else if (txtPersonName.Text != "" || txtPersonEmail.Text != "")
					{
						wsPersonForm persform = new wsPersonForm(m_url, m_sysid, m_userid, m_password);
						persform.InsertDocumentPerson(0, m_diaryref, 0, docref, txtPersonName.Text, "", "", "", "", "", "", "", "", "", txtPersonEmail.Text, "", "", "");
					}
				}
			}

			// The upload runs after the wait cursor is restored, and its form is shown while
			// Upload runs. An exception from here on reaches OKbutton_Click after the document
			// already exists.
			UploadFileForm fileUploadForm = new UploadFileForm(m_url, m_userid, m_password, m_sysid);
			fileUploadForm.Show();
			fileUploadForm.Upload(m_filepath, docref);
			fileUploadForm.Hide();
			fileUploadForm.Dispose();
			return true;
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.txtSubject = new System.Windows.Forms.TextBox();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.dateDocument = new System.Windows.Forms.DateTimePicker();
			this.rbIncoming = new System.Windows.Forms.RadioButton();
			this.rbOutgoing = new System.Windows.Forms.RadioButton();
			this.rbNone = new System.Windows.Forms.RadioButton();
			this.cbType = new System.Windows.Forms.ComboBox();
			this.cbStatus = new System.Windows.Forms.ComboBox();
			this.grpPerson = new System.Windows.Forms.GroupBox();
			this.txtPersonName = new System.Windows.Forms.TextBox();
			this.txtPersonEmail = new System.Windows.Forms.TextBox();
			this.btFindName = new System.Windows.Forms.Button();
			this.btFindEmail = new System.Windows.Forms.Button();
			this.OKbutton = new System.Windows.Forms.Button();
			this.Cancelbutton = new System.Windows.Forms.Button();
			this.grpPerson.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Rubrik:";
			// 
			// txtSubject
			// 
			this.txtSubject.Location = new System.Drawing.Point(96, 8);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(304, 20);
			this.txtSubject.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Beskrivning:";
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(96, 36);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(304, 48);
			this.txtDescription.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 96);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Datum:";
			// 
			// dateDocument
			// 
			this.dateDocument.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateDocument.Location = new System.Drawing.Point(96, 92);
			this.dateDocument.Name = "dateDocument";
			this.dateDocument.Size = new System.Drawing.Size(120, 20);
			this.dateDocument.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 124);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "Riktning:";
			// 
			// rbIncoming
			// 
			this.rbIncoming.Location = new System.Drawing.Point(96, 120);
			this.rbIncoming.Name = "rbIncoming";
			this.rbIncoming.Size = new System.Drawing.Size(96, 20);
			this.rbIncoming.TabIndex = 7;
			this.rbIncoming.Text = "Inkommande";
			// 
			// rbOutgoing
			// 
			this.rbOutgoing.Location = new System.Drawing.Point(196, 120);
			this.rbOutgoing.Name = "rbOutgoing";
			this.rbOutgoing.Size = new System.Drawing.Size(96, 20);
			this.rbOutgoing.TabIndex = 8;
			this.rbOutgoing.Text = "Utgående";
			// 
			// rbNone
			// 
			this.rbNone.Checked = true;
			this.rbNone.Location = new System.Drawing.Point(296, 120);
			this.rbNone.Name = "rbNone";
			this.rbNone.Size = new System.Drawing.Size(104, 20);
			this.rbNone.TabIndex = 9;
			this.rbNone.TabStop = true;
			this.rbNone.Text = "Ej angiven";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 152);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 16);
			this.label5.TabIndex = 10;
			this.label5.Text = "Handlingstyp:";
			// 
			// cbType
			// 
			this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbType.Location = new System.Drawing.Point(96, 148);
			this.cbType.Name = "cbType";
			this.cbType.Size = new System.Drawing.Size(304, 21);
			this.cbType.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 180);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 16);
			this.label6.TabIndex = 12;
			this.label6.Text = "Status:";
			// 
			// cbStatus
			// 
			this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStatus.Location = new System.Drawing.Point(96, 176);
			this.cbStatus.Name = "cbStatus";
			this.cbStatus.Size = new System.Drawing.Size(304, 21);
			this.cbStatus.TabIndex = 13;
			// 
			// grpPerson
			// 
			this.grpPerson.Controls.Add(this.label7);
			this.grpPerson.Controls.Add(this.txtPersonName);
			this.grpPerson.Controls.Add(this.btFindName);
			this.grpPerson.Controls.Add(this.label8);
			this.grpPerson.Controls.Add(this.txtPersonEmail);
			this.grpPerson.Controls.Add(this.btFindEmail);
			this.grpPerson.Location = new System.Drawing.Point(8, 206);
			this.grpPerson.Name = "grpPerson";
			this.grpPerson.Size = new System.Drawing.Size(392, 80);
			this.grpPerson.TabIndex = 14;
			this.grpPerson.TabStop = false;
			this.grpPerson.Text = "Avsändare/mottagare";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 22);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(80, 16);
			this.label7.TabIndex = 0;
			this.label7.Text = "Namn:";
			// 
			// txtPersonName
			// 
			this.txtPersonName.Location = new System.Drawing.Point(88, 18);
			this.txtPersonName.Name = "txtPersonName";
			this.txtPersonName.Size = new System.Drawing.Size(208, 20);
			this.txtPersonName.TabIndex = 1;
			// 
			// btFindName
			// 
			this.btFindName.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btFindName.Location = new System.Drawing.Point(300, 17);
			this.btFindName.Name = "btFindName";
			this.btFindName.Size = new System.Drawing.Size(84, 22);
			this.btFindName.TabIndex = 2;
			this.btFindName.Text = "Sök namn";
			this.btFindName.Click += new System.EventHandler(this.btFindName_Click);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 50);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(80, 16);
			this.label8.TabIndex = 3;
			this.label8.Text = "E-post:";
			// 
			// txtPersonEmail
			// 
			this.txtPersonEmail.Location = new System.Drawing.Point(88, 46);
			this.txtPersonEmail.Name = "txtPersonEmail";
			this.txtPersonEmail.Size = new System.Drawing.Size(208, 20);
			this.txtPersonEmail.TabIndex = 4;
			// 
			// btFindEmail
			// 
			this.btFindEmail.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btFindEmail.Location = new System.Drawing.Point(300, 45);
			this.btFindEmail.Name = "btFindEmail";
			this.btFindEmail.Size = new System.Drawing.Size(84, 22);
			this.btFindEmail.TabIndex = 5;
			this.btFindEmail.Text = "Sök e-post";
			this.btFindEmail.Click += new System.EventHandler(this.btFindEmail_Click);
			// 
			// OKbutton
			// 
			this.OKbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.OKbutton.Location = new System.Drawing.Point(204, 296);
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.Size = new System.Drawing.Size(96, 24);
			this.OKbutton.TabIndex = 15;
			this.OKbutton.Text = "Spara";
			this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
			// 
			// Cancelbutton
			// 
			this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancelbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cancelbutton.Location = new System.Drawing.Point(304, 296);
			this.Cancelbutton.Name = "Cancelbutton";
			this.Cancelbutton.Size = new System.Drawing.Size(96, 24);
			this.Cancelbutton.TabIndex = 16;
			this.Cancelbutton.Text = "Avbryt";
			// 
			// SaveDocumentForm
			// 
			this.AcceptButton = this.OKbutton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.Cancelbutton;
			this.ClientSize = new System.Drawing.Size(408, 330);
			this.Controls.Add(this.Cancelbutton);
			this.Controls.Add(this.OKbutton);
			this.Controls.Add(this.grpPerson);
			this.Controls.Add(this.cbStatus);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.cbType);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.rbNone);
			this.Controls.Add(this.rbOutgoing);
			this.Controls.Add(this.rbIncoming);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.dateDocument);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtSubject);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveDocumentForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Spara handling";
			this.grpPerson.ResumeLayout(false);
			this.grpPerson.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Event handlers
		private void btFindName_Click(object sender, System.EventArgs e)
		{
			FindPerson(false);
		}

		private void btFindEmail_Click(object sender, System.EventArgs e)
		{
			FindPerson(true);
		}

		/// <summary>
		/// A subject is required. On a refused create the dialog closes with Cancel.
		/// </summary>
		private void OKbutton_Click(object sender, System.EventArgs e)
		{
			// A subject of only spaces counts as empty, and the dialog stays open so it can be
			// corrected.
			if (txtSubject.Text.Trim() == "")
			{
				MessageBox.Show("Du måste ange en rubrik!");
				return;
			}
			try
			{
				// Any exception from the service calls is shown and turns into Cancel. Once the
				// subject check passes, Close ends the dialog in every case.
				DialogResult = SaveDocument() ? DialogResult.OK : DialogResult.Cancel;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				DialogResult = DialogResult.Cancel;
			}
			this.Close();
		}
		#endregion Event handlers
	}
}
