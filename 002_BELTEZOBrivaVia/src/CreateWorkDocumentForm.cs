/*
 * Lets the user pick an open case, and optionally a folder, to save a new work document into.
 * InitForm must be called before the form is shown. It styles the grid, loads all open cases from
 * the web service into allOpenCases, and filters them into the grid. It then initialises the
 * folder tree with the same connection details. The search box filters the default view of that
 * shared table, and clicking a row refills the folder tree for that case. OK or a double-click
 * closes with DialogResult.OK only when a case reference above zero is selected, after which
 * callers read the choice through the Get methods.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

namespace BELTEZO.BrivaVia
{
	public class CreateWorkDocumentForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.Button Cancelbutton;
		private System.Windows.Forms.Button btSearch;
		private System.Windows.Forms.DataGrid dataGridCase;
		private System.Data.DataTable allOpenCases;
        private System.Windows.Forms.TextBox txtSearchCase;
		private FolderTree treeFolder;

		private System.ComponentModel.IContainer components = null;

		public CreateWorkDocumentForm()	// Default constructor
		{
			InitializeComponent();
            // Pressing Enter in the form runs the search rather than OK, so typing a term and
            // pressing Enter filters the list.
            AcceptButton = btSearch;
		}

		/// <summary>
		/// Returns false when the service yields no table or any step throws (the exception message
		/// is shown). On the null-table path the using block still disposes the wait cursor before
		/// returning.
		/// </summary>
		public bool InitForm(string url, string sysid, string userid, string password)
		{
		    try 
            {
                using (new StWaitCursor())
                {
                    SetTableStyle();

                    wsOpenCases OpenCaseList = new wsOpenCases(url, sysid, userid, password);
                    string[] cols = { "dno", "startdate", "subject", "caseref", "casetype", "diaryref" };

                    // get all open cases
                    allOpenCases = OpenCaseList.GetOpenCases(0, cols);

                    if (allOpenCases != null)
                    {
                        for (int i = 0; i < allOpenCases.Rows.Count; i++)
                        {
                            DataRow o = allOpenCases.Rows[i];
                            // The number, subject and type columns are rewritten in the table
                            // through Utility.EncodeString, so the later search filter matches
                            // against these rewritten values.
                            o["dno"] = Utility.EncodeString(o["dno"].ToString());
                            o["subject"] = Utility.EncodeString(o["subject"].ToString());
                            o["casetype"] = Utility.EncodeString(o["casetype"].ToString());
                        }
                        FillCaseSelectionList();
                    }
                    else
                        return false;
                    this.Text = this.Text + " - " + url;
                }
                // The folder tree is initialised after the wait cursor is released and only when
                // the case list loaded.
                treeFolder.Init(url, sysid, userid, password);
		    }
		    catch(Exception ex)
		    {
			    MessageBox.Show(ex.Message);
			    return false;
		    }

			return true;
		}
		
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                dataGridCase.Dispose();
                dataGridCase = null;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
            GC.Collect();
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateWorkDocumentForm));
            this.OKbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.txtSearchCase = new System.Windows.Forms.TextBox();
            this.btSearch = new System.Windows.Forms.Button();
            this.dataGridCase = new FocusableDataGrid();
            this.treeFolder = new BELTEZO.BrivaVia.FolderTree();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCase)).BeginInit();
            this.SuspendLayout();
            // 
            // OKbutton
            // 
            this.OKbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.OKbutton.Location = new System.Drawing.Point(493, 280);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(96, 24);
            this.OKbutton.TabIndex = 3;
            this.OKbutton.Text = "OK";
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cancelbutton.Location = new System.Drawing.Point(592, 280);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(96, 24);
            this.Cancelbutton.TabIndex = 4;
            this.Cancelbutton.Text = "Avbryt";
            // 
            // txtSearchCase
            // 
            this.txtSearchCase.Location = new System.Drawing.Point(64, 8);
            this.txtSearchCase.Name = "txtSearchCase";
            this.txtSearchCase.Size = new System.Drawing.Size(248, 20);
            this.txtSearchCase.TabIndex = 1;
            // 
            // btSearch
            // 
            this.btSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btSearch.Location = new System.Drawing.Point(8, 8);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(48, 24);
            this.btSearch.TabIndex = 0;
            this.btSearch.Text = "Sök";
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // dataGridCase
            // 
            this.dataGridCase.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridCase.CaptionVisible = false;
            this.dataGridCase.DataMember = "";
            this.dataGridCase.FlatMode = true;
            this.dataGridCase.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridCase.Location = new System.Drawing.Point(8, 40);
            this.dataGridCase.Name = "dataGridCase";
            this.dataGridCase.ReadOnly = true;
            this.dataGridCase.RowHeaderWidth = 16;
            this.dataGridCase.Size = new System.Drawing.Size(448, 232);
            this.dataGridCase.TabIndex = 2;
            this.dataGridCase.DoubleClick += new System.EventHandler(this.dataGridCase_DoubleClick);
            this.dataGridCase.Click += new System.EventHandler(this.dataGridCase_Click);
            // 
            // treeFolder
            // 
            this.treeFolder.ImageIndex = 0;
            this.treeFolder.ItemHeight = 18;
            this.treeFolder.Location = new System.Drawing.Point(464, 40);
            this.treeFolder.Name = "treeFolder";
            this.treeFolder.SelectedImageIndex = 0;
            this.treeFolder.ShowRootLines = false;
            this.treeFolder.Size = new System.Drawing.Size(224, 232);
            this.treeFolder.TabIndex = 5;
            this.treeFolder.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeFolder_AfterSelect);
            // 
            // CreateWorkDocumentForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(698, 312);
            this.Controls.Add(this.treeFolder);
            this.Controls.Add(this.dataGridCase);
            this.Controls.Add(this.btSearch);
            this.Controls.Add(this.txtSearchCase);
            this.Controls.Add(this.Cancelbutton);
            this.Controls.Add(this.OKbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateWorkDocumentForm";
            this.Text = "Spara som nytt arbetsdokument i W3D3";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The order in which column styles are added fixes the grid column indexes the Get methods
        /// read: 0 number, 2 subject, 3 caseref, 4 casetype, 5 diaryref. Reordering these additions
        /// breaks those lookups.
        /// </summary>
        public void SetTableStyle()
		{
			System.Windows.Forms.DataGridTableStyle tableStyle = new System.Windows.Forms.DataGridTableStyle();
            // The style only applies to a list named "result", the table name GetOpenCases reads
            // from the returned data set.
            tableStyle.MappingName = "result";
			tableStyle.AllowSorting = true;
			tableStyle.ColumnHeadersVisible = true;
			
			System.Windows.Forms.DataGridTextBoxColumn colDNO = new System.Windows.Forms.DataGridTextBoxColumn();
			System.Windows.Forms.DataGridTextBoxColumn colStartDate = new System.Windows.Forms.DataGridTextBoxColumn();
			System.Windows.Forms.DataGridTextBoxColumn colSubject = new System.Windows.Forms.DataGridTextBoxColumn();
			System.Windows.Forms.DataGridTextBoxColumn colCaseref = new System.Windows.Forms.DataGridTextBoxColumn();
			System.Windows.Forms.DataGridTextBoxColumn colCasetype = new System.Windows.Forms.DataGridTextBoxColumn();
			System.Windows.Forms.DataGridTextBoxColumn colDiaryref = new System.Windows.Forms.DataGridTextBoxColumn();

			colCaseref.MappingName = "caseref";
			// A width of zero hides caseref, casetype and diaryref while keeping them readable
			// through the grid indexer.
			colCaseref.Width = 0;
			
			colDNO.MappingName = "dno";
			colDNO.HeaderText = "Ärende";
			colDNO.Width = 100;
			colDNO.Alignment = HorizontalAlignment.Left;
            colDNO.TextBox.Enabled = false;

			colStartDate.MappingName = "startdate";
			colStartDate.HeaderText = "Reg. Datum";
			colStartDate.Width = 70;
			colStartDate.Alignment = HorizontalAlignment.Left;
            colStartDate.TextBox.Enabled = false;

			colSubject.MappingName = "subject";
			colSubject.HeaderText = "Ärendemening";
			colSubject.Width = 239;
			colSubject.Alignment = HorizontalAlignment.Left;
            colSubject.TextBox.Enabled = false;

			colCasetype.MappingName = "casetype";
			colCasetype.Width = 0;

			colDiaryref.MappingName = "diaryref";
			colDiaryref.Width = 0;
			
			tableStyle.GridColumnStyles.Add(colDNO);
			tableStyle.GridColumnStyles.Add(colStartDate);
			tableStyle.GridColumnStyles.Add(colSubject);
			tableStyle.GridColumnStyles.Add(colCaseref);
			tableStyle.GridColumnStyles.Add(colCasetype);
			tableStyle.GridColumnStyles.Add(colDiaryref);
			dataGridCase.TableStyles.Add(tableStyle);
		}

		private void FillCaseSelectionList()
		{
			// Set a DataView filter on case number and subject
			DataView view = allOpenCases.DefaultView;

            string search = EscapeLikeValue(txtSearchCase.Text);
            // An empty search gives the pattern '**', which matches every row. For example,
            // searching O'Neil produces subject LIKE '*O''Neil*'.
            view.RowFilter = "(dno LIKE '*"+search+"*' OR subject LIKE '*"+search+"*')";
			// When nothing matches, the data source is cleared so the grid shows no stale rows.
			if (view.Count > 0)
			{
				// Set the DataSource for the Datagrid to the DataTable
				dataGridCase.DataSource = view;

				// Mono's DataGrid has no child list "result" for a DataView source and throws here.
				if (Environment.OSVersion.Platform != PlatformID.Unix)
				{
				// Perform navigation.
                dataGridCase.NavigateTo(0, "result");
				// Make selected row visible
				dataGridCase.Expand(-1);
				}
				dataGridCase.ReadOnly = true;

			}
			else
				dataGridCase.DataSource = null;
		}

		// Escape a value for use inside a LIKE pattern of a DataView filter
		private static string EscapeLikeValue(string value)
		{
			if (value == null)
				return "";

			StringBuilder sb = new StringBuilder();
			foreach (char c in value)
			{
				// Wildcard and bracket characters are wrapped in brackets so they match literally,
				// e.g. a*b becomes a[*]b. A single quote is doubled so it cannot end the filter's
				// string literal.
				if (c == '*' || c == '%' || c == '[' || c == ']')
					sb.Append('[').Append(c).Append(']');
				else if (c == '\'')
					sb.Append("''");
				else
					sb.Append(c);
			}
			return sb.ToString();
		}

		// Get selected row in dataGridCase
		public int GetCaseref()
		{
			// Zero means no case, both when no current row is selected and when the hidden column
			// cannot be converted (a message is shown in that case). OK and double-click test for
			// a value above zero.
			int caseref = 0;

			int r = dataGridCase.CurrentRowIndex;
			if (r >= 0 && dataGridCase.IsSelected(r)) 
			{
				try 
				{
					caseref = Convert.ToInt32(dataGridCase[r,3].ToString());  // Caseref
				}
				catch(Exception ex) 
				{
					MessageBox.Show(ex.Message);
                }
            }

			return caseref;
		}

        // Get selected folder from folderTree
        public int GetFolderRef()
        {
            TreeNode selNode = treeFolder.SelectedNode;
            // Returns 0 when no folder node is selected, so choosing a folder is optional for the
            // caller.
            if (selNode != null)
            {
                FolderNode node = selNode.Tag as FolderNode;
                return node.GetFolderRef();
            }
            else
                return 0;
        }

		// Get selected row in dataGridCase
		public string GetCaseSubject()
		{
			string strSubject = "";

			int r = dataGridCase.CurrentRowIndex;
			if (r >= 0 && dataGridCase.IsSelected(r)) 
			{
				try 
				{
					strSubject = dataGridCase[r,2].ToString();  // Subject
				}
				catch(Exception ex) 
				{
					MessageBox.Show(ex.Message);
				}
			}

			return strSubject;
		}

		// Get selected row in dataGridCase
		public int GetDiaryref()
		{
			int iref = 0;

			int r = dataGridCase.CurrentRowIndex;
			if (r >= 0 && dataGridCase.IsSelected(r)) 
			{
				try 
				{
					iref = Convert.ToInt32(dataGridCase[r,5].ToString());  // Diaryref
				}
				catch(Exception ex) 
				{
					MessageBox.Show(ex.Message);
				}
			}

			return iref;
		}

		// Get selected row in dataGridCase
		public string GetCaseType()
		{
			string casetype = "";

			int r = dataGridCase.CurrentRowIndex;
			if (r >= 0 && dataGridCase.IsSelected(r)) 
			{
				try 
				{
					casetype = dataGridCase[r,4].ToString();  // Casetype
				}
				catch(Exception ex) 
				{
					MessageBox.Show(ex.Message);
				}
			}

			return casetype;
		}
		
		// START GUI EVENTS

		private void btSearch_Click(object sender, EventArgs e)
		{
			FillCaseSelectionList();
		}

		private void dataGridCase_DoubleClick(object sender, EventArgs e)
		{
			if (dataGridCase.CurrentRowIndex>-1)
			{ 
				// The row is selected explicitly because the Get methods return nothing unless the
				// current row is also selected.
				dataGridCase.Select(dataGridCase.CurrentRowIndex);
				if (GetCaseref() > 0) 
				{
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
			}
		}

		private void dataGridCase_Click(object sender, EventArgs e)
		{
			if (dataGridCase.CurrentRowIndex>-1)
			{ 
				// Selecting first lets GetCaseref and GetDiaryref read this row for the folder
				// tree.
				dataGridCase.Select(dataGridCase.CurrentRowIndex);
                try
                {
                    // Any exception from filling the tree is discarded, leaving the dialog usable
                    // with whatever the tree shows.
                    treeFolder.FillFolderTree(GetCaseref(), GetDiaryref());
                }
                catch
                {
                }
			}
		}

		private void OKbutton_Click(object sender, EventArgs e)
		{
			// Only a case is required here; the folder reference may still be 0.
			if (GetCaseref() > 0) 
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else
				MessageBox.Show("Du måste välja ett ärende i listan!");
		}

		private void treeFolder_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Get selected treenode
			TreeNode node = treeFolder.SelectedNode;

			// Expand
			if (node != null && node.Nodes.Count > 0)
                node.Expand();
		}

	}
}
