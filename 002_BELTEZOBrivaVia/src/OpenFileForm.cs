/*
 * Shows a dialog that searches one diary on a W3D3 server for documents and lets the user pick one
 * by its file reference. InitForm must run first: it fills the series combo box, preselects the
 * default diary, prefills the official's name and stores the connection settings that every later
 * query reads. The search button runs FillDocumentGrid, which calls QueryFileList. QueryFileList
 * first tries QueryFileListNose and, when that returns null, builds the same filters through
 * wsExecQuery. Both paths produce a table whose a_col_* columns match SetTableStyle. OK or a
 * double-click closes the dialog with DialogResult.OK only when GetFileref reads a positive
 * reference from the selected row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// Summary description for OpenFileForm.
	/// </summary>
	public class OpenFileForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.Button Cancelbutton;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox txtSearchCase;
		private System.Windows.Forms.TextBox	txtDno;
		private System.Windows.Forms.TextBox	txtCounterpart;
		private System.Windows.Forms.TextBox	txtOfficial;
		private System.Windows.Forms.TextBox	txtCounterpartemail;
		private System.Windows.Forms.TextBox	txtSubject;
		private System.Windows.Forms.CheckBox chkDiscarded;
		private System.Windows.Forms.DateTimePicker dateRegAfter;
		private System.Windows.Forms.DateTimePicker dateRegBefore;
		private System.Windows.Forms.Button btSearch;
		private System.Windows.Forms.ComboBox cbSeries;
		/// <summary>
		/// Stored only at the end of a successful InitForm, and both query paths build their
		/// requests from them, so they keep their earlier values if InitForm fails.
		/// </summary>
		private String m_url = "";
		private String m_userid = ""; 
		private String m_password = "";
		private String m_sysid = "";
		/// <summary>
		/// Row id of the diary being searched: first taken from the default diary setting in
		/// InitForm, then updated by cbSeries_SelectedIndexChanged, and passed to both query paths.
		/// </summary>
		private int diaryref;
		private System.Windows.Forms.DataGrid dataGridDoc;
		private System.Windows.Forms.Label lblDno;
		private System.Windows.Forms.Label lblRegAfter;
		private System.Windows.Forms.Label lblCounterPart;
		private System.Windows.Forms.Label lblOfficial;
		private System.Windows.Forms.Label lblCounterpartemail;
		private System.Windows.Forms.Label lblRegBefore;
		private System.Windows.Forms.Label lblSubject;
		private System.Windows.Forms.Label lblSearchCase;
		private System.Windows.Forms.Label lblSeries;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Static, so one value is shared by every instance of the form; InitForm sets bNewUser to
		/// false only when the incoming user id equals it.
		/// </summary>
		private static String current_userid = "";
		private bool bNewUser = true;

		public OpenFileForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Makes Enter run the search rather than the OK button.
			AcceptButton = btSearch;
		}

		/// <summary>
		/// Returns false, leaving the stored connection settings unchanged, when the diary list
		/// query reports -1 or when any step throws; an exception's message is shown first.
		/// </summary>
		public bool InitForm(String url,String sysid, String userid, String password)
		{
			try
			{
				using(new StWaitCursor())
				{

					bNewUser = (userid.CompareTo(current_userid)==0) ? false : true;
					wsDiaryList diaryList = new wsDiaryList(url,sysid,userid,password);
					int rows = diaryList.QueryForDiaryList();
					// -1 marks a failed diary list query, so the form is left uninitialised.
					if(rows == -1)
						return false;

					// Stays 0 when no diary matches the default, so the first diary in the list is
					// preselected.
					int diarypos = 0;
					if(rows > 0)
					{
						wsSettings wsSett = new wsSettings(url,sysid,userid,password);
						diaryref = wsSett.GetDefaultDiary();

						ListItem[] list = new ListItem[rows];

						String[] cols = {"c_name","c_rowid"};
						// Fetches the name and row id of rows 1 through rows.
						DataTable diaryListDT = diaryList.FetchDiaryListDataSet(cols, 1, rows);
						for(int i = 0; i < diaryListDT.Rows.Count; i++)
						{
							DataRow row = diaryListDT.Rows[i];

							list[i] = new ListItem();
							list[i].SetName(Utility.EncodeString(row["c_name"].ToString()));
							int itemref = Convert.ToInt32(row["c_rowid"]);
							list[i].SetItemRef(itemref);
							// For example, if the default diary is 42 and the third row has
							// c_rowid 42, diarypos becomes 2 and that diary is preselected.
							if(itemref == diaryref)
								diarypos = i;
						}

						cbSeries.DataSource = list;
						// When this changes the index, cbSeries_SelectedIndexChanged runs and sets
						// diaryref to the selected item's ref.
						cbSeries.SelectedIndex = diarypos;
					} // if rows > 0

					wsCaseForm caseForm = new wsCaseForm(url,sysid,userid,password);
					// A non-empty txtOfficial adds an official-name filter, so searches are
					// limited to this name until the user clears the box.
					txtOfficial.Text = caseForm.GetMyName();

					// Appends to the current title, so each successful call adds another suffix.
					Text += " - " + url;

					SetTableStyle();
				}
			} catch(Exception e1) {
				System.Windows.Forms.MessageBox.Show(e1.Message);
				return false;
			}

			m_url = url;
			m_sysid = sysid;
			m_userid = userid;
			m_password = password;
			return true;
		} // InitForm

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The grid is disposed explicitly and set to null, so nothing may touch
				// dataGridDoc after disposal.
				dataGridDoc.Dispose( );
				dataGridDoc = null;

				if(components != null)
				{
					components.Dispose();
				}

			}
			base.Dispose( disposing );
			System.GC.Collect();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenFileForm));
			this.OKbutton = new System.Windows.Forms.Button();
			this.Cancelbutton = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.dataGridDoc = new FocusableDataGrid();
			this.btSearch = new System.Windows.Forms.Button();
			this.lblDno = new System.Windows.Forms.Label();
			this.lblRegAfter = new System.Windows.Forms.Label();
			this.lblCounterPart = new System.Windows.Forms.Label();
			this.lblOfficial = new System.Windows.Forms.Label();
			this.txtDno = new System.Windows.Forms.TextBox();
			this.txtCounterpart = new System.Windows.Forms.TextBox();
			this.txtOfficial = new System.Windows.Forms.TextBox();
			this.txtCounterpartemail = new System.Windows.Forms.TextBox();
			this.txtSubject = new System.Windows.Forms.TextBox();
			this.lblCounterpartemail = new System.Windows.Forms.Label();
			this.lblRegBefore = new System.Windows.Forms.Label();
			this.lblSubject = new System.Windows.Forms.Label();
			this.chkDiscarded = new System.Windows.Forms.CheckBox();
			this.txtSearchCase = new System.Windows.Forms.TextBox();
			this.lblSearchCase = new System.Windows.Forms.Label();
			this.dateRegAfter = new System.Windows.Forms.DateTimePicker();
			this.dateRegBefore = new System.Windows.Forms.DateTimePicker();
			this.lblSeries = new System.Windows.Forms.Label();
			this.cbSeries = new System.Windows.Forms.ComboBox();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridDoc)).BeginInit();
			this.SuspendLayout();
			// 
			// OKbutton
			// 
			this.OKbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.OKbutton.Location = new System.Drawing.Point(351, 440);
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.Size = new System.Drawing.Size(96, 24);
			this.OKbutton.TabIndex = 22;
			this.OKbutton.Text = "OK";
			this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
			// 
			// Cancelbutton
			// 
			this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancelbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cancelbutton.Location = new System.Drawing.Point(450, 440);
			this.Cancelbutton.Name = "Cancelbutton";
			this.Cancelbutton.Size = new System.Drawing.Size(96, 24);
			this.Cancelbutton.TabIndex = 23;
			this.Cancelbutton.Text = "Avbryt";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.dataGridDoc);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(16, 152);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(528, 280);
			this.groupBox2.TabIndex = 20;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Dokument";
			// 
			// dataGridDoc
			// 
			this.dataGridDoc.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGridDoc.CaptionVisible = false;
			this.dataGridDoc.DataMember = "";
			this.dataGridDoc.FlatMode = true;
			this.dataGridDoc.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridDoc.Location = new System.Drawing.Point(8, 16);
			this.dataGridDoc.Name = "dataGridDoc";
			this.dataGridDoc.ParentRowsVisible = false;
			this.dataGridDoc.ReadOnly = true;
			this.dataGridDoc.RowHeaderWidth = 16;
			this.dataGridDoc.Size = new System.Drawing.Size(512, 256);
			this.dataGridDoc.TabIndex = 21;
			this.dataGridDoc.DoubleClick += new System.EventHandler(this.dataGridDoc_DoubleClick);
			this.dataGridDoc.Click += new System.EventHandler(this.dataGridDoc_Click);
			// 
			// btSearch
			// 
			this.btSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btSearch.Location = new System.Drawing.Point(496, 120);
			this.btSearch.Name = "btSearch";
			this.btSearch.Size = new System.Drawing.Size(48, 24);
			this.btSearch.TabIndex = 19;
			this.btSearch.Text = "Sök";
			this.btSearch.Click += new System.EventHandler(this.button1_Click);
			// 
			// lblDno
			// 
			this.lblDno.Location = new System.Drawing.Point(16, 48);
			this.lblDno.Name = "lblDno";
			this.lblDno.Size = new System.Drawing.Size(80, 16);
			this.lblDno.TabIndex = 2;
			this.lblDno.Text = "Diarienummer:";
			// 
			// lblRegAfter
			// 
			this.lblRegAfter.Location = new System.Drawing.Point(16, 72);
			this.lblRegAfter.Name = "lblRegAfter";
			this.lblRegAfter.Size = new System.Drawing.Size(80, 16);
			this.lblRegAfter.TabIndex = 4;
			this.lblRegAfter.Text = "Reg. dat. efter:";
			// 
			// lblCounterPart
			// 
			this.lblCounterPart.Location = new System.Drawing.Point(16, 96);
			this.lblCounterPart.Name = "lblCounterPart";
			this.lblCounterPart.Size = new System.Drawing.Size(80, 16);
			this.lblCounterPart.TabIndex = 6;
			this.lblCounterPart.Text = "Motpart namn:";
			// 
			// lblOfficial
			// 
			this.lblOfficial.Location = new System.Drawing.Point(16, 120);
			this.lblOfficial.Name = "lblOfficial";
			this.lblOfficial.Size = new System.Drawing.Size(80, 16);
			this.lblOfficial.TabIndex = 8;
			this.lblOfficial.Text = "Handläggare:";
			// 
			// txtDno
			// 
			this.txtDno.Location = new System.Drawing.Point(104, 48);
			this.txtDno.Name = "txtDno";
			this.txtDno.Size = new System.Drawing.Size(160, 20);
			this.txtDno.TabIndex = 3;
			// 
			// txtCounterpart
			// 
			this.txtCounterpart.Location = new System.Drawing.Point(104, 96);
			this.txtCounterpart.Name = "txtCounterpart";
			this.txtCounterpart.Size = new System.Drawing.Size(160, 20);
			this.txtCounterpart.TabIndex = 7;
			// 
			// txtOfficial
			// 
			this.txtOfficial.Location = new System.Drawing.Point(104, 120);
			this.txtOfficial.Name = "txtOfficial";
			this.txtOfficial.Size = new System.Drawing.Size(160, 20);
			this.txtOfficial.TabIndex = 9;
			// 
			// txtCounterpartemail
			// 
			this.txtCounterpartemail.Location = new System.Drawing.Point(384, 96);
			this.txtCounterpartemail.Name = "txtCounterpartemail";
			this.txtCounterpartemail.Size = new System.Drawing.Size(160, 20);
			this.txtCounterpartemail.TabIndex = 17;
			// 
			// txtSubject
			// 
			this.txtSubject.Location = new System.Drawing.Point(384, 48);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(160, 20);
			this.txtSubject.TabIndex = 13;
			// 
			// lblCounterpartemail
			// 
			this.lblCounterpartemail.Location = new System.Drawing.Point(280, 96);
			this.lblCounterpartemail.Name = "lblCounterpartemail";
			this.lblCounterpartemail.Size = new System.Drawing.Size(80, 16);
			this.lblCounterpartemail.TabIndex = 16;
			this.lblCounterpartemail.Text = "Motpart e-post:";
			// 
			// lblRegBefore
			// 
			this.lblRegBefore.Location = new System.Drawing.Point(280, 72);
			this.lblRegBefore.Name = "lblRegBefore";
			this.lblRegBefore.Size = new System.Drawing.Size(80, 16);
			this.lblRegBefore.TabIndex = 14;
			this.lblRegBefore.Text = "Reg. dat. före:";
			// 
			// lblSubject
			// 
			this.lblSubject.Location = new System.Drawing.Point(280, 48);
			this.lblSubject.Name = "lblSubject";
			this.lblSubject.Size = new System.Drawing.Size(88, 16);
			this.lblSubject.TabIndex = 12;
			this.lblSubject.Text = "Ärendemening:";
			// 
			// chkDiscarded
			// 
			this.chkDiscarded.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkDiscarded.Location = new System.Drawing.Point(280, 120);
			this.chkDiscarded.Name = "chkDiscarded";
			this.chkDiscarded.Size = new System.Drawing.Size(128, 16);
			this.chkDiscarded.TabIndex = 18;
			this.chkDiscarded.Text = "Inkludera avslutade";
			// 
			// txtSearchCase
			// 
			this.txtSearchCase.Location = new System.Drawing.Point(384, 24);
			this.txtSearchCase.Name = "txtSearchCase";
			this.txtSearchCase.Size = new System.Drawing.Size(160, 20);
			this.txtSearchCase.TabIndex = 11;
			// 
			// lblSearchCase
			// 
			this.lblSearchCase.Location = new System.Drawing.Point(280, 24);
			this.lblSearchCase.Name = "lblSearchCase";
			this.lblSearchCase.Size = new System.Drawing.Size(88, 16);
			this.lblSearchCase.TabIndex = 10;
			this.lblSearchCase.Text = "Dokumentnamn:";
			// 
			// dateRegAfter
			// 
			this.dateRegAfter.Location = new System.Drawing.Point(104, 72);
			this.dateRegAfter.Name = "dateRegAfter";
			this.dateRegAfter.Size = new System.Drawing.Size(160, 20);
			this.dateRegAfter.TabIndex = 5;
			this.dateRegAfter.Value = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
			// 
			// dateRegBefore
			// 
			this.dateRegBefore.Location = new System.Drawing.Point(384, 72);
			this.dateRegBefore.Name = "dateRegBefore";
			this.dateRegBefore.Size = new System.Drawing.Size(160, 20);
			this.dateRegBefore.TabIndex = 15;
			// 
			// lblSeries
			// 
			this.lblSeries.Location = new System.Drawing.Point(16, 24);
			this.lblSeries.Name = "lblSeries";
			this.lblSeries.Size = new System.Drawing.Size(88, 16);
			this.lblSeries.TabIndex = 0;
			this.lblSeries.Text = "Ärendeserie:";
			// 
			// cbSeries
			// 
			this.cbSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSeries.Location = new System.Drawing.Point(104, 24);
			this.cbSeries.Name = "cbSeries";
			this.cbSeries.Size = new System.Drawing.Size(160, 21);
			this.cbSeries.TabIndex = 1;
			this.cbSeries.SelectedIndexChanged += new System.EventHandler(this.cbSeries_SelectedIndexChanged);
			// 
			// OpenFileForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(554, 472);
			this.Controls.Add(this.cbSeries);
			this.Controls.Add(this.lblSeries);
			this.Controls.Add(this.dateRegBefore);
			this.Controls.Add(this.dateRegAfter);
			this.Controls.Add(this.lblSearchCase);
			this.Controls.Add(this.txtSearchCase);
			this.Controls.Add(this.txtCounterpartemail);
			this.Controls.Add(this.txtSubject);
			this.Controls.Add(this.txtOfficial);
			this.Controls.Add(this.txtCounterpart);
			this.Controls.Add(this.txtDno);
			this.Controls.Add(this.chkDiscarded);
			this.Controls.Add(this.lblCounterpartemail);
			this.Controls.Add(this.lblRegBefore);
			this.Controls.Add(this.lblSubject);
			this.Controls.Add(this.lblOfficial);
			this.Controls.Add(this.lblCounterPart);
			this.Controls.Add(this.lblRegAfter);
			this.Controls.Add(this.lblDno);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.Cancelbutton);
			this.Controls.Add(this.OKbutton);
			this.Controls.Add(this.btSearch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "OpenFileForm";
			this.Text = "Öppna dokument från W3D3";
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridDoc)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public void SetSearchString(String search)
		{
			// Only fills the document-name box; nothing is searched until the search button runs.
			txtSearchCase.Text = search;
		}

		public void SetTableStyle()
		{
			System.Windows.Forms.DataGridTableStyle ts1 = new System.Windows.Forms.DataGridTableStyle();

			// Matches the TableName that QueryFileListNose gives its result, so this style applies
			// to tables named "result".
			ts1.MappingName = "result";
			ts1.AllowSorting = true;
			ts1.ColumnHeadersVisible = true;
			System.Windows.Forms.DataGridTextBoxColumn TextCol0 = new System.Windows.Forms.DataGridTextBoxColumn(); 
			System.Windows.Forms.DataGridTextBoxColumn TextCol1 = new System.Windows.Forms.DataGridTextBoxColumn(); 
			System.Windows.Forms.DataGridTextBoxColumn TextCol2 = new System.Windows.Forms.DataGridTextBoxColumn(); 
			System.Windows.Forms.DataGridTextBoxColumn TextCol3 = new System.Windows.Forms.DataGridTextBoxColumn(); 
			TextCol0.MappingName = "a_col_3_ref"; 
			// Width 0 hides the file reference while keeping it as a grid column that GetFileref
			// can read.
			TextCol0.Width = 0; 		
			TextCol1.MappingName = "a_col_1"; 
			TextCol1.HeaderText = "Ärende"; 
			TextCol1.Width = 100; 	
			TextCol1.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
			TextCol1.TextBox.Enabled = false;		
			TextCol2.MappingName = "a_col_2";	
			TextCol2.HeaderText = "Ärendemening";
			TextCol2.Width = 160;	
			TextCol2.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
			TextCol2.TextBox.Enabled = false;		
			TextCol3.MappingName = "a_col_3";	
			TextCol3.HeaderText = "Dokument";
			TextCol3.Width = 215;	
			TextCol3.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
			TextCol3.TextBox.Enabled = false;		

	
			// The order sets the column indexes: the hidden a_col_3_ref is added last, at index 3,
			// which GetFileref reads. a_col_4 has no style and is not shown.
			ts1.GridColumnStyles.Add(TextCol1);
			ts1.GridColumnStyles.Add(TextCol2);
			ts1.GridColumnStyles.Add(TextCol3);
			ts1.GridColumnStyles.Add(TextCol0);
			dataGridDoc.TableStyles.Add(ts1);
		} // SetTableStyle()

		/// <summary>
		/// Returns 0 when there is no current row, when that row is not selected, or when the cell
		/// can't be converted (its message is shown); a selected row whose reference cell holds
		/// "1234" returns 1234.
		/// </summary>
		public int GetFileref()
		{
			int file_ref = 0;
			int current = dataGridDoc.CurrentRowIndex;

			// IsSelected requires an explicit row selection, which the click and double-click
			// handlers make.
			if((current >= 0) && (dataGridDoc.IsSelected(current)))
			{
				try
				{
					file_ref = Convert.ToInt32(dataGridDoc[current, 3].ToString());
				} 
				catch(Exception e1)
				{
					System.Windows.Forms.MessageBox.Show(e1.Message);
				}
			}
			return file_ref;
		} // GetFileref()


		private void FillDocumentList() {
			FillDocumentGrid();
		}
	  
		private void FillDocumentGrid()
		{
			using(new StWaitCursor())
			{
				try
				{
					// Names the columns the fallback path fetches; they are the same names
					// QueryFileListNose renames its columns to.
					String[] cols = new String[5] {"a_col_1", "a_col_2", "a_col_3", "a_col_3_ref", "a_col_4"};

					DataTable DocumentDT = QueryFileList(cols);
					if(DocumentDT != null && DocumentDT.Rows.Count > 0)
					{
						// A null or empty result takes the else branch and clears the grid, so
						// rows from an earlier search are not left showing.
						dataGridDoc.DataSource = DocumentDT;
						// Expand and NavigateTo open the "result" table directly, so the user does
						// not see the DataGrid's table-link view. Mono's DataGrid has no child list
						// "result" for a table source and throws here.
						if (Environment.OSVersion.Platform != PlatformID.Unix)
						{
							dataGridDoc.Expand(-1);
							dataGridDoc.NavigateTo(0, "result");
						}
						dataGridDoc.ReadOnly = true;
					}
					else
 					{
						dataGridDoc.DataSource = null;
					}
				} 
				catch(Exception e1)
				{
					System.Windows.Forms.MessageBox.Show(e1.Message);
				}
			}
		} // FillDocumentGrid()

		/// <summary>
		/// Builds the query into data.dataSet through MidaRo's ExecQuery and sends that dataset to
		/// Core.Run at m_url plus the Core.asmx path. Any exception, including a missing column
		/// during renaming, returns null silently so that QueryFileList falls back.
		/// </summary>
		private DataTable QueryFileListNose(String[] cols)
		{
			try
			{
				string url = this.m_url + "/Webservices/W3D3nose/Core.asmx";
				UserCredientials uc = new UserCredientials(url, this.m_userid, this.m_password);
				MidaRo.ProxyData data = new MidaRo.ProxyData(uc.Userid, uc.Password, this.m_sysid);
				MidaRo.w3d3sb.ExecQuery execQuery = new MidaRo.w3d3sb.ExecQuery(data, diaryref);
				
				execQuery.Prepare("250");

				if(txtDno.Text != "")
					execQuery.AddRowEx("", "default", "v_sb_query_case", "a_dno", "text_contains", txtDno.Text, "AND");

				// ToShortDateString is not empty for any DateTime, so both date bounds are added
				// on every search; it formats with the current culture, and dateRegAfter starts at
				// 1 January 1970.
				if(dateRegAfter.Value.Date.ToShortDateString() != "")
					execQuery.AddRowEx("", "default", "v_sb_query_case", "a_start_date", "date_>=", dateRegAfter.Value.Date.ToShortDateString(), "AND");

				if(dateRegBefore.Value.Date.ToShortDateString() != "")
					execQuery.AddRowEx("", "default", "v_sb_query_case", "a_start_date", "date_<=", dateRegBefore.Value.Date.ToShortDateString() + " 23:59", "AND");

				if(txtCounterpart.Text != "")
					execQuery.AddRowEx("", "default", "v_sb_query_counterpart", "a_name", "text_contains", txtCounterpart.Text, "AND");

				if(txtCounterpartemail.Text != "")
					execQuery.AddRowEx("", "default", "v_sb_query_counterpart", "a_email", "text_contains", txtCounterpartemail.Text, "AND");

				if(txtOfficial.Text != "")
					execQuery.AddRowEx("", "default", "v_sb_query_official", "a_name", "text_contains", txtOfficial.Text, "AND");

				if(txtSubject.Text != "")
					execQuery.AddRowEx("", "default", "v_sb_query_case", "a_subject", "text_contains", txtSubject.Text, "AND");

				// With an empty name box a "%" row is added instead, so a filter row on
				// v_sb_query_file is always present.
				if(txtSearchCase.Text != "")
					execQuery.AddRowEx("", "default", "v_sb_query_file", "a_name", "text_contains", txtSearchCase.Text, "AND");
				else
					execQuery.AddRowEx("", "default", "v_sb_query_file", "a_name", "text_contains", "%", "AND");

				// Every earlier row ends with "AND", and this one ends with an empty connector, so
				// it is always the final row: either a "%" case-number row or the a_discarded
				// bool_0 row.
				if(chkDiscarded.Checked)
					execQuery.AddRowEx("", "default", "v_sb_query_case", "a_dno", "text_contains", "%", "");
				else
					execQuery.AddRowEx("", "default", "v_sb_query_case", "a_discarded", "bool_0", "", "");

				execQuery.AddColEx("default", "v_sb_query_case", "a_dno", "");
				execQuery.AddColEx("default", "v_sb_query_case", "a_subject", "");
				execQuery.AddColEx("default", "v_sb_query_file", "a_name", "");
				execQuery.AddColEx("default", "v_sb_query_document", "a_number", "");

				execQuery.Execute();
				// The returned index, as a string, names the result table in the dataset that Run
				// returns.
				int tableIndex = execQuery.Fetch();

				W3D3nose.Core core = new W3D3nose.Core();
				core.PreAuthenticate = true;
				core.Url = url;
				core.Credentials = uc.GetCredentials();
				// Run sends the dataset that Prepare, the AddRowEx and AddColEx calls, Execute and
				// Fetch have filled, so those calls must come first.
				DataSet dataSet = core.Run(data.dataSet);
				DataTable resultTable = dataSet.Tables[tableIndex.ToString()];

				// Renaming to the a_col_* names gives the same shape as the fallback table and the
				// table style; the file reference becomes a_col_3_ref for GetFileref.
				resultTable.Columns["v_sb_query_case.a_dno"].ColumnName = "a_col_1";
				resultTable.Columns["v_sb_query_case.a_subject"].ColumnName = "a_col_2";
				resultTable.Columns["v_sb_query_file.a_name"].ColumnName = "a_col_3";
				resultTable.Columns["v_sb_query_document.a_number"].ColumnName = "a_col_4";
				resultTable.Columns["v_sb_query_file_ref"].ColumnName = "a_col_3_ref";
				resultTable.Columns.Remove("v_sb_query_case_ref");
				resultTable.Columns.Remove("v_sb_query_document_ref");
				resultTable.TableName = "result";

				return resultTable;
			}
			catch
			{
				return null;
			}
		} // QueryFileListNose

		/// <summary>
		/// The fallback returns null when Prepare fails, when Execute reports no rows, or when a
		/// step throws, in which case the message is shown.
		/// </summary>
		private DataTable QueryFileList(String[] cols)
		{
			DataTable retDataTable = QueryFileListNose(cols);
			if(retDataTable != null)
				return retDataTable;

			wsExecQuery q = new wsExecQuery(this.m_url,this.m_sysid,this.m_userid,this.m_password);
			if(q.Prepare(diaryref,"250"))
			{
				try
				{
					if(txtDno.Text != "")
						q.AddRowEx("","default","v_sb_query_case","a_dno","text_contains",txtDno.Text,"AND");
					if(dateRegAfter.Value.Date.ToShortDateString() != "")
						q.AddRowEx("","default","v_sb_query_case","a_start_date","date_>=",dateRegAfter.Value.Date.ToShortDateString(),"AND");
					if(dateRegBefore.Value.Date.ToShortDateString() != "")
						q.AddRowEx("","default","v_sb_query_case","a_start_date","date_<=",dateRegBefore.Value.Date.ToShortDateString() + " 23:59","AND");
					if(txtCounterpart.Text != "")
						q.AddRowEx("","default","v_sb_query_counterpart","a_name","text_contains",txtCounterpart.Text,"AND");
					if(txtCounterpartemail.Text != "")
						q.AddRowEx("","default","v_sb_query_counterpart","a_email","text_contains",txtCounterpartemail.Text,"AND");
					if(txtOfficial.Text != "")
						q.AddRowEx("","default","v_sb_query_official","a_name","text_contains",txtOfficial.Text,"AND");
					if(txtSubject.Text != "")
						q.AddRowEx("","default","v_sb_query_case","a_subject","text_contains",txtSubject.Text,"AND");
					if(txtSearchCase.Text != "")
						q.AddRowEx("","default","v_sb_query_file","a_name","text_contains",txtSearchCase.Text,"AND");
					else
						q.AddRowEx("","default","v_sb_query_file","a_name","text_contains","%","AND");
					if(chkDiscarded.Checked)
						q.AddRowEx("","default","v_sb_query_case","a_dno","text_contains","%","");
					else
						q.AddRowEx("","default","v_sb_query_case","a_discarded","bool_0","","");
					q.AddColEx("default","v_sb_query_case","a_dno","");
					q.AddColEx("default","v_sb_query_case","a_subject","");
					q.AddColEx("default","v_sb_query_file","a_name","");
					q.AddColEx("default","v_sb_query_document","a_number","");
					
					int result = q.Execute(1);
					if(result>0) 
					{
						// Fetches rows 1 through result, limited to the columns in cols.
						DataTable table = q.GetSearchResult(cols,1,result);

						foreach(DataRow row in table.Rows)
						{
							// Only this fallback path passes the text cells through
							// Utility.EncodeString, as InitForm does with diary names.
							row["a_col_1"] = (Utility.EncodeString(row["a_col_1"].ToString()));
							row["a_col_2"] = (Utility.EncodeString(row["a_col_2"].ToString()));
							row["a_col_3"] = (Utility.EncodeString(row["a_col_3"].ToString()));
						}

						return table;
					}
				} 
				catch(Exception e1)
				{
					System.Windows.Forms.MessageBox.Show(e1.Message);
				}
			}
			return null;
		} // QueryFileList


		private void button1_Click(object sender, System.EventArgs e) {
			FillDocumentList();
		}

		private void cbSeries_SelectedIndexChanged(object sender, System.EventArgs e) {
			int selectedindex = cbSeries.SelectedIndex;
			if(selectedindex > -1)
			{
				ListItem selecteditem = cbSeries.Items[selectedindex] as ListItem;
				if(selecteditem != null)
				{
					int selecteddiaryref = selecteditem.GetItemRef();

					// A different diary clears the grid so that results from the previous diary
					// are not offered; choosing the same diary again keeps them. The next search
					// uses the new diaryref.
					if(selecteddiaryref != diaryref)
					{
						dataGridDoc.Visible = true;
						dataGridDoc.DataSource = null;
					}

					diaryref = selecteddiaryref;
				} // selecteditem != null
			} // if selected item
		}

		private void OKbutton_Click(object sender, System.EventArgs e)
		{
			// Closing requires a positive reference; otherwise a message asks the user to choose a
			// document in the list.
			if(GetFileref() > 0)
			{
				DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Du måste välja ett dokument i listan.");
			} 
		}

		private void dataGridDoc_DoubleClick(object sender, System.EventArgs e)
		{
			if(dataGridDoc.CurrentRowIndex > -1)
			{
				// Selecting the current row first lets the IsSelected check in GetFileref pass, so
				// a double-click alone can pick and return a document.
				dataGridDoc.Select(dataGridDoc.CurrentRowIndex);

				if(GetFileref() > 0)
				{
					DialogResult = System.Windows.Forms.DialogResult.OK;
					Close();
				} 
			}
		}

		private void dataGridDoc_Click(object sender, System.EventArgs e)
		{
			if(dataGridDoc.CurrentRowIndex > -1)
				dataGridDoc.Select(dataGridDoc.CurrentRowIndex);
		}

	}
} // namespace BELTEZO.BrivaVia
