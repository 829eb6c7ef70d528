/*
 * Lets the user pick a case from a server-side case register and exposes the chosen row to the
 * caller. The constructor only toggles the folder-name field, while InitForm stores the connection
 * settings, fills the diary combo, reads the user's id and name, installs the grid style and runs
 * a first search. Every search goes through FillCaseDataGrid and then QueryForCaseList. That
 * method tries the Core web-service query first, falls back to wsExecQuery, or filters the user's
 * own open cases locally. Each path yields a table named "result" whose columns line up with
 * SetTableStyle, so the getters can read cells by column index 0 to 3.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELTEZO.BrivaVia.W3D3nose;
using BELTEZO.BrivaVia.geturl;
using System.Data;

/*   ------------------------------------------------
		Form	: SaveFileAsCaseDocumentForm.cs
		Purpose	: Spara fil till handling.		
     ------------------------------------------------*/
namespace BELTEZO.BrivaVia
{
 	/// <summary>
 	/// Closing with DialogResult.OK means a case with a positive case ref was chosen. The Cancel
 	/// button and a failed search close it with Cancel.
 	/// </summary>
 	public class SaveFileAsCaseDocumentForm : System.Windows.Forms.Form
	{
		// Url, password, userid and systemID members.
		private string 			m_url				 = "";	
		private string 			m_sysid				 = "";
		private string 			m_userid             = "";
		private string 			m_password           = "";
        /// <summary>
        /// The user id reported by the server, encoded, or empty when no user details came back. It
        /// is used for an exact official match while txtOfficial is disabled, and when empty it
        /// routes searches to GetUserCaseList.
        /// </summary>
        private string m_MyUserid = "";
 
		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.Button Cancelbutton;
		/// <summary>
		/// One ListItem per diary row, bound to cbSeries, carrying the diary row id and its encoded
		/// name.
		/// </summary>
		private ListItem[] diaryList;
		/// <summary>
		/// Row id of the current diary. InitForm sets it to the default diary and combo changes
		/// update it. It is sent with every query and stamped onto results from the Core path.
		/// </summary>
		private int diaryref;
		private System.Windows.Forms.ComboBox cbSeries;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker dateRegBefore;
		private System.Windows.Forms.DateTimePicker dateRegAfter;
		private System.Windows.Forms.TextBox txtCounterpartemail;
		private System.Windows.Forms.TextBox txtSubject;
		private System.Windows.Forms.TextBox txtOfficial;
		private System.Windows.Forms.TextBox txtCounterpart;
		private System.Windows.Forms.TextBox txtDno;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btSearch;
		private System.Windows.Forms.GroupBox grpCases;
		private System.Windows.Forms.DataGrid dataGridCase;
		private System.Windows.Forms.TextBox txtFolderName;
		private System.Windows.Forms.Label label6;
        /// <summary>
        /// True when InitForm's userid differs from the static current_userid.
        /// </summary>
        private bool bNewUser = true;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// The user's own name from wsCaseForm. It is put back into txtOfficial whenever the
        /// selected diary gives no registrator privileges.
        /// </summary>
        private string myname = "";

        /// <summary>
        /// When mailfolder is false, the folder-name box and its label stay hidden, so
        /// dataGridCase_Click never fills them.
        /// </summary>
        public SaveFileAsCaseDocumentForm( bool mailfolder)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			txtFolderName.Visible = mailfolder;
			label6.Visible = mailfolder;

            // Pressing Enter runs a search rather than confirming the dialog.
            AcceptButton = this.btSearch;
		}

		/// <summary>
		/// Returns false when the diary list query reports -1 or when any step throws, in which
		/// case the message is shown. Searches depend on the settings, diaryref and table style set
		/// here, so this must run before the form is used.
		/// </summary>
		public bool InitForm( string url,string sysid, string userid, string password )
		{
			m_url 		  		= url;
			m_sysid       		= sysid;
			m_userid      		= userid;
			m_password    		= password;
		
			try
			{
				using ( new StWaitCursor() )
				{
                    // current_userid is static, so the comparison spans every instance of this
                    // form.
                    bNewUser = !(userid.CompareTo( current_userid ) == 0);
                    
                    wsDiaryList wsD = new wsDiaryList( m_url, m_sysid, m_userid, m_password );
					wsSettings wsS = new wsSettings( m_url, m_sysid, m_userid, m_password );
					// A value of -1 signals failure. A value of 0 leaves the combo unbound and
					// diaryref at 0.
					int nRows = wsD.QueryForDiaryList();
					if ( nRows == -1 )
						return false;
				
					if ( nRows > 0 )
					{
						string[] cols = { "c_name", "c_rowid" };
						int col_ref = 0;
						int selText = 0;
									
						diaryList = new ListItem[ nRows ];
						
						// If no fetched row matches the default diary, selText stays 0 and the
						// first diary is selected.
						diaryref = wsS.GetDefaultDiary();
						DataTable dt = wsD.FetchDiaryListDataSet( cols, 1, nRows ); 
				
						for ( int i = 0; i < dt.Rows.Count; i++ )
						{							
							DataRow row = (DataRow) dt.Rows[i];
							col_ref = Convert.ToInt32( row["c_rowid"] );
							diaryList[i] = new ListItem();
							diaryList[i].SetItemRef( col_ref );
							diaryList[i].SetName( Utility.EncodeString( row["c_name"].ToString() ) );
							if ( col_ref == diaryref )
								selText = i;
						}
						
						cbSeries.DataSource = diaryList;
						cbSeries.SelectedIndex = selText;
					}

                    // A count of 0 or less leaves m_MyUserid empty.
                    if (wsS.QueryForMyUserDetails() > 0)
                    {
                        m_MyUserid = Utility.EncodeString(wsS.FetchMyUserDetails("c_userid"));
                    }
                    else
                    {
                        m_MyUserid = "";
                    }
					
					wsCaseForm wsC = new wsCaseForm( m_url, m_sysid, m_userid, m_password ); 
					myname = wsC.GetMyName();
					txtOfficial.Text = myname;
					
					// The style has to exist before FillCaseList binds a "result" table, so the
					// four columns map in the order the getters expect.
					SetTableStyle();
				
					FillCaseList();
					this.Text = this.Text + " - " + m_url;
				}
			}
			catch( Exception exp )
			{
				MessageBox.Show( exp.Message );
				return false;
			}
		
			return true;	
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The datagrid object is explicitly disposed here, as the garbage collector
				// does not always release it in time under Office XP.
				dataGridCase.Dispose();
				dataGridCase = null;
				
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );

			// Force a collection so that finalizers connected with this form have run
			// before handles are released.
			System.GC.Collect();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveFileAsCaseDocumentForm));
			this.OKbutton = new System.Windows.Forms.Button();
			this.Cancelbutton = new System.Windows.Forms.Button();
			this.cbSeries = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.dateRegBefore = new System.Windows.Forms.DateTimePicker();
			this.dateRegAfter = new System.Windows.Forms.DateTimePicker();
			this.txtCounterpartemail = new System.Windows.Forms.TextBox();
			this.txtSubject = new System.Windows.Forms.TextBox();
			this.txtOfficial = new System.Windows.Forms.TextBox();
			this.txtCounterpart = new System.Windows.Forms.TextBox();
			this.txtDno = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btSearch = new System.Windows.Forms.Button();
			this.grpCases = new System.Windows.Forms.GroupBox();
			this.dataGridCase = new FocusableDataGrid();
			this.txtFolderName = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.grpCases.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridCase)).BeginInit();
			this.SuspendLayout();
			// 
			// OKbutton
			// 
			this.OKbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.OKbutton.Location = new System.Drawing.Point(320, 368);
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.Size = new System.Drawing.Size(96, 24);
			this.OKbutton.TabIndex = 21;
			this.OKbutton.Text = "OK";
			this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
			// 
			// Cancelbutton
			// 
			this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancelbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cancelbutton.Location = new System.Drawing.Point(424, 368);
			this.Cancelbutton.Name = "Cancelbutton";
			this.Cancelbutton.Size = new System.Drawing.Size(96, 24);
			this.Cancelbutton.TabIndex = 22;
			this.Cancelbutton.Text = "Avbryt";
			// 
			// cbSeries
			// 
			this.cbSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSeries.Location = new System.Drawing.Point(96, 16);
			this.cbSeries.Name = "cbSeries";
			this.cbSeries.Size = new System.Drawing.Size(160, 21);
			this.cbSeries.TabIndex = 1;
			this.cbSeries.SelectedIndexChanged += new System.EventHandler(this.cbSeries_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 16);
			this.label3.TabIndex = 0;
			this.label3.Text = "Ärendeserie:";
			// 
			// dateRegBefore
			// 
			this.dateRegBefore.Location = new System.Drawing.Point(360, 64);
			this.dateRegBefore.Name = "dateRegBefore";
			this.dateRegBefore.Size = new System.Drawing.Size(160, 20);
			this.dateRegBefore.TabIndex = 13;
			// 
			// dateRegAfter
			// 
			this.dateRegAfter.Location = new System.Drawing.Point(96, 64);
			this.dateRegAfter.Name = "dateRegAfter";
			this.dateRegAfter.Size = new System.Drawing.Size(160, 20);
			this.dateRegAfter.TabIndex = 5;
			this.dateRegAfter.Value = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
			// 
			// txtCounterpartemail
			// 
			this.txtCounterpartemail.Location = new System.Drawing.Point(360, 88);
			this.txtCounterpartemail.Name = "txtCounterpartemail";
			this.txtCounterpartemail.Size = new System.Drawing.Size(160, 20);
			this.txtCounterpartemail.TabIndex = 15;
			// 
			// txtSubject
			// 
			this.txtSubject.Location = new System.Drawing.Point(360, 16);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(160, 20);
			this.txtSubject.TabIndex = 11;
			// 
			// txtOfficial
			// 
			this.txtOfficial.Location = new System.Drawing.Point(96, 112);
			this.txtOfficial.Name = "txtOfficial";
			this.txtOfficial.Size = new System.Drawing.Size(160, 20);
			this.txtOfficial.TabIndex = 9;
			// 
			// txtCounterpart
			// 
			this.txtCounterpart.Location = new System.Drawing.Point(96, 88);
			this.txtCounterpart.Name = "txtCounterpart";
			this.txtCounterpart.Size = new System.Drawing.Size(160, 20);
			this.txtCounterpart.TabIndex = 7;
			// 
			// txtDno
			// 
			this.txtDno.Location = new System.Drawing.Point(96, 40);
			this.txtDno.Name = "txtDno";
			this.txtDno.Size = new System.Drawing.Size(160, 20);
			this.txtDno.TabIndex = 3;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(272, 88);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(80, 16);
			this.label7.TabIndex = 14;
			this.label7.Text = "Motpart e-post:";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(272, 64);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(80, 16);
			this.label8.TabIndex = 12;
			this.label8.Text = "Reg. dat. före:";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(272, 16);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 16);
			this.label9.TabIndex = 10;
			this.label9.Text = "Ärendemening:";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 112);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 16);
			this.label5.TabIndex = 8;
			this.label5.Text = "Handläggare:";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 88);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "Motpart namn:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 16);
			this.label2.TabIndex = 4;
			this.label2.Text = "Reg. dat. efter:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Diarienummer:";
			// 
			// btSearch
			// 
			this.btSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btSearch.Location = new System.Drawing.Point(472, 112);
			this.btSearch.Name = "btSearch";
			this.btSearch.Size = new System.Drawing.Size(48, 24);
			this.btSearch.TabIndex = 16;
			this.btSearch.Text = "Sök";
			this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
			// 
			// grpCases
			// 
			this.grpCases.Controls.Add(this.dataGridCase);
			this.grpCases.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpCases.Location = new System.Drawing.Point(8, 144);
			this.grpCases.Name = "grpCases";
			this.grpCases.Size = new System.Drawing.Size(512, 216);
			this.grpCases.TabIndex = 17;
			this.grpCases.TabStop = false;
			this.grpCases.Text = "Ärenden";
			// 
			// dataGridCase
			// 
			this.dataGridCase.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGridCase.CaptionVisible = false;
			this.dataGridCase.DataMember = "";
			this.dataGridCase.FlatMode = true;
			this.dataGridCase.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridCase.Location = new System.Drawing.Point(8, 16);
			this.dataGridCase.Name = "dataGridCase";
			this.dataGridCase.RowHeaderWidth = 16;
			this.dataGridCase.Size = new System.Drawing.Size(496, 189);
			this.dataGridCase.TabIndex = 18;
			this.dataGridCase.DoubleClick += new System.EventHandler(this.dataGridCase_DoubleClick);
			this.dataGridCase.Click += new System.EventHandler(this.dataGridCase_Click);
			// 
			// txtFolderName
			// 
			this.txtFolderName.Location = new System.Drawing.Point(80, 368);
			this.txtFolderName.Name = "txtFolderName";
			this.txtFolderName.Size = new System.Drawing.Size(192, 20);
			this.txtFolderName.TabIndex = 20;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 368);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(64, 16);
			this.label6.TabIndex = 19;
			this.label6.Text = "Mappnamn";
			// 
			// SaveFileAsCaseDocumentForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(530, 400);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtFolderName);
			this.Controls.Add(this.txtCounterpartemail);
			this.Controls.Add(this.txtSubject);
			this.Controls.Add(this.txtOfficial);
			this.Controls.Add(this.txtCounterpart);
			this.Controls.Add(this.txtDno);
			this.Controls.Add(this.grpCases);
			this.Controls.Add(this.cbSeries);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.dateRegBefore);
			this.Controls.Add(this.dateRegAfter);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btSearch);
			this.Controls.Add(this.Cancelbutton);
			this.Controls.Add(this.OKbutton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "SaveFileAsCaseDocumentForm";
			this.Text = "Spara som handling i ärende i W3D3";
			this.grpCases.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridCase)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
				
		/// <summary>
		/// Reads hidden column 3, a_case_ref. Unlike the other getters it also requires the current
		/// row to be selected. It returns 0 when nothing is selected or the cell does not convert,
		/// and OK and double-click treat only a value above 0 as a chosen case.
		/// </summary>
		public int GetCaseref()
		{		
			int retVal = 0;
			int index = this.dataGridCase.CurrentRowIndex;
            if (index >= 0 && this.dataGridCase.IsSelected( index ) )
			{	
				try {
				retVal = Convert.ToInt32( dataGridCase[index, 3].ToString() );
					}
				catch( Exception exp )
					{MessageBox.Show( exp.Message );}
                 
			}			
			return retVal;
            
		}
		/// <summary>
		/// Reads hidden column 2, a_diary_ref, of the current row, or returns 0 when there is no
		/// row or the cell does not convert.
		/// </summary>
		public int GetDiaryRef()
		{		
			int retVal = 0;
			int index = this.dataGridCase.CurrentRowIndex;
			if ( index >= 0 )
			{	
				try {
					retVal = Convert.ToInt32( dataGridCase[index, 2].ToString() );
					}
				catch( Exception exp )
					{MessageBox.Show( exp.Message );}
				
			}			
			return retVal;
		}
		
		/// <summary>
		/// Column 0 holds the case number, and the method returns an empty string when there is no
		/// current row or the read fails.
		/// </summary>
		public string GetCaseNo()
		{
			int index = this.dataGridCase.CurrentRowIndex;
			if ( index >= 0 )
			{	
				try
					{return dataGridCase[index, 0].ToString(); }
				catch( Exception exp )
					{MessageBox.Show( exp.Message ); }
			}
			return "";
		}
	
		public string GetFolderName()
		{
			return txtFolderName.Text;
		}
		/// <summary>
		/// Column 1 holds the case subject, and the method returns an empty string when there is no
		/// current row or the read fails.
		/// </summary>
		public string GetCaseText()
		{
			int index = this.dataGridCase.CurrentRowIndex;
			if ( index >= 0 )
			{	
				try
					{return dataGridCase[index, 1].ToString(); }
				catch( Exception exp )
					{MessageBox.Show( exp.Message ); }
			}
			return "";
		}
		
		/// <summary>
		/// MappingName "result" matches the TableName every query path sets. The two ref columns
		/// get width 0, so they are hidden yet still readable by index, and the order of adding
		/// fixes those indices.
		/// </summary>
		public void SetTableStyle()
		{
			DataGridTableStyle   ts1 = new DataGridTableStyle();
			ts1.MappingName = "result";
			ts1.AllowSorting = true;
			ts1.ColumnHeadersVisible = true;
			DataGridTextBoxColumn boxCol1 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn boxCol2 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn boxCol3 = new DataGridTextBoxColumn();
			DataGridTextBoxColumn boxCol4 = new DataGridTextBoxColumn();
			
			boxCol1.MappingName = "a_col_1";
			boxCol1.HeaderText = "Ärende";
			boxCol1.Width = 140;
			boxCol1.Alignment = HorizontalAlignment.Left;
			boxCol1.TextBox.Enabled = false;

			boxCol2.MappingName = "a_col_2";
			boxCol2.HeaderText = "Ärendemening";
			boxCol2.Width = 319;
			boxCol2.Alignment = HorizontalAlignment.Left;
			boxCol2.TextBox.Enabled = false;

			boxCol3.MappingName = "a_diary_ref";
			boxCol3.Width = 0;
						
			boxCol4.MappingName = "a_case_ref";
			boxCol4.Width = 0;
			
			ts1.GridColumnStyles.Add( boxCol1 );
			ts1.GridColumnStyles.Add( boxCol2 );
			ts1.GridColumnStyles.Add( boxCol3 );
			ts1.GridColumnStyles.Add( boxCol4 );
			
			dataGridCase.TableStyles.Add( ts1 );
		}

		private void btSearch_Click(object sender, System.EventArgs e)
		{
			FillCaseList();
		}
	
		/// <summary>
		/// Builds a query with MidaRo.w3d3sb.ExecQuery and sends its dataset to the Core web
		/// service under m_url. Any exception is swallowed and null is returned, which tells
		/// QueryForCaseList to fall back to wsExecQuery.
		/// </summary>
		private DataTable QueryForCaseListNose()
		{
			try
				{
				string url = m_url + "/Webservices/W3D3nose/Core.asmx";
				UserCredientials userCredentials = new UserCredientials( url, m_userid, m_password );
				MidaRo.ProxyData proxyData = new MidaRo.ProxyData( userCredentials.Userid, userCredentials.Password, m_sysid );
				MidaRo.w3d3sb.ExecQuery query = new MidaRo.w3d3sb.ExecQuery( proxyData, diaryref );
				
				Core wsNose = new Core();
				wsNose.Url = url;
				wsNose.Credentials = userCredentials.GetCredentials();
			
				query.Prepare( "250" );

				if ( txtDno.Text != "" )
					query.AddRowEx( "", "default", "v_sb_query_case", "a_dno", "text_contains", txtDno.Text, "AND" );
				// ToShortDateString never returns an empty string, so both date bounds are always
				// added. The lower bound starts as the designer's 1970-01-01.
				if ( dateRegAfter.Value.Date.ToShortDateString() != "" )
					query.AddRowEx( "", "default", "v_sb_query_case", "a_start_date", "date_>=", dateRegAfter.Value.Date.ToShortDateString(), "AND" );
				// The appended " 23:59" lets cases started at any time on the chosen day match.
				// For example, a before-date of 2 March compares against "2 March 23:59".
				if ( dateRegBefore.Value.Date.ToShortDateString() != "" )
					query.AddRowEx( "", "default", "v_sb_query_case", "a_start_date", "date_<=", dateRegBefore.Value.Date.ToShortDateString() + " 23:59", "AND" );
				if ( txtCounterpart.Text != "" )
					query.AddRowEx( "", "default", "v_sb_query_counterpart", "a_name", "text_contains", txtCounterpart.Text, "AND" );
				if ( txtCounterpartemail.Text != "" )
					query.AddRowEx( "", "default", "v_sb_query_counterpart", "a_email", "text_contains", txtCounterpartemail.Text, "AND" );
                // A disabled field means no registrator privileges, so the match is exact on the
                // user's own id. Otherwise the typed name is matched by substring.
                if (txtOfficial.Text != "")
                {
                    if (!txtOfficial.Enabled)
                        query.AddRowEx("", "default", "v_sb_query_official", "a_userid", "text_=", m_MyUserid, "AND");
                    else
                        query.AddRowEx("", "default", "v_sb_query_official", "a_name", "text_contains", txtOfficial.Text, "AND");
                }
                if (txtSubject.Text != "")
                {
                    query.AddRowEx("", "default", "v_sb_query_case", "a_subject", "text_contains", txtSubject.Text, "AND");
                }
				// Discarded cases are always excluded. As the last condition, this row has no
				// connector.
				query.AddRowEx( "", "default", "v_sb_query_case", "a_discarded", "bool_0", "", "" );
                
                query.AddColEx("default", "v_sb_query_case", "a_dno", "");
				query.AddColEx( "default", "v_sb_query_case", "a_subject", "" );

				query.Execute();
				// Fetch returns the number that names the result table in the dataset that Run
				// sends back.
				int table = query.Fetch();
				
				System.Data.DataSet dataSet = wsNose.Run( proxyData.dataSet );
				DataTable dt = dataSet.Tables[table.ToString()];
				// The columns are renamed to the style's mapping names. a_diary_ref is added and
				// filled from diaryref because this query does not return it.
				dt.Columns["v_sb_query_case.a_dno"].ColumnName = "a_col_1";
				dt.Columns["v_sb_query_case.a_subject"].ColumnName = "a_col_2";
				dt.Columns["v_sb_query_case_ref"].ColumnName = "a_case_ref";

				dt.Columns.Add( "a_diary_ref" );
                foreach( DataRow dr in dt.Rows )
                    dr["a_diary_ref"] = diaryref.ToString();
				
                dt.TableName = "result";
                return dt;
																
				}
			catch
				{
				}
			
			return null;
		}
		
		/// <summary>
		/// Uses the server query paths when the official field is editable or the user's id is
		/// known. Otherwise it uses the locally filtered open-case list, and it returns null when a
		/// path finds no rows.
		/// </summary>
		private DataTable QueryForCaseList( string[] cols )
		{
			if ( txtOfficial.Enabled || m_MyUserid != "" )
            {
                DataTable newDt = QueryForCaseListNose();
                if (newDt != null)
                    return newDt;

                // This fallback runs only when the Core path returned null. It applies the same
                // conditions and columns, and its result rows are encoded after fetching.
                wsExecQuery wsE = new wsExecQuery( m_url, m_sysid, m_userid, m_password );
				if (  wsE.Prepare( diaryref, "250" ) ) 
				{
					try
					{
                        if (txtDno.Text != "")
							wsE.AddRowEx( "", "default", "v_sb_query_case", "a_dno", "text_contains", txtDno.Text, "AND" );
						if (dateRegAfter.Value.Date.ToShortDateString() != "")
							wsE.AddRowEx( "", "default", "v_sb_query_case", "a_start_date", "date_>=", dateRegAfter.Value.Date.ToShortDateString(), "AND" );
						if (dateRegBefore.Value.Date.ToShortDateString() != "")
							wsE.AddRowEx( "", "default", "v_sb_query_case", "a_start_date", "date_<=", dateRegBefore.Value.Date.ToShortDateString() + " 23:59", "AND" );
						if (txtCounterpart.Text != "")
							wsE.AddRowEx( "", "default", "v_sb_query_counterpart", "a_name", "text_contains", txtCounterpart.Text, "AND" );
						if (txtCounterpartemail.Text != "")
							wsE.AddRowEx( "", "default", "v_sb_query_counterpart", "a_email", "text_contains", txtCounterpartemail.Text, "AND" );
						if ( txtOfficial.Text != "" )
                        {
                            if (!txtOfficial.Enabled)
                                wsE.AddRowEx("", "default", "v_sb_query_official", "a_userid", "text_=",m_MyUserid, "AND");
                            else  
							    wsE.AddRowEx( "", "default", "v_sb_query_official", "a_name", "text_contains", txtOfficial.Text, "AND" );
                        }
						if (txtSubject.Text != "")
						{
							wsE.AddRowEx( "", "default", "v_sb_query_case", "a_subject", "text_contains", txtSubject.Text, "AND" );
						}
                        	
						wsE.AddRowEx( "", "default", "v_sb_query_case", "a_discarded", "bool_0", "", "" );
                        
                        wsE.AddColEx("default", "v_sb_query_case","a_dno", "");
						wsE.AddColEx( "default", "v_sb_query_case", "a_subject", "" );

						int nRows = wsE.Execute(1);
						// Zero rows fall through to null, which makes FillCaseDataGrid clear the
						// grid.
						if ( nRows > 0 ) 
						{							
							DataTable dt = wsE.GetSearchResult( cols, 1, nRows ); 
							foreach( DataRow dr in dt.Rows )
							{
								dr["a_col_1"] = Utility.EncodeString( dr["a_col_1"].ToString() );
								dr["a_col_2"] = Utility.EncodeString( dr["a_col_2"].ToString() );
							}
							return dt;								
						}
					} 
					catch( Exception exp ) 
					{
						// Clearing the static id makes the next InitForm treat the user as new.
						current_userid = "";
						MessageBox.Show( exp.Message );
					}
				}
			}
			else	
				return GetUserCaseList();
			
			return null;
		}

		/// <summary>
		/// Escapes text for a DataView LIKE filter. The characters *, %, [ and ] are wrapped in
		/// brackets and a single quote is doubled, so "a*b'c" becomes "a[*]b''c". A null value
		/// gives an empty string.
		/// </summary>
		private static string EscapeLikeValue( string value )
		{
			if ( value == null )
				return "";

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach ( char c in value )
			{
				if ( c == '*' || c == '%' || c == '[' || c == ']' )
					sb.Append( "[" ).Append( c ).Append( "]" );
				else if ( c == '\'' )
					sb.Append( "''" );
				else
					sb.Append( c );
			}
			return sb.ToString();
		}

		/// <summary>
		/// Filters the user's open cases locally by diary, case number, subject and date range
		/// only, so the counterpart and official fields have no effect on this path. It returns
		/// null when there are no rows before or after filtering.
		/// </summary>
		private DataTable GetUserCaseList()
		{
			wsOpenCases ws = new wsOpenCases( m_url, m_sysid, m_userid, m_password );
			string[] cols = {"dno", "startdate", "subject", "caseref", "casetype", "diaryref", "contactperson"};
			DataTable dt1 = ws.GetOpenCases(0, cols );
			if ( dt1.Rows.Count > 0 )
			{
				DataTable dt = new DataTable("result");
				dt.Columns.Add( "a_col_1" );
				dt.Columns.Add( "a_col_2" );
				dt.Columns.Add( "a_case_ref" );
				dt.Columns.Add( "a_diary_ref" );
				
				//Get a DataView of the table
				DataView myDataView = dt1.DefaultView;
				 
				//Set the RowFilter
                string startdate = dateRegAfter.Value.Date.ToShortDateString();
                string enddate = dateRegBefore.Value.Date.ToShortDateString();
             
                // An empty text box yields LIKE '**', which matches any value. For example,
                // diaryref 5 and case number "12" give "diaryref = 5 AND dno LIKE '*12*' AND
                // subject LIKE '**' AND ...".
                myDataView.RowFilter = "diaryref = " + diaryref.ToString() + 
					" AND dno LIKE '*" + EscapeLikeValue( txtDno.Text ) +
					"*' AND subject LIKE '*" + EscapeLikeValue( txtSubject.Text ) +
					"*' AND startdate >= '" + startdate +
					"' AND startdate <= '" + enddate + " 23:59'";

				foreach (DataRowView drv in myDataView)
				{
					DataRow row = dt.NewRow();
					row["a_col_1"] = Utility.EncodeString( drv["dno"].ToString() ); 
					row["a_col_2"] = Utility.EncodeString( drv["subject"].ToString() );
					row["a_case_ref"] = drv["caseref"];
					row["a_diary_ref"] = drv["diaryref"]; 
					dt.Rows.Add( row );			
				}
					
				if ( dt.Rows.Count > 0 )
					return dt;						
			}
                   
			return null;	
		}
 
		private void FillCaseList()
		{							
			FillCaseDataGrid();	
		}
		
		/// <summary>
		/// On an empty or null result the grid is cleared. On an exception the message is shown and
		/// the dialog closes as cancelled.
		/// </summary>
		private void FillCaseDataGrid()
		{					
			using ( new StWaitCursor() )
			{
                try
				{
						
					// The order here matches the table style and the indices used by GetCaseNo,
					// GetCaseText, GetDiaryRef and GetCaseref.
					string[] cols = { "a_col_1", "a_col_2", "a_diary_ref", "a_case_ref" };
						
					DataTable dt = QueryForCaseList( cols );
					if ( dt != null && dt.Rows.Count > 0 )
                    {
                        dataGridCase.DataSource = dt;
						// Expand(-1) expands all rows, and NavigateTo opens the "result" table so
						// rows show directly.
						// Mono's DataGrid has no child list "result" for a DataTable source and throws here.
						if (Environment.OSVersion.Platform != PlatformID.Unix)
						{
						// Skipped on Unix, where Mono's DataGrid throws on NavigateTo for this
						// source.
						dataGridCase.Expand(-1);
						dataGridCase.NavigateTo(0, "result" );
						}
						dataGridCase.ReadOnly = true;	
                    }
                    else
                        dataGridCase.DataSource = null;
				}
				catch( Exception exp )
				{
					MessageBox.Show( exp.Message );
					this.DialogResult = DialogResult.Cancel;
					this.Close();
				}
			}
		}

		/// <summary>
		/// A privilege result of 0 locks txtOfficial to the user's own name, which makes the
		/// queries match on m_MyUserid. Any other result makes the field editable.
		/// </summary>
		private void cbSeries_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ( cbSeries.SelectedIndex >= 0 ) 
			{
				ListItem li = (ListItem) cbSeries.Items[cbSeries.SelectedIndex];
				diaryref = li.GetItemRef();
				
				wsSettings wsS = new wsSettings( m_url, m_sysid, m_userid, m_password );
				if ( wsS.HasRegistratorPrivileges( diaryref ) == 0 )
				{					
					txtOfficial.Text = myname;
					txtOfficial.Enabled = false;
				}
				else
				{
					txtOfficial.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Shared by every instance of this form. It is compared in InitForm and cleared after a
		/// failed fallback query.
		/// </summary>
		private static string current_userid = "";
        
        /// <summary>
        /// Selecting the row first lets GetCaseref's IsSelected check pass, so a double-click both
        /// chooses the case and closes the form with OK.
        /// </summary>
        private void dataGridCase_DoubleClick(object sender, System.EventArgs e)
		{
			if ( this.dataGridCase.CurrentRowIndex > -1 )
			{
				this.dataGridCase.Select(this.dataGridCase.CurrentRowIndex);
				if ( GetCaseref() > 0 )
				{	
					DialogResult = DialogResult.OK;
					this.Close();
				}
			}
		}

		/// <summary>
		/// When the folder field is shown, it proposes a folder name built from the case number.
		/// For example, case "X-17" gives "W3D3 - X-17".
		/// </summary>
		private void dataGridCase_Click(object sender, System.EventArgs e)
		{
			if ( this.dataGridCase.CurrentRowIndex > -1 )
			{
				this.dataGridCase.Select(this.dataGridCase.CurrentRowIndex);
				if ( this.txtFolderName.Visible )
					this.txtFolderName.Text = "W3D3 - " + this.GetCaseNo();
			}
		}
		
		/// <summary>
		/// OK closes only when a row is selected and its case ref is positive. Otherwise it asks
		/// the user to pick a case.
		/// </summary>
		private void OKbutton_Click(object sender, System.EventArgs e)
		{
			if ( this.GetCaseref() > 0 )
			{
				DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				MessageBox.Show( "Du måste välja ett ärende i listan!" );
			}
		}
	}
}
