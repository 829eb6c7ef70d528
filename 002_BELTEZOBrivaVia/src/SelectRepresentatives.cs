/*
 * Shows a modal dialog where the user picks a set of recipients, loads them into a grid and
 * exports chosen contact fields to a tab-separated text file for use with a chosen template.
 * InitForm must run first: it stores the connection values that every web-service wrapper is built
 * from, fills the series combo and installs the grid style. Selecting a series, or switching the
 * representatives radio button, calls RefreshLists, which sets diaryref and reloads the boards
 * that set boardref. The search button, or OK when nothing is loaded yet, fills the grid from one
 * of three sources picked by the radio buttons: board representatives, persons on a case, or
 * counterparts of agenda cases. OK then writes the filtered grid to a new temp file and closes
 * with an OK result, after which the caller reads the file path, template path and output type
 * through the public getters.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BELTEZO.BrivaVia
{
	public class SelectRepresentatives : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cbBoard;
		private System.Windows.Forms.ComboBox cbSeries;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.TextBox txtCity;
		private System.Windows.Forms.TextBox  txtOrganization;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox chkZipcode;
		private System.Windows.Forms.CheckBox chkCity;
		private System.Windows.Forms.CheckBox chkCountry;
		private System.Windows.Forms.CheckBox chkEmail;
		private System.Windows.Forms.CheckBox chkAddress;
		private System.Windows.Forms.CheckBox chkMobil;
		private System.Windows.Forms.CheckBox chkFax;
		private System.Windows.Forms.CheckBox chkPhone;
		private System.Windows.Forms.CheckBox chkOrganization;
		/// <summary>
		/// Backing arrays for cbSeries and cbBoard. Each item pairs a row reference with a display
		/// name, and because the array is the DataSource, the combo index equals the array index.
		/// </summary>
		private ListItem[] diaryList;
		private ListItem[] boardList;
		/// <summary>
		/// diaryref is the series reference every query passes. InitForm seeds it with the default
		/// series, and RefreshLists overwrites it from the selected series item.
		/// </summary>
		private int diaryref;
		/// <summary>
		/// boardref is the selected board. The value 0 comes from the "-" entry that RefreshLists
		/// puts first, and in that case FillRepresentaiveList fetches without the date-bound term
		/// call.
		/// </summary>
		private int boardref;
		private System.Windows.Forms.DateTimePicker datePicker;
		private System.Windows.Forms.DataGrid dataGridReps;
		private System.Windows.Forms.Button btSearch;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox txtTemplate;
		private System.Windows.Forms.Label lbBoard;
		private System.Windows.Forms.Label lbDate;
		private System.Windows.Forms.RadioButton rbRep;
		private System.Windows.Forms.RadioButton rbSender;
		private System.Windows.Forms.Label lbDno;
		private System.Windows.Forms.TextBox txtDno;
		private System.Windows.Forms.CheckBox chkRole;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.RadioButton rbLabels;
		private System.Windows.Forms.RadioButton rbLetters;
		private System.Windows.Forms.RadioButton rbDirectory;
		private System.Windows.Forms.RadioButton rbEnvelopes;
		private System.Windows.Forms.RadioButton rbCounterPart;

		/// <summary>
		/// The four output-type radio buttons share one group box and labels start checked, so a
		/// caller reading these after the dialog closes finds one of them true.
		/// </summary>
		public bool LabelType() {
            return rbLabels.Checked;
		}

		public bool LetterType() {
			return rbLetters.Checked;
		}

		public bool DirectoryType() {
			return rbDirectory.Checked;
		}

		public bool EnvelopesType() {
			return rbEnvelopes.Checked;
		}

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Connection values stored by InitForm and passed unchanged to the constructor of every
		/// web-service wrapper this form creates.
		/// </summary>
		string m_url = "";
		string m_sysid = "";
		string m_userid = "";
		string m_password = "";
		/// <summary>
		/// Path of the exported data file. It stays empty until OK writes the file.
		/// </summary>
		string tmpfile = "";

		public SelectRepresentatives()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Must be called before the dialog is shown. Returns false when the series count is -1 or
		/// anything throws, after showing the message. A count of 0 still returns true, with an
		/// empty series combo.
		/// </summary>
		public bool InitForm(string URL, string SYSID, string USERID, string PASSWORD) 
		{
			m_url = URL;
			m_sysid = SYSID;
			m_userid = USERID;
			m_password = PASSWORD;
			try
			{
				using(StWaitCursor sp = new StWaitCursor())
				{
					wsDiaryList dlws = new wsDiaryList(m_url,m_sysid,m_userid,m_password);
					int diaryCount = dlws.QueryForDiaryList();
					if(diaryCount == -1) return false;
					if(diaryCount > 0) 
					{
						diaryList = new ListItem[diaryCount];
						wsSettings settws = new wsSettings(m_url,m_sysid,m_userid,m_password);
						// The default series decides which entry starts selected. If it is not
						// among the fetched rows, selIndex stays 0 and the first series is used.
						diaryref = settws.GetDefaultDiary();
						int dref, selIndex;
						dref = 0;
						selIndex = 0;
						string[] diaryfields = {"c_name","c_rowid"};
						// Rows 1 to diaryCount are fetched in one call, and the loop fills
						// diaryList by row position.
						DataTable dt = dlws.FetchDiaryListDataSet(diaryfields,1,diaryCount);
						for(int r=0; r<dt.Rows.Count; r++)
						{
							DataRow row = dt.Rows[r];
							dref = System.Convert.ToInt32(row["c_rowid"]);
							diaryList[r] = new ListItem();
							diaryList[r].SetItemRef(dref);
							diaryList[r].SetName(Utility.EncodeString(row["c_name"].ToString()));
							if(dref == diaryref) selIndex = r;
						}
						// Binding the array and setting SelectedIndex can raise
						// cbSeries_SelectedIndexChanged, which runs RefreshLists and replaces
						// diaryref with the selected item's reference.
						cbSeries.DataSource = diaryList;
						cbSeries.SelectedIndex = selIndex;
					}
					// The server URL is appended to whatever caption text the form already has.
					this.Text = this.Text + " - " + m_url;
				}
				// SetTableStyle runs outside the wait cursor but inside the try, so a failure
				// there also makes InitForm return false.
				SetTableStyle();
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
				return false;
			}
			return true;
		}

		public string GetDataSourceFile() 
		{
			return tmpfile;
		}

		/// <summary>
		/// Makes user text literal inside a DataView RowFilter LIKE pattern. The wildcards * and %
		/// and both brackets are wrapped in brackets, and a single quote is doubled so it cannot
		/// end the string literal. For example, O'Neil 50% becomes O''Neil 50[%]. Null yields an
		/// empty string.
		/// </summary>
		private static string EscapeLikeValue(string value)
		{
			if(value == null) return "";
			StringBuilder sb = new StringBuilder();
			foreach(char c in value)
			{
				if(c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
				else if(c == '\'') sb.Append("''");
				else sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Builds the single grid style. It applies only to a bound table named result, which is
		/// the name the counterpart methods give their DataTable. Column mapping names must match
		/// the fetched column names.
		/// </summary>
		public void SetTableStyle() 
		{
			DataGridTableStyle mytablestyle = new DataGridTableStyle();
			mytablestyle.MappingName = "result";
			mytablestyle.AllowSorting = true;
			mytablestyle.ColumnHeadersVisible = true;

			DataGridTextBoxColumn namestyle = new DataGridTextBoxColumn();
			DataGridTextBoxColumn address1 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn address2 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn zip = new DataGridTextBoxColumn();
			DataGridTextBoxColumn city = new DataGridTextBoxColumn();
			DataGridTextBoxColumn country = new DataGridTextBoxColumn();
			DataGridTextBoxColumn org = new DataGridTextBoxColumn();
			DataGridTextBoxColumn email = new DataGridTextBoxColumn();
			DataGridTextBoxColumn phone = new DataGridTextBoxColumn();
			DataGridTextBoxColumn cell = new DataGridTextBoxColumn();
			DataGridTextBoxColumn fax = new DataGridTextBoxColumn();
			DataGridTextBoxColumn role = new DataGridTextBoxColumn();

			namestyle.MappingName = "c_name";
			namestyle.HeaderText = "Namn";
			namestyle.Width = 140;
			namestyle.Alignment = HorizontalAlignment.Left;
			namestyle.TextBox.Enabled = false;

			address1.MappingName = "c_postaddr";
			address1.HeaderText = "Postadress";
			// Width 0 hides a column in the grid, but the export in button1_Click still reads its
			// values by position.
			address1.Width = 0;
			address1.Alignment = HorizontalAlignment.Left;
			address1.TextBox.Enabled = false;

			address2.MappingName = "c_postaddr2";
			address2.HeaderText = "Postadress2";
			address2.Width = 0;
			address2.Alignment = HorizontalAlignment.Left;
			address2.TextBox.Enabled = false;

			zip.MappingName = "c_postno";
			zip.HeaderText = "Postnummer";
			zip.Width = 0;
			zip.Alignment = HorizontalAlignment.Left;
			zip.TextBox.Enabled = false;

			city.MappingName = "c_city";
			city.HeaderText = "Ort";
			city.Width = 105;
			city.Alignment = HorizontalAlignment.Left;
			city.TextBox.Enabled = false;

			country.MappingName = "c_country";
			country.HeaderText = "Land";
			country.Width = 0;
			country.Alignment = HorizontalAlignment.Left;
			country.TextBox.Enabled = false;

			org.MappingName = "c_organization";
			org.HeaderText = "Organisation";
			org.Width = 70;
			org.Alignment = HorizontalAlignment.Left;
			org.TextBox.Enabled = false;

			email.MappingName = "c_email";
			email.HeaderText = "E-post";
			email.Width = 0;
			email.Alignment = HorizontalAlignment.Left;
			email.TextBox.Enabled = false;

			phone.MappingName = "c_phone";
			phone.HeaderText = "Telefon";
			phone.Width = 0;
			phone.Alignment = HorizontalAlignment.Left;
			phone.TextBox.Enabled = false;

			cell.MappingName = "c_cellular";
			cell.HeaderText = "Mobil";
			cell.Width = 0;
			cell.Alignment = HorizontalAlignment.Left;
			cell.TextBox.Enabled = false;

			fax.MappingName = "c_fax";
			fax.HeaderText = "Fax";
			fax.Width = 0;
			fax.Alignment = HorizontalAlignment.Left;
			fax.TextBox.Enabled = false;

			// Matches the field name requested in FillRepresentaiveList. The sender and
			// counterpart tables have no such column, and the export reads column 11 only when
			// rbRep is checked.
			role.MappingName = "bm.c_role";
			role.HeaderText = "Uppdrag";
			role.Width = 0;
			role.Alignment = HorizontalAlignment.Left;
			role.TextBox.Enabled = false;

			// The order of these Add calls defines the positional column indexes the export
			// depends on.
			mytablestyle.GridColumnStyles.Add(namestyle);
			mytablestyle.GridColumnStyles.Add(address1);
			mytablestyle.GridColumnStyles.Add(address2);
			mytablestyle.GridColumnStyles.Add(zip);
			mytablestyle.GridColumnStyles.Add(city);
			mytablestyle.GridColumnStyles.Add(country);
			mytablestyle.GridColumnStyles.Add(org);
			mytablestyle.GridColumnStyles.Add(email);
			mytablestyle.GridColumnStyles.Add(phone);
			mytablestyle.GridColumnStyles.Add(cell);
			mytablestyle.GridColumnStyles.Add(fax);
			mytablestyle.GridColumnStyles.Add(role);
			dataGridReps.TableStyles.Add(mytablestyle);
		}

		/// <summary>
		/// Lists the persons behind cases on an agenda. The case number in txtDno becomes a case
		/// reference, and the paragraph list for that series and case is queried. For each
		/// paragraph's case, the linked person's details are copied into a new table named result,
		/// with person details fetched as a table in one call per person. Any exception shows a
		/// notice and reruns the whole search through FillAgendaCounterPartsOld.
		/// </summary>
		private void FillAgendaCounterParts()
		{
			using(new StWaitCursor())
			{
				try{
					// Cleared up front, so button1_Click sees a null source whenever no rows get
					// bound.
					dataGridReps.DataSource = null;
					// Convert DNO to case ref
					wsDocumentForm doc = new wsDocumentForm (m_url,m_sysid,m_userid,m_password);
					int caseref = doc.DNOToCaseref(diaryref,txtDno.Text);
					wsMeeting meet = new wsMeeting(m_url,m_sysid,m_userid,m_password);
					int count = meet.QueryForParagraphList(diaryref,caseref);
					if(count > 0) {
						DataTable dt = new DataTable("result");
						dt.Columns.Add("c_name");
						dt.Columns.Add("c_organization");
						dt.Columns.Add("c_city");
						dt.Columns.Add("c_postaddr");
						dt.Columns.Add("c_postaddr2");
						dt.Columns.Add("c_postno");
						dt.Columns.Add("c_country");
						dt.Columns.Add("c_phone");
						dt.Columns.Add("c_cellular");
						dt.Columns.Add("c_fax");
						dt.Columns.Add("c_email");
						// Get Casews
						wsCaseForm cWs = new wsCaseForm(m_url,m_sysid,m_userid,m_password);
						string[] fields = {"c_caseref"};
						// All paragraph rows from 1 to count come back in one call, and only their
						// case reference is used.
						DataTable dt2 = meet.FetchParagraphListDataSet(diaryref, fields, 1, count);
						foreach(DataRow row in dt2.Rows) {
							int caseRef = System.Convert.ToInt32(row["c_caseref"]);
							// Paragraphs whose case reference is 0 or below are skipped.
							if (caseRef > 0) {
								cWs.QueryForCaseDetails(diaryref,caseRef);
								// If the person reference cannot be converted to int, Convert
								// throws and the whole search goes to the fallback.
								int personRef = System.Convert.ToInt32(cWs.FetchCaseDetails(diaryref,"c_personref",10));
								// Short-circuit: person details are queried only for a positive
								// reference, and rows are added only when that query reports at
								// least one person.
								if(personRef > 0 && cWs.QueryForPersonDetails(diaryref,personRef) > 0)
								{
									string[] rowfield = {"c_name","c_organization","c_city","c_postaddr","c_postaddr2","c_postno","c_country",
															"c_phone","c_cellular","c_fax","c_email"};
									DataTable dttmp = cWs.FetchPersonDetailsDataTable(diaryref,rowfield,255);
									if(dttmp != null)
									{
										// Each returned person row becomes one grid row, so a case
										// whose details return several rows contributes several
										// recipients.
										for(int i=0; i<dttmp.Rows.Count; i++)
										{
											DataRow dr = dttmp.Rows[i];
											DataRow newrow = dt.NewRow();
											newrow["c_name"] = Utility.CleanDataGridString(dr["c_name"].ToString());
											newrow["c_organization"] = Utility.CleanDataGridString(dr["c_organization"].ToString());
											newrow["c_city"] = Utility.CleanDataGridString(dr["c_city"].ToString());
											newrow["c_postaddr"] = Utility.CleanDataGridString(dr["c_postaddr"].ToString());
											newrow["c_postaddr2"] = Utility.CleanDataGridString(dr["c_postaddr2"].ToString());
											newrow["c_postno"] = Utility.CleanDataGridString(dr["c_postno"].ToString());
											newrow["c_country"] = Utility.CleanDataGridString(dr["c_country"].ToString());
											newrow["c_phone"] = Utility.CleanDataGridString(dr["c_phone"].ToString());
											newrow["c_cellular"] = Utility.CleanDataGridString(dr["c_cellular"].ToString());
											newrow["c_fax"] = Utility.CleanDataGridString(dr["c_fax"].ToString());
											newrow["c_email"] = Utility.CleanDataGridString(dr["c_email"].ToString());
											dt.Rows.Add(newrow);
										}
									}
								}
							}
						}
						// The row check keeps an empty table out of the grid, so the source stays
						// null when nothing matched.
						if(dt != null && dt.Rows.Count > 0) {
							DataView dv = dt.DefaultView;
							// Each of the three boxes becomes a contains match on its own column,
							// and a row is shown only when all three conditions hold.
							dv.RowFilter = "c_name LIKE '*"+EscapeLikeValue(txtName.Text)+"*' AND c_city LIKE '*"+EscapeLikeValue(txtCity.Text)+"*'"+
								"AND c_organization LIKE '*"+EscapeLikeValue(txtOrganization.Text)+"*'";
							dataGridReps.DataSource = dv;

							// Mono's DataGrid has no child list "result" for a DataView source and throws here.
							if(Environment.OSVersion.Platform != PlatformID.Unix)
							{
								dataGridReps.Expand(-1);
								dataGridReps.NavigateTo(0,"result");					
							}
							dataGridReps.ReadOnly = true;
						}
					}
				}
				catch {
					// Any exception in the batch path shows a notice and retries with the
					// per-field method. That method repeats every server call from the start.
					MessageBox.Show("Operationen kan ta lång tid");
					FillAgendaCounterPartsOld();
				}
			}

		}

		/// <summary>
		/// Fallback for FillAgendaCounterParts with the same steps and output columns. It reads
		/// each paragraph's case reference by row number and each person field with its own call,
		/// eleven calls per person, adding one row per person. Errors here are only shown, and the
		/// grid stays cleared.
		/// </summary>
		private void FillAgendaCounterPartsOld()
		{
			using(new StWaitCursor())
			{
				try{
					dataGridReps.DataSource = null;
					// Convert DNO to case ref
					wsDocumentForm doc = new wsDocumentForm (m_url,m_sysid,m_userid,m_password);
					int caseref = doc.DNOToCaseref(diaryref,txtDno.Text);
					wsMeeting meet = new wsMeeting(m_url,m_sysid,m_userid,m_password);
					int count = meet.QueryForParagraphList(diaryref,caseref);
					if(count > 0) {
						DataTable dt = new DataTable("result");
						dt.Columns.Add("c_name");
						dt.Columns.Add("c_organization");
						dt.Columns.Add("c_city");
						dt.Columns.Add("c_postaddr");
						dt.Columns.Add("c_postaddr2");
						dt.Columns.Add("c_postno");
						dt.Columns.Add("c_country");
						dt.Columns.Add("c_phone");
						dt.Columns.Add("c_cellular");
						dt.Columns.Add("c_fax");
						dt.Columns.Add("c_email");
						// Get Casews
						wsCaseForm cWs = new wsCaseForm(m_url,m_sysid,m_userid,m_password);
						// Paragraph rows are numbered from 1 to count inclusive.
						for(int a=1; a<=count; a++) {
							int caseRef = System.Convert.ToInt32(meet.FetchParagraphList(diaryref,a,"c_caseref"));
							if (caseRef > 0) {
								cWs.QueryForCaseDetails(diaryref,caseRef);
								int personRef = System.Convert.ToInt32(cWs.FetchCaseDetails(diaryref,"c_personref",10));
								if(personRef > 0 && cWs.QueryForPersonDetails(diaryref,personRef) > 0)
								{
									DataRow row = dt.NewRow();
									row["c_name"] = Utility.CleanDataGridString(cWs.FetchPersonDetails(diaryref,"c_name",255));
									row["c_organization"] = Utility.CleanDataGridString(cWs.FetchPersonDetails(diaryref,"c_organization",255));
									row["c_city"] = Utility.CleanDataGridString(cWs.FetchPersonDetails(diaryref,"c_city",255));
									row["c_postaddr"] = Utility.CleanDataGridString(cWs.FetchPersonDetails(diaryref,"c_postaddr",255));
									row["c_postaddr2"] = Utility.CleanDataGridString(cWs.FetchPersonDetails(diaryref,"c_postaddr2",255));
									row["c_postno"] = Utility.CleanDataGridString(cWs.FetchPersonDetails(diaryref,"c_postno",255));
									row["c_country"] = Utility.CleanDataGridString(cWs.FetchPersonDetails(diaryref,"c_country",255));
									row["c_phone"] = Utility.CleanDataGridString(cWs.FetchPersonDetails(diaryref,"c_phone",255));
									row["c_cellular"] = Utility.CleanDataGridString(cWs.FetchPersonDetails(diaryref,"c_cellular",255));
									row["c_fax"] = Utility.CleanDataGridString(cWs.FetchPersonDetails(diaryref,"c_fax",255));
									row["c_email"] = Utility.CleanDataGridString(cWs.FetchPersonDetails(diaryref,"c_email",255));
									dt.Rows.Add(row);
								}
							}
						}
						if(dt != null && dt.Rows.Count > 0) {
							DataView dv = dt.DefaultView;
							dv.RowFilter = "c_name LIKE '*"+EscapeLikeValue(txtName.Text)+"*' AND c_city LIKE '*"+EscapeLikeValue(txtCity.Text)+"*'" +
								"AND c_organization LIKE '*"+EscapeLikeValue(txtOrganization.Text)+"*'";
							dataGridReps.DataSource = dv;

							// Mono's DataGrid has no child list "result" for a DataView source and throws here.
							if(Environment.OSVersion.Platform != PlatformID.Unix)
							{
								dataGridReps.Expand(-1);
								dataGridReps.NavigateTo(0,"result");					
							}
							dataGridReps.ReadOnly = true;
						}
					}
				}catch(Exception ex) {
					MessageBox.Show(ex.Message);
				}
			}

		}

		/// <summary>
		/// Lists the persons attached to the case whose number is in txtDno. A case reference of 0
		/// or less leaves the grid empty without a message. Otherwise the fetched table is cleaned
		/// in place and shown through its default view, with the same local name, city and
		/// organization filter.
		/// </summary>
		private void FillSenderList() 
		{
			using(new StWaitCursor()) 
			{
				try 
				{
					dataGridReps.DataSource = null;
					// Convert DNO to case ref
					wsDocumentForm doc = new wsDocumentForm (m_url,m_sysid,m_userid,m_password);
					int caseref = doc.DNOToCaseref(diaryref,txtDno.Text);
					DataTable dt = null;
					if(caseref > 0)
					{
						string[] fields = {"c_name","c_organization","c_city","c_postaddr","c_postaddr2","c_postno","c_country",
											  "c_phone","c_cellular","c_fax","c_email"};
						wsPerson persws = new wsPerson(m_url,m_sysid,m_userid,m_password);
						int count = persws.QueryForCasePersons(diaryref,caseref);
						// With no persons, dt stays null and the grid stays cleared.
						if(count > 0) {
							dt = persws.FetchCasePersons(diaryref,fields,1,count);
						}
						if (dt != null) 
						{
							for(int i=0; i<dt.Rows.Count; i++)
							{
								DataRow row = dt.Rows[i];
								// Values are rewritten in the fetched table itself, so the grid
								// shows the cleaned text and the export reads it.
								row["c_name"] = Utility.CleanDataGridString(row["c_name"].ToString());
								row["c_organization"] = Utility.CleanDataGridString(row["c_organization"].ToString());
								row["c_city"] = Utility.CleanDataGridString(row["c_city"].ToString());
								row["c_postaddr"] = Utility.CleanDataGridString(row["c_postaddr"].ToString());
								row["c_postaddr2"] = Utility.CleanDataGridString(row["c_postaddr2"].ToString());
								row["c_postno"] = Utility.CleanDataGridString(row["c_postno"].ToString());
								row["c_country"] = Utility.CleanDataGridString(row["c_country"].ToString());
								row["c_phone"] = Utility.CleanDataGridString(row["c_phone"].ToString());
								row["c_cellular"] = Utility.CleanDataGridString(row["c_cellular"].ToString());
								row["c_fax"] = Utility.CleanDataGridString(row["c_fax"].ToString());
								row["c_email"] = Utility.CleanDataGridString(row["c_email"].ToString());
							}
							DataView dv = dt.DefaultView;
							dv.RowFilter = "c_name LIKE '*"+EscapeLikeValue(txtName.Text)+"*' AND c_city LIKE '*"+EscapeLikeValue(txtCity.Text)+"*'"+
											"AND c_organization LIKE '*"+EscapeLikeValue(txtOrganization.Text)+"*'";
							dataGridReps.DataSource = dv;

							// Mono's DataGrid has no child list "result" for a DataView source and throws here.
							if(Environment.OSVersion.Platform != PlatformID.Unix)
							{
								dataGridReps.Expand(-1);
								dataGridReps.NavigateTo(0,"result");					
							}
							dataGridReps.ReadOnly = true;
						}
					}

				}
				catch(Exception ex) 
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Lists board representatives for the selected series, board and date. Unlike the other
		/// fill methods, the name, organization and city texts go to the server query rather than
		/// into a RowFilter, so the grid shows every returned row.
		/// </summary>
		private void FillRepresentaiveList() 
		{
			using(new StWaitCursor()) 
			{
				try
				{
					string[] fields = {"c_name",
										 "c_organization",
										 "c_city",
										 "c_postaddr",
										 "c_postaddr2",
										 "c_postno",
										 "c_country",
										 "c_phone",
										 "c_cellular",
										 "c_fax",
										 "c_email",
										 "bm.c_role" };
					wsBoardList boardws = new wsBoardList(m_url,m_sysid,m_userid,m_password);
					// The grid is cleared before the query, so a zero count or an exception leaves
					// it empty rather than showing the previous result.
					dataGridReps.DataSource = null;
					// The date is sent as a short date string formatted in the current culture.
					int count = boardws.QueryForRepresentativeList(diaryref,boardref,datePicker.Value.Date.ToShortDateString(),
						txtName.Text,txtOrganization.Text,txtCity.Text,"");
					if(count > 0) {
						DataTable dt = null;
						// A real board uses the term fetch, which takes the date again. The "-"
						// entry with reference 0 uses the plain representatives fetch.
						if(boardref > 0) 
						{
							dt = boardws.FetchTermRepresentativesData(diaryref,fields,1,count,datePicker.Value.Date.ToShortDateString());
						}
						else
						{
							dt = boardws.FetchRepresentativesData(diaryref,fields,1,count); 
						}
						if(dt != null && dt.Rows.Count > 0) {
							for(int i=0; i<dt.Rows.Count; i++)
							{
								DataRow row = dt.Rows[i];
								row["c_name"] = Utility.CleanDataGridString(row["c_name"].ToString());
								row["c_organization"] = Utility.CleanDataGridString(row["c_organization"].ToString());
								row["c_city"] = Utility.CleanDataGridString(row["c_city"].ToString());
								row["c_postaddr"] = Utility.CleanDataGridString(row["c_postaddr"].ToString());
								row["c_postaddr2"] = Utility.CleanDataGridString(row["c_postaddr2"].ToString());
								row["c_postno"] = Utility.CleanDataGridString(row["c_postno"].ToString());
								row["c_country"] = Utility.CleanDataGridString(row["c_country"].ToString());
								row["c_phone"] = Utility.CleanDataGridString(row["c_phone"].ToString());
								row["c_cellular"] = Utility.CleanDataGridString(row["c_cellular"].ToString());
								row["c_fax"] = Utility.CleanDataGridString(row["c_fax"].ToString());
								row["c_email"] = Utility.CleanDataGridString(row["c_email"].ToString());
								row["bm.c_role"] = Utility.CleanDataGridString(row["bm.c_role"].ToString());
							}
							dataGridReps.DataSource = dt.DefaultView;

							// Mono's DataGrid has no child list "result" for a DataView source and throws here.
							if(Environment.OSVersion.Platform != PlatformID.Unix)
							{
								dataGridReps.Expand(-1);
								dataGridReps.NavigateTo(0,"result");					
							}
							dataGridReps.ReadOnly = true;
						}
					}
				}
				catch(Exception ex) 
				{
					MessageBox.Show(ex.Message);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectRepresentatives));
			this.cbBoard = new System.Windows.Forms.ComboBox();
			this.cbSeries = new System.Windows.Forms.ComboBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtCity = new System.Windows.Forms.TextBox();
			this.dataGridReps = new FocusableDataGrid();
			this.btSearch = new System.Windows.Forms.Button();
			this.txtOrganization = new System.Windows.Forms.TextBox();
			this.lbBoard = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.chkZipcode = new System.Windows.Forms.CheckBox();
			this.chkCity = new System.Windows.Forms.CheckBox();
			this.chkCountry = new System.Windows.Forms.CheckBox();
			this.chkEmail = new System.Windows.Forms.CheckBox();
			this.chkAddress = new System.Windows.Forms.CheckBox();
			this.chkMobil = new System.Windows.Forms.CheckBox();
			this.chkFax = new System.Windows.Forms.CheckBox();
			this.chkPhone = new System.Windows.Forms.CheckBox();
			this.chkOrganization = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chkRole = new System.Windows.Forms.CheckBox();
			this.btOK = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.datePicker = new System.Windows.Forms.DateTimePicker();
			this.lbDate = new System.Windows.Forms.Label();
			this.rbRep = new System.Windows.Forms.RadioButton();
			this.rbSender = new System.Windows.Forms.RadioButton();
			this.txtTemplate = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.txtDno = new System.Windows.Forms.TextBox();
			this.lbDno = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rbCounterPart = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.rbEnvelopes = new System.Windows.Forms.RadioButton();
			this.rbDirectory = new System.Windows.Forms.RadioButton();
			this.rbLetters = new System.Windows.Forms.RadioButton();
			this.rbLabels = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridReps)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbBoard
			// 
			this.cbBoard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBoard.Location = new System.Drawing.Point(96, 128);
			this.cbBoard.Name = "cbBoard";
			this.cbBoard.Size = new System.Drawing.Size(144, 21);
			this.cbBoard.TabIndex = 8;
			this.cbBoard.SelectedIndexChanged += new System.EventHandler(this.cbBoard_SelectedIndexChanged);
			// 
			// cbSeries
			// 
			this.cbSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSeries.Location = new System.Drawing.Point(96, 96);
			this.cbSeries.Name = "cbSeries";
			this.cbSeries.Size = new System.Drawing.Size(144, 21);
			this.cbSeries.TabIndex = 4;
			this.cbSeries.SelectedIndexChanged += new System.EventHandler(this.cbSeries_SelectedIndexChanged);
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(40, 16);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(144, 20);
			this.txtName.TabIndex = 32;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtCity);
			this.groupBox1.Controls.Add(this.dataGridReps);
			this.groupBox1.Controls.Add(this.btSearch);
			this.groupBox1.Controls.Add(this.txtName);
			this.groupBox1.Controls.Add(this.txtOrganization);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(272, 64);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(392, 344);
			this.groupBox1.TabIndex = 30;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Sök";
			// 
			// txtCity
			// 
			this.txtCity.Location = new System.Drawing.Point(184, 16);
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(104, 20);
			this.txtCity.TabIndex = 33;
			// 
			// dataGridReps
			// 
			this.dataGridReps.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGridReps.CaptionVisible = false;
			this.dataGridReps.DataMember = "";
			this.dataGridReps.FlatMode = true;
			this.dataGridReps.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridReps.Location = new System.Drawing.Point(8, 40);
			this.dataGridReps.Name = "dataGridReps";
			this.dataGridReps.RowHeadersVisible = false;
			this.dataGridReps.RowHeaderWidth = 16;
			this.dataGridReps.Size = new System.Drawing.Size(376, 296);
			this.dataGridReps.TabIndex = 35;
			// 
			// btSearch
			// 
			this.btSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btSearch.Location = new System.Drawing.Point(8, 16);
			this.btSearch.Name = "btSearch";
			this.btSearch.Size = new System.Drawing.Size(32, 24);
			this.btSearch.TabIndex = 31;
			this.btSearch.Text = "Sök";
			this.btSearch.Click += new System.EventHandler(this.button3_Click);
			// 
			// txtOrganization
			// 
			this.txtOrganization.Location = new System.Drawing.Point(288, 16);
			this.txtOrganization.Name = "txtOrganization";
			this.txtOrganization.Size = new System.Drawing.Size(80, 20);
			this.txtOrganization.TabIndex = 34;
			// 
			// lbBoard
			// 
			this.lbBoard.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lbBoard.Location = new System.Drawing.Point(8, 128);
			this.lbBoard.Name = "lbBoard";
			this.lbBoard.Size = new System.Drawing.Size(80, 16);
			this.lbBoard.TabIndex = 5;
			this.lbBoard.Text = "Nämnd/Styrelse";
			// 
			// label4
			// 
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Location = new System.Drawing.Point(8, 96);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 23);
			this.label4.TabIndex = 3;
			this.label4.Text = "Ärendeserie";
			// 
			// chkZipcode
			// 
			this.chkZipcode.Checked = true;
			this.chkZipcode.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkZipcode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkZipcode.Location = new System.Drawing.Point(16, 48);
			this.chkZipcode.Name = "chkZipcode";
			this.chkZipcode.Size = new System.Drawing.Size(96, 16);
			this.chkZipcode.TabIndex = 13;
			this.chkZipcode.Text = "Postnummer";
			// 
			// chkCity
			// 
			this.chkCity.Checked = true;
			this.chkCity.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCity.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkCity.Location = new System.Drawing.Point(16, 72);
			this.chkCity.Name = "chkCity";
			this.chkCity.Size = new System.Drawing.Size(64, 16);
			this.chkCity.TabIndex = 14;
			this.chkCity.Text = "Ort";
			// 
			// chkCountry
			// 
			this.chkCountry.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkCountry.Location = new System.Drawing.Point(16, 96);
			this.chkCountry.Name = "chkCountry";
			this.chkCountry.Size = new System.Drawing.Size(80, 16);
			this.chkCountry.TabIndex = 15;
			this.chkCountry.Text = "Land";
			// 
			// chkEmail
			// 
			this.chkEmail.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkEmail.Location = new System.Drawing.Point(120, 24);
			this.chkEmail.Name = "chkEmail";
			this.chkEmail.Size = new System.Drawing.Size(80, 16);
			this.chkEmail.TabIndex = 17;
			this.chkEmail.Text = "E-post";
			// 
			// chkAddress
			// 
			this.chkAddress.Checked = true;
			this.chkAddress.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAddress.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkAddress.Location = new System.Drawing.Point(16, 24);
			this.chkAddress.Name = "chkAddress";
			this.chkAddress.Size = new System.Drawing.Size(104, 16);
			this.chkAddress.TabIndex = 12;
			this.chkAddress.Text = "Postadress";
			// 
			// chkMobil
			// 
			this.chkMobil.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkMobil.Location = new System.Drawing.Point(120, 96);
			this.chkMobil.Name = "chkMobil";
			this.chkMobil.Size = new System.Drawing.Size(80, 16);
			this.chkMobil.TabIndex = 20;
			this.chkMobil.Text = "Mobil";
			// 
			// chkFax
			// 
			this.chkFax.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkFax.Location = new System.Drawing.Point(120, 72);
			this.chkFax.Name = "chkFax";
			this.chkFax.Size = new System.Drawing.Size(80, 16);
			this.chkFax.TabIndex = 19;
			this.chkFax.Text = "Fax";
			// 
			// chkPhone
			// 
			this.chkPhone.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkPhone.Location = new System.Drawing.Point(120, 48);
			this.chkPhone.Name = "chkPhone";
			this.chkPhone.Size = new System.Drawing.Size(80, 16);
			this.chkPhone.TabIndex = 18;
			this.chkPhone.Text = "Telefon";
			// 
			// chkOrganization
			// 
			this.chkOrganization.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkOrganization.Location = new System.Drawing.Point(16, 120);
			this.chkOrganization.Name = "chkOrganization";
			this.chkOrganization.Size = new System.Drawing.Size(104, 16);
			this.chkOrganization.TabIndex = 16;
			this.chkOrganization.Text = "Organisation";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chkRole);
			this.groupBox2.Controls.Add(this.chkAddress);
			this.groupBox2.Controls.Add(this.chkZipcode);
			this.groupBox2.Controls.Add(this.chkCity);
			this.groupBox2.Controls.Add(this.chkOrganization);
			this.groupBox2.Controls.Add(this.chkCountry);
			this.groupBox2.Controls.Add(this.chkEmail);
			this.groupBox2.Controls.Add(this.chkMobil);
			this.groupBox2.Controls.Add(this.chkFax);
			this.groupBox2.Controls.Add(this.chkPhone);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(16, 216);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(248, 144);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Välj fält";
			// 
			// chkRole
			// 
			this.chkRole.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkRole.Location = new System.Drawing.Point(120, 120);
			this.chkRole.Name = "chkRole";
			this.chkRole.Size = new System.Drawing.Size(80, 16);
			this.chkRole.TabIndex = 21;
			this.chkRole.Text = "Uppdrag";
			// 
			// btOK
			// 
			this.btOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btOK.Location = new System.Drawing.Point(496, 416);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(80, 24);
			this.btOK.TabIndex = 36;
			this.btOK.Text = "OK";
			this.btOK.Click += new System.EventHandler(this.button1_Click);
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btCancel.Location = new System.Drawing.Point(584, 416);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(80, 24);
			this.btCancel.TabIndex = 37;
			this.btCancel.Text = "Avbryt";
			// 
			// datePicker
			// 
			this.datePicker.Location = new System.Drawing.Point(96, 160);
			this.datePicker.Name = "datePicker";
			this.datePicker.Size = new System.Drawing.Size(144, 20);
			this.datePicker.TabIndex = 10;
			// 
			// lbDate
			// 
			this.lbDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lbDate.Location = new System.Drawing.Point(8, 160);
			this.lbDate.Name = "lbDate";
			this.lbDate.Size = new System.Drawing.Size(40, 16);
			this.lbDate.TabIndex = 9;
			this.lbDate.Text = "Datum";
			// 
			// rbRep
			// 
			this.rbRep.Checked = true;
			this.rbRep.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbRep.Location = new System.Drawing.Point(8, 16);
			this.rbRep.Name = "rbRep";
			this.rbRep.Size = new System.Drawing.Size(96, 24);
			this.rbRep.TabIndex = 1;
			this.rbRep.TabStop = true;
			this.rbRep.Text = "Förtroendemän";
			this.rbRep.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// rbSender
			// 
			this.rbSender.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbSender.Location = new System.Drawing.Point(8, 40);
			this.rbSender.Name = "rbSender";
			this.rbSender.Size = new System.Drawing.Size(128, 24);
			this.rbSender.TabIndex = 2;
			this.rbSender.Text = "Avsändare/Mottagare";
			// 
			// txtTemplate
			// 
			this.txtTemplate.Location = new System.Drawing.Point(8, 16);
			this.txtTemplate.Name = "txtTemplate";
			this.txtTemplate.Size = new System.Drawing.Size(168, 20);
			this.txtTemplate.TabIndex = 23;
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(184, 16);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(56, 24);
			this.button1.TabIndex = 24;
			this.button1.Text = "Bläddra";
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// txtDno
			// 
			this.txtDno.Location = new System.Drawing.Point(96, 128);
			this.txtDno.Name = "txtDno";
			this.txtDno.Size = new System.Drawing.Size(104, 20);
			this.txtDno.TabIndex = 7;
			this.txtDno.Visible = false;
			// 
			// lbDno
			// 
			this.lbDno.Location = new System.Drawing.Point(8, 128);
			this.lbDno.Name = "lbDno";
			this.lbDno.Size = new System.Drawing.Size(88, 16);
			this.lbDno.TabIndex = 6;
			this.lbDno.Text = "Ärendenummer";
			this.lbDno.Visible = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rbCounterPart);
			this.groupBox3.Controls.Add(this.rbRep);
			this.groupBox3.Controls.Add(this.cbBoard);
			this.groupBox3.Controls.Add(this.rbSender);
			this.groupBox3.Controls.Add(this.txtDno);
			this.groupBox3.Controls.Add(this.lbDno);
			this.groupBox3.Controls.Add(this.lbBoard);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.cbSeries);
			this.groupBox3.Controls.Add(this.datePicker);
			this.groupBox3.Controls.Add(this.lbDate);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(16, 16);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(248, 192);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Välj mottagare";
			// 
			// rbCounterPart
			// 
			this.rbCounterPart.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbCounterPart.Location = new System.Drawing.Point(8, 64);
			this.rbCounterPart.Name = "rbCounterPart";
			this.rbCounterPart.Size = new System.Drawing.Size(224, 24);
			this.rbCounterPart.TabIndex = 3;
			this.rbCounterPart.Text = "Motpart till ärende på föredragningslista";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.txtTemplate);
			this.groupBox4.Controls.Add(this.button1);
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox4.Location = new System.Drawing.Point(16, 360);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(248, 48);
			this.groupBox4.TabIndex = 22;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Mall";
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox5.Controls.Add(this.rbEnvelopes);
			this.groupBox5.Controls.Add(this.rbDirectory);
			this.groupBox5.Controls.Add(this.rbLetters);
			this.groupBox5.Controls.Add(this.rbLabels);
			this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox5.Location = new System.Drawing.Point(272, 16);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(392, 40);
			this.groupBox5.TabIndex = 25;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Typ";
			// 
			// rbEnvelopes
			// 
			this.rbEnvelopes.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbEnvelopes.Location = new System.Drawing.Point(248, 16);
			this.rbEnvelopes.Name = "rbEnvelopes";
			this.rbEnvelopes.Size = new System.Drawing.Size(56, 16);
			this.rbEnvelopes.TabIndex = 29;
			this.rbEnvelopes.Text = "Kuvert";
			// 
			// rbDirectory
			// 
			this.rbDirectory.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbDirectory.Location = new System.Drawing.Point(184, 16);
			this.rbDirectory.Name = "rbDirectory";
			this.rbDirectory.Size = new System.Drawing.Size(56, 16);
			this.rbDirectory.TabIndex = 28;
			this.rbDirectory.Text = "Lista";
			// 
			// rbLetters
			// 
			this.rbLetters.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbLetters.Location = new System.Drawing.Point(128, 16);
			this.rbLetters.Name = "rbLetters";
			this.rbLetters.Size = new System.Drawing.Size(56, 16);
			this.rbLetters.TabIndex = 27;
			this.rbLetters.Text = "Brev";
			// 
			// rbLabels
			// 
			this.rbLabels.Checked = true;
			this.rbLabels.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbLabels.Location = new System.Drawing.Point(16, 16);
			this.rbLabels.Name = "rbLabels";
			this.rbLabels.Size = new System.Drawing.Size(104, 16);
			this.rbLabels.TabIndex = 26;
			this.rbLabels.TabStop = true;
			this.rbLabels.Text = "Adressetiketter";
			// 
			// SelectRepresentatives
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(674, 448);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectRepresentatives";
			this.Text = "Skapa etiketter";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridReps)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Takes the selected series into diaryref. Only when representatives are chosen does it
		/// reload the boards for the picked date; for the other modes the board combo is unbound.
		/// Nothing happens while no series is selected.
		/// </summary>
		private void RefreshLists()
		{
			int selIndex = cbSeries.SelectedIndex;
			if(selIndex >= 0 )
			{
				ListItem listItem = (ListItem)cbSeries.Items[selIndex];
				diaryref = listItem.GetItemRef();
				// Fill boardlist
				if(rbRep.Checked) {
					try
					{
						using(new StWaitCursor()) 
						{
							wsBoardList boardws = new wsBoardList(m_url,m_sysid,m_userid,m_password);
							// The board list is built for the date picked at the time of this
							// call. Only series changes and the representatives radio button call
							// this method.
							int count = boardws.QueryForBoardList(diaryref,datePicker.Value.Date.ToShortDateString());
							// A count of -1 leaves the previous board list bound.
							if(count == -1)
							{
								return;
							}
							// One slot more than count, for the leading "-" entry with reference
							// 0. For example, count 3 gives four items, with boards at indexes 1
							// to 3 read from server rows 1 to 3.
							boardList = new ListItem[count+1];
							boardList[0] = new ListItem();
							boardList[0].SetItemRef(0);
							boardList[0].SetName("-");
							if(count > 0) {
								int dr = 0;
								for(int i=1; i<=count; i++)
								{
									// Each board costs two server calls: one for its reference and
									// one for its name.
									dr = System.Convert.ToInt32(boardws.FetchValueList(diaryref,i,"c_rowid"));
									boardList[i] = new ListItem();
									boardList[i].SetItemRef(dr);
									boardList[i].SetName(Utility.EncodeString(boardws.FetchValueList(diaryref,i,"c_name").ToString()));
								}
							}
							// Binding a new list can change the selection and so run
							// cbBoard_SelectedIndexChanged, which sets boardref from the new item.
							cbBoard.DataSource = boardList;
						}
					}
					catch(Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
				else
				{
					// With no items the selected index is -1, so cbBoard_SelectedIndexChanged
					// leaves boardref at its last value. boardref is read only in representative
					// mode.
					cbBoard.DataSource = null;
				}
			}
		}

		private void cbSeries_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			RefreshLists();
		}

		/// <summary>
		/// Keeps boardref in step with the board combo. A -1 index from an unbound or emptied list
		/// is ignored.
		/// </summary>
		private void cbBoard_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int selIndex = cbBoard.SelectedIndex;
			if(selIndex >= 0 )
			{
				ListItem listItem = (ListItem)cbBoard.Items[selIndex];
				boardref = listItem.GetItemRef();
			}
		}

		/// <summary>
		/// Search button. The mode radio buttons decide the source, and counterparts are used when
		/// neither representatives nor senders are checked.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			if(rbRep.Checked) FillRepresentaiveList();
			else if(rbSender.Checked) FillSenderList();
			else FillAgendaCounterParts();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// When nothing is loaded yet, OK first runs the same search as the Search button.
			if(dataGridReps.DataSource == null) {
				if(rbRep.Checked) FillRepresentaiveList();
				else if(rbSender.Checked) FillSenderList();
				else FillAgendaCounterParts();					
			}
			// If the search still leaves no source, because there were no rows or an error, the
			// dialog stays open and no file is written.
			if(dataGridReps.DataSource != null) 
			{
				// Each export gets its own directory, named by a new GUID under a tmp folder in
				// the temp path, so earlier files are not overwritten. The file is left for the
				// caller to find through GetDataSourceFile.
				tmpfile = System.IO.Path.GetTempPath() + "tmp\\" + System.Guid.NewGuid().ToString() + "\\data.txt"; 
				Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tmpfile)); 
				TextWriter tw = new StreamWriter(tmpfile); 
				// Header fields follow the same order and conditions as the row fields below, so
				// the column counts match. Role appears only in representative mode, where the
				// grid has that column. For example, with only address and zip checked, the header
				// holds three tab-separated names.
				string header = "Förnamn";
				if(chkAddress.Checked) header += "\tAdress";
				if(chkZipcode.Checked) header += "\tPostnummer";
				if(chkCity.Checked) header += "\tOrt";
				if(chkCountry.Checked) header += "\tLand";
				if(chkOrganization.Checked) header += "\tOrganisation";
				if(chkEmail.Checked) header += "\tE-post";
				if(chkPhone.Checked) header += "\tTelefon";
				if(chkFax.Checked) header += "\tFax";
				if(chkMobil.Checked) header += "\tMobil";
				if(rbRep.Checked && chkRole.Checked) header += "\tUppdrag";
				tw.WriteLine(header);

				// Every fill method binds a DataView, so this cast holds. dv.Count counts only
				// rows passing its RowFilter, which are the rows the grid shows.
				DataView dv = (DataView)dataGridReps.DataSource;
				int no = dv.Count;
				string strPostTest="";
				for(int i=0; i<no; i++)
				{
					// The grid indexer reads by position in the column styles added in
					// SetTableStyle, not by name. Column 0 is name, 1 and 2 the two address lines,
					// 3 zip, 4 city, 5 country, 6 organization, 7 email, 8 phone, 9 mobile, 10 fax
					// and 11 role. Reordering the styles changes what lands in each exported
					// field. Columns with width 0 are hidden in the grid but still hold values
					// here.
					strPostTest = dataGridReps[i,0].ToString();
					// Both address lines go into one field joined by a space. An empty second line
					// leaves a trailing space.
					if(chkAddress.Checked) strPostTest += "\t" + dataGridReps[i,1] + " " + dataGridReps[i,2];
					if(chkZipcode.Checked) strPostTest += "\t" + dataGridReps[i,3];
					if(chkCity.Checked) strPostTest += "\t" + dataGridReps[i,4];
					if(chkCountry.Checked) strPostTest += "\t" + dataGridReps[i,5];
					if(chkOrganization.Checked) strPostTest += "\t" + dataGridReps[i,6] ;
					if(chkEmail.Checked) strPostTest += "\t" + dataGridReps[i,7];
					if(chkPhone.Checked) strPostTest += "\t" + dataGridReps[i,8];
					// Fax is written before mobile to match the header order, even though mobile
					// is column 9 and fax is column 10.
					if(chkFax.Checked) strPostTest += "\t" + dataGridReps[i,10] ;
					if(chkMobil.Checked) strPostTest += "\t" +  dataGridReps[i,9];
					if(rbRep.Checked && chkRole.Checked) strPostTest += "\t" + dataGridReps[i,11] ;
					tw.WriteLine(strPostTest);
				}
				tw.Close();
				// Setting DialogResult to OK before Close lets the caller of ShowDialog tell an
				// export from a cancel.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		/// <summary>
		/// Returns the template path as typed or browsed. Its existence is not checked here.
		/// </summary>
		public string GetTemplate() {
			return txtTemplate.Text;
		}

		/// <summary>
		/// Wired to rbRep only, so it runs when representatives are selected or deselected. Moving
		/// between the other two modes does not call it; both modes use the same case number
		/// controls.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			lbBoard.Visible = rbRep.Checked;
			cbBoard.Visible = rbRep.Checked;
			lbDate.Visible = rbRep.Checked;
			datePicker.Visible = rbRep.Checked;
			lbDno.Visible = rbSender.Checked || rbCounterPart.Checked;
			txtDno.Visible = rbSender.Checked || rbCounterPart.Checked;
			chkRole.Visible = rbRep.Checked;
			// Refreshing here loads boards on entering representative mode and unbinds them on
			// leaving it.
			this.RefreshLists();
		}

		/// <summary>
		/// Template browse button. Only .dot files are offered, and the chosen path goes to
		/// txtTemplate, which GetTemplate returns. Cancelling keeps the previous text.
		/// </summary>
		private void button1_Click_1(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = "templates (*.dot)|*.dot";
			openFileDialog1.FilterIndex = 1 ;
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				txtTemplate.Text = openFileDialog1.FileName;
			}
		}
	}
}
