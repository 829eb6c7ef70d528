/*
 * Holds the details for filing mails and the parts to upload, with the controls as the only state.
 * The caller sets values through the Set, Check and Fill methods before showing the dialog, then
 * reads them back through the Get, FromOutlook and Attach methods once it closes. Nothing is
 * checked here: OK and Cancel close the dialog through their DialogResult, and the caller decides
 * what an empty text or a zero reference means.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

/*   ------------------------------------------------
		Form	: SaveMailForm.cs
		Purpose	: Spara e-post som handling.
     ------------------------------------------------*/
namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// Document details for filing the selected mails in a case or a series. Direction, date,
	/// subject and sender/recipients can each be taken from every mail ("Från Outlook") or typed
	/// once for all of them; the check boxes choose which parts are uploaded.
	/// </summary>
	public class SaveMailForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows the case or the series set by SetCaseNo or SetDiaryName, and stays blank if both
		/// get an empty string.
		/// </summary>
		private System.Windows.Forms.Label lblTarget;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.RadioButton rbIncoming;
		private System.Windows.Forms.RadioButton rbOutgoing;
		private System.Windows.Forms.RadioButton rbNone;
		/// <summary>
		/// Starts checked like the other three Från Outlook boxes, so per-mail values are chosen
		/// unless the user clears it.
		/// </summary>
		private System.Windows.Forms.CheckBox chkDirectionOutlook;
		private System.Windows.Forms.DateTimePicker dateDocument;
		private System.Windows.Forms.CheckBox chkDateOutlook;
		private System.Windows.Forms.TextBox txtSubject;
		private System.Windows.Forms.CheckBox chkSubjectOutlook;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.TextBox txtAddress;
		private System.Windows.Forms.CheckBox chkAddressOutlook;
		private System.Windows.Forms.TextBox txtInformation;
		private System.Windows.Forms.ComboBox cbType;
		private System.Windows.Forms.ComboBox cbStatus;
		/// <summary>
		/// The four part boxes start unchecked, so the caller's Check calls are the only source of
		/// defaults.
		/// </summary>
		private System.Windows.Forms.GroupBox grpParts;
		private System.Windows.Forms.CheckBox chkMsg;
		private System.Windows.Forms.CheckBox chkBody;
		private System.Windows.Forms.CheckBox chkHeader;
		private System.Windows.Forms.CheckBox chkAttachments;
		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.Button Cancelbutton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SaveMailForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Set after InitializeComponent because OKbutton is null before it; Enter then closes
			// the dialog with DialogResult.OK.
			this.AcceptButton = OKbutton;
		}

		#region Values from the caller
		/// <summary>
		/// Direction code as MailUtility.GetMailInfo returns it: "I" incoming, "U" outgoing,
		/// anything else none.
		/// </summary>
		public void SetDirection(string direction)
		{
			rbIncoming.Checked = (direction == "I");
			rbOutgoing.Checked = (direction == "U");
			// Catches null and every other code, e.g. "X", so exactly one button ends up checked;
			// GetDirection then returns "-" for it, not the code that was passed in.
			rbNone.Checked = (direction != "I" && direction != "U");
		}

		public void SetDateTime(DateTime datetime)
		{
			// A value outside the picker's MinDate to MaxDate range throws
			// ArgumentOutOfRangeException.
			dateDocument.Value = datetime;
		}

		public void SetName(string name)
		{
			txtName.Text = name;
		}

		public void SetAddress(string address)
		{
			txtAddress.Text = address;
		}

		public void SetSubject(string subject)
		{
			txtSubject.Text = subject;
		}

		public void SetCaseNo(string caseno)
		{
			// An empty number leaves the label unchanged; if SetCaseNo and SetDiaryName both get
			// non-empty values, the later call wins.
			if (caseno != "")
				lblTarget.Text = "Ärende: " + caseno;
		}

		public void SetDiaryName(string diaryname)
		{
			if (diaryname != "")
				lblTarget.Text = "Serie: " + diaryname;
		}

		public void SetInformation(string information)
		{
			txtInformation.Text = information;
		}

		public void CheckBody(bool check)
		{
			chkBody.Checked = check;
		}

		public void CheckAttachments(bool check)
		{
			chkAttachments.Checked = check;
		}

		public void CheckMsg(bool check)
		{
			chkMsg.Checked = check;
		}

		public void CheckHeader(bool check)
		{
			chkHeader.Checked = check;
		}

		/// <summary>
		/// Binds a table with c_rowid and c_name; an empty first row (0) means no type.
		/// </summary>
		public void FillTypeList(DataTable dt)
		{
			FillList(cbType, dt);
		}

		public void FillStatusList(DataTable dt)
		{
			FillList(cbStatus, dt);
		}

		private void FillList(ComboBox cb, DataTable dt)
		{
			// Changes the caller's table: each call inserts one more blank row at position 0, so
			// filling twice from the same table shows two blank rows. The table needs columns
			// c_rowid and c_name.
			DataRow row = dt.NewRow();
			// The string is converted to the column's type when the row is stored.
			row["c_rowid"] = "0";
			row["c_name"] = "";
			dt.Rows.InsertAt(row, 0);
			cb.DisplayMember = "c_name";
			cb.ValueMember = "c_rowid";
			// Bound last, after the blank row is in place, so the list starts with that row.
			cb.DataSource = dt;
		}
		#endregion

		#region Values for the caller
		public bool DateTimeFromOutlook()
		{
			return chkDateOutlook.Checked;
		}

		public DateTime GetDateTime()
		{
			return dateDocument.Value;
		}

		public bool SubjectFromOutlook()
		{
			return chkSubjectOutlook.Checked;
		}

		public string GetSubject()
		{
			return txtSubject.Text;
		}

		public bool AddressFromOutlook()
		{
			return chkAddressOutlook.Checked;
		}

		/// <summary>
		/// Addresses separated by ";", in the same order as the names of GetName.
		/// </summary>
		public string GetAddress()
		{
			return txtAddress.Text;
		}

		public string GetName()
		{
			return txtName.Text;
		}

		public bool DirectionFromOutlook()
		{
			return chkDirectionOutlook.Checked;
		}

		public string GetDirection()
		{
			if (rbIncoming.Checked)
				return "I";
			if (rbOutgoing.Checked)
				return "U";
			// "-" is the single value for no direction, whatever SetDirection was given.
			return "-";
		}

		public string GetInformation()
		{
			return txtInformation.Text;
		}

		public int GetDoctypeRef()
		{
			return GetSelectedRef(cbType);
		}

		public int GetDocStatusRef()
		{
			return GetSelectedRef(cbStatus);
		}

		private int GetSelectedRef(ComboBox cb)
		{
			// The blank row yields 0; a null SelectedValue, e.g. with no list bound, also yields 0
			// because Convert.ToInt32 maps null to 0. A value that is not numeric throws
			// FormatException.
			return Convert.ToInt32(cb.SelectedValue);
		}

		public bool AttachMsg()
		{
			return chkMsg.Checked;
		}

		public bool AttachBody()
		{
			return chkBody.Checked;
		}

		public bool AttachHeader()
		{
			return chkHeader.Checked;
		}

		public bool AttachAttachments()
		{
			return chkAttachments.Checked;
		}
		#endregion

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
			// Form.Dispose also disposes the child controls added in InitializeComponent.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTarget = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.rbIncoming = new System.Windows.Forms.RadioButton();
			this.rbOutgoing = new System.Windows.Forms.RadioButton();
			this.rbNone = new System.Windows.Forms.RadioButton();
			this.chkDirectionOutlook = new System.Windows.Forms.CheckBox();
			this.dateDocument = new System.Windows.Forms.DateTimePicker();
			this.chkDateOutlook = new System.Windows.Forms.CheckBox();
			this.txtSubject = new System.Windows.Forms.TextBox();
			this.chkSubjectOutlook = new System.Windows.Forms.CheckBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.txtAddress = new System.Windows.Forms.TextBox();
			this.chkAddressOutlook = new System.Windows.Forms.CheckBox();
			this.txtInformation = new System.Windows.Forms.TextBox();
			this.cbType = new System.Windows.Forms.ComboBox();
			this.cbStatus = new System.Windows.Forms.ComboBox();
			this.grpParts = new System.Windows.Forms.GroupBox();
			this.chkMsg = new System.Windows.Forms.CheckBox();
			this.chkBody = new System.Windows.Forms.CheckBox();
			this.chkHeader = new System.Windows.Forms.CheckBox();
			this.chkAttachments = new System.Windows.Forms.CheckBox();
			this.OKbutton = new System.Windows.Forms.Button();
			this.Cancelbutton = new System.Windows.Forms.Button();
			this.grpParts.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTarget
			// 
			this.lblTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTarget.Location = new System.Drawing.Point(8, 8);
			this.lblTarget.Name = "lblTarget";
			this.lblTarget.Size = new System.Drawing.Size(440, 16);
			this.lblTarget.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Riktning:";
			// 
			// rbIncoming
			// 
			this.rbIncoming.Location = new System.Drawing.Point(96, 32);
			this.rbIncoming.Name = "rbIncoming";
			this.rbIncoming.Size = new System.Drawing.Size(92, 20);
			this.rbIncoming.TabIndex = 2;
			this.rbIncoming.Text = "Inkommande";
			// 
			// rbOutgoing
			// 
			this.rbOutgoing.Location = new System.Drawing.Point(188, 32);
			this.rbOutgoing.Name = "rbOutgoing";
			this.rbOutgoing.Size = new System.Drawing.Size(84, 20);
			this.rbOutgoing.TabIndex = 3;
			this.rbOutgoing.Text = "Utgående";
			// 
			// rbNone
			// 
			this.rbNone.Checked = true;
			this.rbNone.Location = new System.Drawing.Point(272, 32);
			this.rbNone.Name = "rbNone";
			this.rbNone.Size = new System.Drawing.Size(80, 20);
			this.rbNone.TabIndex = 4;
			this.rbNone.TabStop = true;
			this.rbNone.Text = "Ej angiven";
			// 
			// chkDirectionOutlook
			// 
			this.chkDirectionOutlook.Checked = true;
			this.chkDirectionOutlook.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDirectionOutlook.Location = new System.Drawing.Point(356, 32);
			this.chkDirectionOutlook.Name = "chkDirectionOutlook";
			this.chkDirectionOutlook.Size = new System.Drawing.Size(96, 20);
			this.chkDirectionOutlook.TabIndex = 5;
			this.chkDirectionOutlook.Text = "Från Outlook";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 6;
			this.label2.Text = "Datum:";
			// 
			// dateDocument
			// 
			this.dateDocument.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateDocument.Location = new System.Drawing.Point(96, 60);
			this.dateDocument.Name = "dateDocument";
			this.dateDocument.Size = new System.Drawing.Size(120, 20);
			this.dateDocument.TabIndex = 7;
			// 
			// chkDateOutlook
			// 
			this.chkDateOutlook.Checked = true;
			this.chkDateOutlook.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDateOutlook.Location = new System.Drawing.Point(356, 60);
			this.chkDateOutlook.Name = "chkDateOutlook";
			this.chkDateOutlook.Size = new System.Drawing.Size(96, 20);
			this.chkDateOutlook.TabIndex = 8;
			this.chkDateOutlook.Text = "Från Outlook";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 92);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 16);
			this.label3.TabIndex = 9;
			this.label3.Text = "Rubrik:";
			// 
			// txtSubject
			// 
			this.txtSubject.Location = new System.Drawing.Point(96, 88);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(252, 20);
			this.txtSubject.TabIndex = 10;
			// 
			// chkSubjectOutlook
			// 
			this.chkSubjectOutlook.Checked = true;
			this.chkSubjectOutlook.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSubjectOutlook.Location = new System.Drawing.Point(356, 88);
			this.chkSubjectOutlook.Name = "chkSubjectOutlook";
			this.chkSubjectOutlook.Size = new System.Drawing.Size(96, 20);
			this.chkSubjectOutlook.TabIndex = 11;
			this.chkSubjectOutlook.Text = "Från Outlook";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 120);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 16);
			this.label4.TabIndex = 12;
			this.label4.Text = "Namn:";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(96, 116);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(252, 20);
			this.txtName.TabIndex = 13;
			// 
			// chkAddressOutlook
			// 
			this.chkAddressOutlook.Checked = true;
			this.chkAddressOutlook.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAddressOutlook.Location = new System.Drawing.Point(356, 116);
			this.chkAddressOutlook.Name = "chkAddressOutlook";
			this.chkAddressOutlook.Size = new System.Drawing.Size(96, 20);
			this.chkAddressOutlook.TabIndex = 14;
			this.chkAddressOutlook.Text = "Från Outlook";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 148);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 16);
			this.label5.TabIndex = 15;
			this.label5.Text = "E-post:";
			// 
			// txtAddress
			// 
			this.txtAddress.Location = new System.Drawing.Point(96, 144);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(252, 20);
			this.txtAddress.TabIndex = 16;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 176);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 16);
			this.label6.TabIndex = 17;
			this.label6.Text = "Beskrivning:";
			// 
			// txtInformation
			// 
			this.txtInformation.Location = new System.Drawing.Point(96, 172);
			this.txtInformation.Multiline = true;
			this.txtInformation.Name = "txtInformation";
			this.txtInformation.Size = new System.Drawing.Size(252, 44);
			this.txtInformation.TabIndex = 18;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 228);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 16);
			this.label7.TabIndex = 19;
			this.label7.Text = "Handlingstyp:";
			// 
			// cbType
			// 
			this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbType.Location = new System.Drawing.Point(96, 224);
			this.cbType.Name = "cbType";
			this.cbType.Size = new System.Drawing.Size(252, 21);
			this.cbType.TabIndex = 20;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 256);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 16);
			this.label8.TabIndex = 21;
			this.label8.Text = "Status:";
			// 
			// cbStatus
			// 
			this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStatus.Location = new System.Drawing.Point(96, 252);
			this.cbStatus.Name = "cbStatus";
			this.cbStatus.Size = new System.Drawing.Size(252, 21);
			this.cbStatus.TabIndex = 22;
			// 
			// grpParts
			// 
			this.grpParts.Controls.Add(this.chkMsg);
			this.grpParts.Controls.Add(this.chkBody);
			this.grpParts.Controls.Add(this.chkHeader);
			this.grpParts.Controls.Add(this.chkAttachments);
			this.grpParts.Location = new System.Drawing.Point(8, 282);
			this.grpParts.Name = "grpParts";
			this.grpParts.Size = new System.Drawing.Size(440, 68);
			this.grpParts.TabIndex = 23;
			this.grpParts.TabStop = false;
			this.grpParts.Text = "Spara";
			// 
			// chkMsg
			// 
			this.chkMsg.Location = new System.Drawing.Point(8, 18);
			this.chkMsg.Name = "chkMsg";
			this.chkMsg.Size = new System.Drawing.Size(200, 20);
			this.chkMsg.TabIndex = 0;
			this.chkMsg.Text = "Brevet som e-postfil (.msg)";
			// 
			// chkBody
			// 
			this.chkBody.Location = new System.Drawing.Point(220, 18);
			this.chkBody.Name = "chkBody";
			this.chkBody.Size = new System.Drawing.Size(200, 20);
			this.chkBody.TabIndex = 1;
			this.chkBody.Text = "Brevtext";
			// 
			// chkHeader
			// 
			this.chkHeader.Location = new System.Drawing.Point(8, 42);
			this.chkHeader.Name = "chkHeader";
			this.chkHeader.Size = new System.Drawing.Size(200, 20);
			this.chkHeader.TabIndex = 2;
			this.chkHeader.Text = "Brevhuvud";
			// 
			// chkAttachments
			// 
			this.chkAttachments.Location = new System.Drawing.Point(220, 42);
			this.chkAttachments.Name = "chkAttachments";
			this.chkAttachments.Size = new System.Drawing.Size(200, 20);
			this.chkAttachments.TabIndex = 3;
			this.chkAttachments.Text = "Bilagor";
			// 
			// OKbutton
			// 
			this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.OKbutton.Location = new System.Drawing.Point(252, 360);
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.Size = new System.Drawing.Size(96, 24);
			this.OKbutton.TabIndex = 24;
			this.OKbutton.Text = "Spara";
			// 
			// Cancelbutton
			// 
			this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancelbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cancelbutton.Location = new System.Drawing.Point(352, 360);
			this.Cancelbutton.Name = "Cancelbutton";
			this.Cancelbutton.Size = new System.Drawing.Size(96, 24);
			this.Cancelbutton.TabIndex = 25;
			this.Cancelbutton.Text = "Avbryt";
			// 
			// SaveMailForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.Cancelbutton;
			this.ClientSize = new System.Drawing.Size(456, 394);
			this.Controls.Add(this.Cancelbutton);
			this.Controls.Add(this.OKbutton);
			this.Controls.Add(this.grpParts);
			this.Controls.Add(this.cbStatus);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.cbType);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtInformation);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtAddress);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.chkAddressOutlook);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.chkSubjectOutlook);
			this.Controls.Add(this.txtSubject);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.chkDateOutlook);
			this.Controls.Add(this.dateDocument);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.chkDirectionOutlook);
			this.Controls.Add(this.rbNone);
			this.Controls.Add(this.rbOutgoing);
			this.Controls.Add(this.rbIncoming);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblTarget);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveMailForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Spara e-post som handling";
			this.grpParts.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
