/*
 * Shows people found by a search in a fixed-size grid and lets the user pick one. The constructor
 * keeps the connection settings. FillPersonListName or FillPersonListEmail builds a fresh
 * wsPersonForm from those settings, runs the search, turns the hits into a DataTable and binds it
 * to grvLookupNames, whose columns match the table's column names. The Välj button or a
 * double-click copies the hidden c_rowid cell of the selected row into PersonId and ends the
 * dialog with OK. Avbryt ends it with Cancel and leaves PersonId unchanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BELTEZO.BrivaVia
{
    public class FindPersonForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Connection settings from the constructor; each search creates its own wsPersonForm from
        /// them, and no service object is kept between calls.
        /// </summary>
        string m_url;
        string m_sysid;
        string m_userid;
        string m_password;
        /// <summary>
        /// Row id of the chosen person as text, read after the dialog ends; it stays "0" until
        /// btSelect_Click or a double-click sets it.
        /// </summary>
        public string PersonId = "0";
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView grvLookupNames;
        private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btSelect;
		private System.Windows.Forms.DataGridViewTextBoxColumn c_name;
		private System.Windows.Forms.DataGridViewTextBoxColumn c_rowid;
		private System.Windows.Forms.DataGridViewTextBoxColumn c_email;
		private System.Windows.Forms.DataGridViewTextBoxColumn c_organization;
		private System.Windows.Forms.DataGridViewTextBoxColumn c_phone;

        public FindPersonForm(string url, string sysid, string userid, string password)
        {
            InitializeComponent();
            m_url = url;
            m_sysid = sysid;
            m_userid = userid;
            m_password = password;
        }
        /// <summary>
        /// Searches by name, fills the grid and returns the hit count from FindName; when that
        /// count is zero or less, the grid keeps whatever it showed before.
        /// </summary>
        public int FillPersonListName(int diaryref, string lookupname)
        {
            using (new StWaitCursor())
            {
                wsPersonForm oForm = new wsPersonForm(m_url, m_sysid, m_userid, m_password);

                int nrfound = oForm.FindName(diaryref, lookupname);
                if (nrfound > 0 )
                {
                    string[] fieldlist = {"c_rowid",
                                          "c_name",
                                          "c_email",
                                          "c_organization",
                                          "c_phone"};
                    // Rows are requested by 1-based position, so the range 1..nrfound asks for
                    // every hit in one call; a null result switches to fetching one field at a
                    // time.
                    System.Data.DataTable dttable = oForm.FetchPersonFieldsTable(fieldlist, 1, nrfound);
                    if (dttable == null)
                    {
                        dttable = new System.Data.DataTable();
                        dttable.Columns.Add("c_rowid");
                        dttable.Columns.Add("c_name");
                        dttable.Columns.Add("c_email");
                        dttable.Columns.Add("c_organization");
                        dttable.Columns.Add("c_phone");
                        // Fallback path: one FetchPersonField call per field and row, so five
                        // calls per hit (3 hits cost 15 calls), with the same 1-based positions as
                        // the table request.
                        for (int i = 1; i <= nrfound; i++)
                        {
                           String rowid = oForm.FetchPersonField(i, "c_rowid");
                           String name = oForm.FetchPersonField(i, "c_name");
                           String email = oForm.FetchPersonField(i, "c_email");
                           String organization = oForm.FetchPersonField(i, "c_organization");
                           String phone = oForm.FetchPersonField(i, "c_phone");

                           System.Data.DataRow row = dttable.NewRow();
                           row["c_rowid"] = rowid;
                           // Display fields pass through Utility.EncodeString, while c_rowid is
                           // stored as returned because the select handlers read it back as the
                           // person's id.
                           row["c_name"] = Utility.EncodeString(name);
                           row["c_email"] = Utility.EncodeString(email);
                           row["c_organization"] = Utility.EncodeString(organization);
                           row["c_phone"] = Utility.EncodeString(phone);

                           dttable.Rows.Add(row);
                        }
                    }
                    else
                    {
                        // In a table from the service, c_name, c_email and c_organization are
                        // passed through Utility.EncodeString in place; c_phone is left as
                        // returned.
                        foreach (System.Data.DataRow row in dttable.Rows)
                        {
                            row["c_name"] = Utility.EncodeString(row["c_name"].ToString());
                            row["c_email"] = Utility.EncodeString(row["c_email"].ToString());
                            row["c_organization"] = Utility.EncodeString(row["c_organization"].ToString());
                        }
                    }
                    // Binding replaces any earlier results; the grid columns find their data by
                    // DataPropertyName, so the table's column names must stay c_rowid, c_name,
                    // c_email, c_organization and c_phone.
                    grvLookupNames.DataSource = dttable;
                }
                return nrfound;
            }
        }
        /// <summary>
        /// Same flow as FillPersonListName, but it searches by mail address and reads rows through
        /// FetchEmailFieldsTable or FetchEmailField.
        /// </summary>
        public int FillPersonListEmail(int diaryref, string lookupemail)
        {
            using (new StWaitCursor())
            {
                wsPersonForm oForm = new wsPersonForm(m_url, m_sysid, m_userid, m_password);

                int nrfound = oForm.FindMailAddress(diaryref, lookupemail);
                if (nrfound > 0)
                {
                    string[] fieldlist = {"c_rowid",
                                          "c_name",
                                          "c_email",
                                          "c_organization",
                                          "c_phone"};
                    System.Data.DataTable dttable = oForm.FetchEmailFieldsTable(fieldlist, 1, nrfound);
                    if (dttable == null)
                    {
                        dttable = new System.Data.DataTable();
                        dttable.Columns.Add("c_rowid");
                        dttable.Columns.Add("c_name");
                        dttable.Columns.Add("c_email");
                        dttable.Columns.Add("c_organization");
                        dttable.Columns.Add("c_phone");
                        for (int i = 1; i <= nrfound; i++)
                        {
                            String rowid = oForm.FetchEmailField(i, "c_rowid");
                            String name = oForm.FetchEmailField(i, "c_name");
                            String email = oForm.FetchEmailField(i, "c_email");
                            String organization = oForm.FetchEmailField(i, "c_organization");
                            String phone = oForm.FetchEmailField(i, "c_phone");

                            System.Data.DataRow row = dttable.NewRow();
                            row["c_rowid"] = rowid;
                            row["c_name"] = Utility.EncodeString(name);
                            row["c_email"] = Utility.EncodeString(email);
                            row["c_organization"] = Utility.EncodeString(organization);
                            row["c_phone"] = Utility.EncodeString(phone);

                            dttable.Rows.Add(row);
                        }
                    }
                    else
                    {
                        foreach (System.Data.DataRow row in dttable.Rows)
                        {
                            row["c_name"] = Utility.EncodeString(row["c_name"].ToString());
                            row["c_email"] = Utility.EncodeString(row["c_email"].ToString());
                            row["c_organization"] = Utility.EncodeString(row["c_organization"].ToString());
                        }
                    }
                    grvLookupNames.DataSource = dttable;
                }
                return nrfound;
            }
        }

		private void btSelect_Click(object sender, System.EventArgs e)
		{
			// btSelect carries DialogResult OK, which would close the dialog; resetting it to None
			// keeps the dialog open so a row can still be picked. With MultiSelect off, the count
			// is 0 or 1, so this catches an empty selection such as an empty grid.
			if (grvLookupNames.SelectedRows.Count != 1)
			{
				System.Windows.Forms.MessageBox.Show("Du måste välja en person i listan");
				this.DialogResult = System.Windows.Forms.DialogResult.None;
			}
			else
			{
				// The id comes from the hidden c_rowid cell of the bound row, and the dialog then
				// closes with the button's OK result.
				this.PersonId = grvLookupNames.SelectedRows[0].Cells["c_rowid"].Value.ToString();
			}
		}

		/// <summary>
		/// Does the same check as btSelect_Click, but a grid has no DialogResult of its own, so on
		/// success this handler sets OK and closes the dialog itself.
		/// </summary>
		private void grvLookupNames_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (grvLookupNames.SelectedRows.Count != 1)
			{
				System.Windows.Forms.MessageBox.Show("Du måste välja en person i listan");
				this.DialogResult = System.Windows.Forms.DialogResult.None;
			}
			else
			{
				this.PersonId = grvLookupNames.SelectedRows[0].Cells["c_rowid"].Value.ToString();
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on the Dispose path, not when
            // called from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindPersonForm));
			this.grvLookupNames = new System.Windows.Forms.DataGridView();
			this.c_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.c_rowid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.c_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.c_organization = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.c_phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button1 = new System.Windows.Forms.Button();
			this.btSelect = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.grvLookupNames)).BeginInit();
			this.SuspendLayout();
			// 
			// grvLookupNames
			// 
			this.grvLookupNames.AllowUserToAddRows = false;
			this.grvLookupNames.AllowUserToDeleteRows = false;
			this.grvLookupNames.AllowUserToResizeRows = false;
			this.grvLookupNames.BackgroundColor = System.Drawing.Color.White;
			this.grvLookupNames.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grvLookupNames.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.grvLookupNames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grvLookupNames.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_name,
            this.c_rowid,
            this.c_email,
            this.c_organization,
            this.c_phone});
			this.grvLookupNames.Location = new System.Drawing.Point(13, 30);
			this.grvLookupNames.MultiSelect = false;
			this.grvLookupNames.Name = "grvLookupNames";
			this.grvLookupNames.RowHeadersVisible = false;
			this.grvLookupNames.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grvLookupNames.ShowCellErrors = false;
			this.grvLookupNames.ShowEditingIcon = false;
			this.grvLookupNames.ShowRowErrors = false;
			this.grvLookupNames.Size = new System.Drawing.Size(767, 395);
			this.grvLookupNames.TabIndex = 0;
			this.grvLookupNames.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvLookupNames_CellDoubleClick);
			// 
			// c_name
			// 
			this.c_name.DataPropertyName = "c_name";
			this.c_name.FillWeight = 180F;
			this.c_name.HeaderText = "Namn";
			this.c_name.Name = "c_name";
			this.c_name.ReadOnly = true;
			this.c_name.Width = 180;
			// 
			// c_rowid
			// 
			this.c_rowid.DataPropertyName = "c_rowid";
			this.c_rowid.HeaderText = "c_rowid";
			this.c_rowid.Name = "c_rowid";
			this.c_rowid.ReadOnly = true;
			this.c_rowid.Visible = false;
			// 
			// c_email
			// 
			this.c_email.DataPropertyName = "c_email";
			this.c_email.FillWeight = 200F;
			this.c_email.HeaderText = "E-post";
			this.c_email.Name = "c_email";
			this.c_email.ReadOnly = true;
			this.c_email.Width = 200;
			// 
			// c_organization
			// 
			this.c_organization.DataPropertyName = "c_organization";
			this.c_organization.FillWeight = 230F;
			this.c_organization.HeaderText = "Organisation";
			this.c_organization.Name = "c_organization";
			this.c_organization.ReadOnly = true;
			this.c_organization.Width = 230;
			// 
			// c_phone
			// 
			this.c_phone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.c_phone.DataPropertyName = "c_phone";
			this.c_phone.HeaderText = "Telefon";
			this.c_phone.Name = "c_phone";
			this.c_phone.ReadOnly = true;
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(707, 431);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "Avbryt";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// btSelect
			// 
			this.btSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btSelect.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btSelect.Location = new System.Drawing.Point(629, 431);
			this.btSelect.Name = "btSelect";
			this.btSelect.Size = new System.Drawing.Size(75, 23);
			this.btSelect.TabIndex = 2;
			this.btSelect.Text = "Välj";
			this.btSelect.UseVisualStyleBackColor = true;
			this.btSelect.Click += new System.EventHandler(this.btSelect_Click);
			// 
			// FindPersonForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 466);
			this.Controls.Add(this.btSelect);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.grvLookupNames);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(800, 500);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(800, 500);
			this.Name = "FindPersonForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Välj avsändare/mottagare";
			((System.ComponentModel.ISupportInitialize)(this.grvLookupNames)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion
    }
}
