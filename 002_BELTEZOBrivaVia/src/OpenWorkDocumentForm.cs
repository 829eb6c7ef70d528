/*
 * Lets a user pick a work document by first choosing one of the open cases fetched from a web
 * service and then a document in that case. InitForm must run before the form is shown: it builds
 * the two web service clients, loads and encodes the case table, and initialises the folder tree.
 * Clicking a case loads its documents into the folder tree, or into the document grid if the tree
 * throws. The tree and the document grid sit at the same place and only one of them is visible.
 * OK, or a double-click on a document, closes the form with DialogResult.OK only when GetDocref
 * finds a document reference above zero.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;

namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// Summary description for OpenWorkDocumentForm.
	/// </summary>
	public class OpenWorkDocumentForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.Button Cancelbutton;
		/// <summary>
		/// Loaded once in InitForm; searches only change its DefaultView.RowFilter.
		/// </summary>
		private System.Data.DataTable allOpenCases;
		/// <summary>
		/// Document list of the case last loaded through the grid path; it is reused while that
		/// case stays selected.
		/// </summary>
		private System.Data.DataTable dbDocs;
		private BELTEZO.BrivaVia.wsOpenCases openCases;
		private BELTEZO.BrivaVia.wsWorkdocument WorkDoc;
		private System.Windows.Forms.TextBox txtSearchCase;
		private System.Windows.Forms.TextBox txtSearchDoc;
		private System.Windows.Forms.Button btSearchCase;
		private System.Windows.Forms.Button btSearchDoc;
		private System.Windows.Forms.DataGrid dataGridCase;
		private System.Windows.Forms.DataGrid dataGridDoc;
		private FolderTree treeFolder;
		/// <summary>
		/// Case whose documents were last loaded, shared by the tree and grid paths; 0 forces the
		/// next load.
		/// </summary>
		private int m_lastcaseref;
		private System.ComponentModel.IContainer components;

		private string m_url ="";
		private string m_sysid = "";
		private string m_userid = "";
		private string m_password = "";
		/// <summary>
		/// Document search text of the last tree load, so a changed text reloads the tree even for
		/// the same case.
		/// </summary>
		private string m_lastSearchText = "";
/**
 * OpenWorkDocumentForm constructor comment.
 */
public OpenWorkDocumentForm() 
{
	InitializeComponent();
	// Enter runs the case search, not OK.
	AcceptButton = this.btSearchCase;
}
/**
 * @param url                url to web service
 * @param sysid          D3 Location Id
 * @param userid         user NT login name
 * @param password       user password
 */
public bool InitForm(string url, string sysid, string userid, string password)
{
	
	try
	{
		System.Data.DataRow dr;
		
		using (StWaitCursor waitCursor = new StWaitCursor())
		{
			this.SetCaseTableStyle();
			this.SetDocTableStyle();
			openCases = new wsOpenCases(url, sysid, userid, password);
			this.WorkDoc = new wsWorkdocument(url, sysid, userid, password);
			string[] columns = new string[6]{"dno", "startdate", "subject", "caseref", "casetype", "diaryref"};
			
			// Rows are edited in place below, so the grid shows the encoded text and filters match
			// against it.
			allOpenCases = openCases.GetOpenCases(0, columns);

			if (allOpenCases != null)
			{
				for (int i=0; i < allOpenCases.Rows.Count; i ++)
				{		
					dr = allOpenCases.Rows[i];
					// Only the text columns are encoded; startdate, caseref and diaryref are left
					// as delivered.
					dr["dno"] = Utility.EncodeString(dr["dno"].ToString());
					dr["subject"] = Utility.EncodeString(dr["subject"].ToString());
					dr["casetype"] = Utility.EncodeString(dr["casetype"].ToString());
				}

				FillCaseSelectionList();
				
			}
			
			else
			{
				// Returns without a message, and without initialising the tree or storing the
				// connection values.
				return false;
			}
			
			this.Text = this.Text + " - " + url;
		}
	}
	catch(Exception err)
	{
		// Any failure while building the clients or loading cases is shown to the user and
		// reported as false.
		MessageBox.Show(err.Message);
		return false;
	}

	// Outside the try, so an exception from the tree's initialisation reaches the caller.
	treeFolder.Init(url, sysid, userid, password);

	m_url = url;
	m_sysid = sysid;
	m_userid = userid;
	m_password = password;

	return true;
}

/**
 * Clean up any resources being used.
 */
protected override void Dispose( bool disposing )
{
	if (disposing)
	{
		
		// The grids are disposed and set to null here; the tables are disposed only if they were
		// loaded.
		dataGridCase.Dispose();
		dataGridCase = null;
		dataGridDoc.Dispose();
		dataGridDoc = null;
		if (allOpenCases != null)
		{
			allOpenCases.Dispose();
			allOpenCases = null;
		}
		if (dbDocs != null)
		{
			dbDocs.Dispose();
			dbDocs = null;
		}
		if(components != null)
		{
			components.Dispose();
		}
	}

	base.Dispose(disposing);
	System.GC.Collect();
}

/**
 * Required method for Designer support - do not modify
 * the contents of this method with the code editor.
 */
private void InitializeComponent()
{
	this.components = new System.ComponentModel.Container();
	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenWorkDocumentForm));
	this.OKbutton = new System.Windows.Forms.Button();
	this.Cancelbutton = new System.Windows.Forms.Button();
	this.txtSearchCase = new System.Windows.Forms.TextBox();
	this.txtSearchDoc = new System.Windows.Forms.TextBox();
	this.btSearchCase = new System.Windows.Forms.Button();
	this.btSearchDoc = new System.Windows.Forms.Button();
	this.dataGridCase = new FocusableDataGrid();
	this.dataGridDoc = new FocusableDataGrid();
	this.treeFolder = new FolderTree();
	((System.ComponentModel.ISupportInitialize)(this.dataGridCase)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.dataGridDoc)).BeginInit();
	this.SuspendLayout();
	// 
	// OKbutton
	// 
	this.OKbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
	this.OKbutton.Location = new System.Drawing.Point(549, 304);
	this.OKbutton.Name = "OKbutton";
	this.OKbutton.Size = new System.Drawing.Size(96, 24);
	this.OKbutton.TabIndex = 6;
	this.OKbutton.Text = "OK";
	this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
	// 
	// Cancelbutton
	// 
	this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	this.Cancelbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
	this.Cancelbutton.Location = new System.Drawing.Point(648, 304);
	this.Cancelbutton.Name = "Cancelbutton";
	this.Cancelbutton.Size = new System.Drawing.Size(96, 24);
	this.Cancelbutton.TabIndex = 7;
	this.Cancelbutton.Text = "Avbryt";
	// 
	// txtSearchCase
	// 
	this.txtSearchCase.Location = new System.Drawing.Point(64, 8);
	this.txtSearchCase.Name = "txtSearchCase";
	this.txtSearchCase.Size = new System.Drawing.Size(168, 20);
	this.txtSearchCase.TabIndex = 1;
	// 
	// txtSearchDoc
	// 
	this.txtSearchDoc.Location = new System.Drawing.Point(456, 8);
	this.txtSearchDoc.Name = "txtSearchDoc";
	this.txtSearchDoc.Size = new System.Drawing.Size(152, 20);
	this.txtSearchDoc.TabIndex = 4;
	// 
	// btSearchCase
	// 
	this.btSearchCase.FlatStyle = System.Windows.Forms.FlatStyle.System;
	this.btSearchCase.Location = new System.Drawing.Point(16, 8);
	this.btSearchCase.Name = "btSearchCase";
	this.btSearchCase.Size = new System.Drawing.Size(40, 24);
	this.btSearchCase.TabIndex = 0;
	this.btSearchCase.Text = "Sök";
	this.btSearchCase.Click += new System.EventHandler(this.btSearchCase_Click);
	// 
	// btSearchDoc
	// 
	this.btSearchDoc.FlatStyle = System.Windows.Forms.FlatStyle.System;
	this.btSearchDoc.Location = new System.Drawing.Point(408, 8);
	this.btSearchDoc.Name = "btSearchDoc";
	this.btSearchDoc.Size = new System.Drawing.Size(40, 24);
	this.btSearchDoc.TabIndex = 3;
	this.btSearchDoc.Text = "Sök";
	this.btSearchDoc.Click += new System.EventHandler(this.btSearchDoc_Click);
	// 
	// dataGridCase
	// 
	this.dataGridCase.BackgroundColor = System.Drawing.SystemColors.Window;
	this.dataGridCase.CaptionVisible = false;
	this.dataGridCase.DataMember = "";
	this.dataGridCase.FlatMode = true;
	this.dataGridCase.HeaderForeColor = System.Drawing.SystemColors.ControlText;
	this.dataGridCase.Location = new System.Drawing.Point(16, 40);
	this.dataGridCase.Name = "dataGridCase";
	this.dataGridCase.RowHeaderWidth = 16;
	this.dataGridCase.Size = new System.Drawing.Size(376, 256);
	this.dataGridCase.TabIndex = 2;
	this.dataGridCase.Click += new System.EventHandler(this.dataGridCase_Click);
	// 
	// dataGridDoc
	// 
	this.dataGridDoc.BackgroundColor = System.Drawing.SystemColors.Window;
	this.dataGridDoc.CaptionVisible = false;
	this.dataGridDoc.DataMember = "";
	this.dataGridDoc.FlatMode = true;
	this.dataGridDoc.HeaderForeColor = System.Drawing.SystemColors.ControlText;
	this.dataGridDoc.Location = new System.Drawing.Point(408, 40);
	this.dataGridDoc.Name = "dataGridDoc";
	this.dataGridDoc.Size = new System.Drawing.Size(336, 256);
	this.dataGridDoc.TabIndex = 5;
	this.dataGridDoc.DoubleClick += new System.EventHandler(this.dataGridDoc_DoubleClick);
	this.dataGridDoc.Click += new System.EventHandler(this.dataGridDoc_Click);
	// 
	// treeFolder
	// 
	this.treeFolder.ImageIndex = 0;
	this.treeFolder.ItemHeight = 18;
	this.treeFolder.Location = new System.Drawing.Point(408, 40);
	this.treeFolder.Name = "treeFolder";
	this.treeFolder.SelectedImageIndex = 0;
	this.treeFolder.ShowRootLines = false;
	this.treeFolder.Size = new System.Drawing.Size(336, 256);
	this.treeFolder.TabIndex = 8;
	this.treeFolder.DoubleClick += new System.EventHandler(this.treeFolder_DoubleClick);
	this.treeFolder.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeFolder_AfterSelect);
	// 
	// OpenWorkDocumentForm
	// 
	this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
	this.ClientSize = new System.Drawing.Size(754, 336);
	this.Controls.Add(this.treeFolder);
	this.Controls.Add(this.dataGridDoc);
	this.Controls.Add(this.dataGridCase);
	this.Controls.Add(this.btSearchDoc);
	this.Controls.Add(this.btSearchCase);
	this.Controls.Add(this.txtSearchDoc);
	this.Controls.Add(this.txtSearchCase);
	this.Controls.Add(this.Cancelbutton);
	this.Controls.Add(this.OKbutton);
	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
	this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
	this.MaximizeBox = false;
	this.Name = "OpenWorkDocumentForm";
	this.Text = "Öppna arbetsdokument från W3D3";
	((System.ComponentModel.ISupportInitialize)(this.dataGridCase)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.dataGridDoc)).EndInit();
	this.ResumeLayout(false);
	this.PerformLayout();

}
public void SetCaseTableStyle()
{
	DataGridTableStyle tableStyle = new DataGridTableStyle();
	// A DataGrid applies a table style only to a list whose name matches its MappingName, so this
	// style takes effect only for a list named "result".
	tableStyle.MappingName = "result";
	tableStyle.AllowSorting = true;
	tableStyle.ColumnHeadersVisible = true;

	// add columns
	DataGridTextBoxColumn caserefColumn = new DataGridTextBoxColumn();
	DataGridTextBoxColumn dnoColumn = new DataGridTextBoxColumn();
	DataGridTextBoxColumn datumColumn = new DataGridTextBoxColumn();
	DataGridTextBoxColumn subjectColumn = new DataGridTextBoxColumn();
	DataGridTextBoxColumn casetypeColumn = new DataGridTextBoxColumn();
	DataGridTextBoxColumn diaryrefColumn = new DataGridTextBoxColumn();

	// Width 0 hides the column, but its cells can still be read by index through the grid's
	// indexer.
	caserefColumn.MappingName = "caseref";
	caserefColumn.Width = 0;

	dnoColumn.MappingName = "dno";
	dnoColumn.HeaderText = "Ärende";
	dnoColumn.Width = 100;
	dnoColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
	// Disabling the cell text box keeps the column from being edited.
	dnoColumn.TextBox.Enabled = false;


	datumColumn.MappingName = "startdate";
	datumColumn.HeaderText = "Reg. Datum";
	datumColumn.Width = 70;
	datumColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
	datumColumn.TextBox.Enabled = false;
	
	subjectColumn.MappingName = "subject";
	subjectColumn.HeaderText = "Ärendemening";
	subjectColumn.Width = 169;
	subjectColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
	subjectColumn.TextBox.Enabled = false;
	
	
	casetypeColumn.MappingName = "casetype";
	casetypeColumn.Width = 0;

	diaryrefColumn.MappingName = "diaryref";
	diaryrefColumn.Width = 0;

	// Add DataGridColumnStyles to the DataGridTableStyle.
	tableStyle.GridColumnStyles.Add(dnoColumn);
	tableStyle.GridColumnStyles.Add(datumColumn);
	tableStyle.GridColumnStyles.Add(subjectColumn);
	// The order of these Add calls sets the indices the getters read: subject 2, caseref 3,
	// casetype 4, diaryref 5. Reordering them breaks GetCaseRef, GetDiaryRef, GetCaseType and
	// GetCaseSubject.
	tableStyle.GridColumnStyles.Add(caserefColumn);
	tableStyle.GridColumnStyles.Add(casetypeColumn);
	tableStyle.GridColumnStyles.Add(diaryrefColumn);

	// Add the DataGridTableStyle f.
	this.dataGridCase.TableStyles.Add(tableStyle);
}

public void SetDocTableStyle()
{
	DataGridTableStyle tableStyle = new DataGridTableStyle();
	tableStyle.MappingName = "result";
	tableStyle.AllowSorting = true;
	tableStyle.ColumnHeadersVisible = true;

	// add columns
	DataGridTextBoxColumn docnameColumn = new DataGridTextBoxColumn();
	DataGridTextBoxColumn lockByColumn = new DataGridTextBoxColumn();
	DataGridTextBoxColumn docrefColumn = new DataGridTextBoxColumn();

	docnameColumn.MappingName = "c_name";
	docnameColumn.HeaderText = "Arbetsdokument";
	docnameColumn.Width = 220;
	docnameColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
	docnameColumn.TextBox.Enabled = false;


	lockByColumn.MappingName = "c_lockedbyname";
	lockByColumn.HeaderText = "Låst av";
	lockByColumn.Width = 70;
	// Shows the name of the user holding the lock in red.
	lockByColumn.TextBox.ForeColor = Color.Red;
	lockByColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
	lockByColumn.TextBox.Enabled = false;

	docrefColumn.MappingName = "c_rowid";
	docrefColumn.Width = 0;

	// Add DataGridColumnStyles to the DataGridTableStyle.
	tableStyle.GridColumnStyles.Add(docnameColumn);
	tableStyle.GridColumnStyles.Add(lockByColumn);
	// c_rowid is added third, so it sits at index 2, which GetDocref reads as the document
	// reference.
	tableStyle.GridColumnStyles.Add(docrefColumn);

	// Add the DataGridTableStyle f.
	this.dataGridDoc.TableStyles.Add(tableStyle);
}

/**
 * Escapes a value for use inside a LIKE pattern of a RowFilter expression
 */
private static string EscapeLikeValue(string value)
{
	// A null value turns into an empty string, so the filter keeps only its surrounding wildcards.
	if (value == null)
	{
		return "";
	}
	StringBuilder sb = new StringBuilder();
	foreach (char c in value)
	{
		// Brackets make a DataView LIKE pattern treat wildcard and bracket characters literally;
		// for example "50%" becomes "50[%]".
		if (c == '*' || c == '%' || c == '[' || c == ']')
		{
			sb.Append('[').Append(c).Append(']');
		}
		else if (c == '\'')
		{
			// A doubled quote keeps the quoted string literal closed; for example "O'Neil" becomes
			// "O''Neil".
			sb.Append("''");
		}
		else
		{
			sb.Append(c);
		}
	}
	return sb.ToString();
}

private void FillCaseSelectionList()
{
	if (allOpenCases != null)
	{
		DataView dv = allOpenCases.DefaultView;
		string searchText = EscapeLikeValue(this.txtSearchCase.Text);
		// Keeps a case when the search text appears anywhere in its number or its subject.
		dv.RowFilter = "(dno LIKE '*" + searchText + "*' OR subject LIKE '*" + searchText + "*')"; ;
		// Bound anew: Mono's DataGrid keeps no rows after the filter left the same view empty.
		// A view without rows stays unbound there, as Mono would give its row 0 as current.
		this.dataGridCase.DataSource = null;
		// On every other platform the view is bound even when it has no rows.
		if (dv.Count > 0 || Environment.OSVersion.Platform != PlatformID.Unix)
			this.dataGridCase.DataSource = dv;
			
		// Mono's DataGrid has no child list "result" for a DataView source and throws here.
		if (dv.Count > 0 && Environment.OSVersion.Platform != PlatformID.Unix)
		{
			this.dataGridCase.NavigateTo(0, "result");
			this.dataGridCase.Expand(-1);
		}

		// Set again after each rebind so the cells stay read-only.
		this.dataGridCase.ReadOnly=true;
	}
}

private void FillDocGrid()
{
	// Shows the grid in place of the tree, which covers the same area.
	this.dataGridDoc.Visible = true;
	this.treeFolder.Visible = false;
	// The hidden tree's selection no longer names the chosen document.
	this.treeFolder.SelectedNode = null;

	if (this.dbDocs != null)
	{
		DataView dv = this.dbDocs.DefaultView;
		// Filters the cached list by document name; no new fetch happens here.
		dv.RowFilter = "c_name LIKE '*" + EscapeLikeValue(txtSearchDoc.Text) + "*'"; ;
		this.dataGridDoc.DataSource = dv;
			
		// Mono's DataGrid has no child list "result" for a DataView source and throws here.
		if (dv.Count > 0 && Environment.OSVersion.Platform != PlatformID.Unix)
		{
			this.dataGridDoc.NavigateTo(0, "result");
			this.dataGridDoc.Expand(-1);
		}

		this.dataGridDoc.ReadOnly=true;
	}
	else
	{
		// With no document list, the grid is unbound and stays empty.
		this.dataGridDoc.DataSource = null;
	}
}

private void FillDocSelectionGrid()
{
	int caseref = this.GetCaseRef();

	if (caseref > 0)
	{
		// A fetch happens only when the case changed; a new search text alone just refilters the
		// cached list.
		if (this.m_lastcaseref != caseref)
		{
			int diaryref = this.GetDiaryRef();
			string[] columns = new string[3] {"c_name", "c_lockedbyname", "c_rowid"};
			//Observera kolumnordningen i ursprunget !!!!!!!!!!!!!

			dbDocs = WorkDoc.GetDocumentList(diaryref, caseref, columns);
			// A null result is kept in dbDocs, so FillDocGrid then clears the grid.
			if (dbDocs != null)
			{
				for (int i=0; i < dbDocs.Rows.Count; i ++)
				{
					DataRow dr = dbDocs.Rows[i];
					dr["c_name"] = Utility.EncodeString(dr["c_name"].ToString());
					dr["c_lockedbyname"] = Utility.EncodeString(dr["c_lockedbyname"].ToString());
				}
			}

		}
			
		//Visa
		this.FillDocGrid();

		// Recorded even when nothing was fetched, so the next call for the same case reuses
		// dbDocs.
		this.m_lastcaseref = caseref;
	}
}


private void FillDocSelectionList()
{
	try
	{
		// Any exception from the tree falls through to the grid, whatever its cause.
		this.FillDocSelectionTree();
	}
	catch
	{
		// The case the tree loaded last is not the grid's, so the grid fetches its own list.
		this.m_lastcaseref = 0;
		this.FillDocSelectionGrid();
	}

}

private void FillDocSelectionTree()
{
	int caseref = this.GetCaseRef();

	if (caseref > 0)
	{
		// Unlike the grid path, a changed search text also forces a reload.
		if ( (this.m_lastcaseref != caseref) || (this.m_lastSearchText != this.txtSearchDoc.Text) )
		{
			this.dataGridDoc.Visible = false;
			this.treeFolder.Visible = true;

			int diaryref = this.GetDiaryRef();
			string casetype = this.GetCaseType();
			string casesubject = this.GetCaseSubject();
			treeFolder.FillDocumentTree(caseref, diaryref, this.txtSearchDoc.Text);
			if (this.txtSearchDoc.Text != "")
			{
				// With a search text, all matching folders are opened so the hits show at once.
				treeFolder.ExpandAll();
			}
		}
			
		//Visa
		
		this.m_lastcaseref = caseref;
		this.m_lastSearchText = this.txtSearchDoc.Text;		
	}
}

/**
 * Return document reference at current row
*/
public int GetDocref() //DataRow
{
	int docref = 0;
	// A selected tree node takes priority; FillDocGrid clears that selection, so when the grid is
	// visible the grid row is used.
	TreeNode node = this.treeFolder.SelectedNode;
	if (node != null)
	{
		FolderNode folderNode = node.Tag as FolderNode;
		return folderNode.GetDocRef();
	}
	else
	{
		// The row must be both current and selected; the click handlers select the current row so
		// that this test passes.
		if (this.dataGridDoc.CurrentRowIndex >= 0 && this.dataGridDoc.IsSelected(dataGridDoc.CurrentRowIndex) )
		{
			docref  = Convert.ToInt32(this.dataGridDoc[this.dataGridDoc.CurrentRowIndex, 2].ToString());			
		}
	}
	// Returns 0 when nothing is chosen, and callers accept only values above zero.
	return docref;
}

/**
 * Return case reference at current row
 */
public int GetCaseRef() //DataRow
{
	int caseref = 0;
	// Returns 0 when the case grid has no current row, and FillDocSelectionGrid and
	// FillDocSelectionTree then load nothing.
	if (this.dataGridCase.CurrentRowIndex >= 0)
	{
		// Index 3 is the hidden caseref column, given by the Add order in SetCaseTableStyle.
		caseref  = Convert.ToInt32(this.dataGridCase[this.dataGridCase.CurrentRowIndex, 3].ToString());
	}
	return caseref;
}

/**
 * Return case diary reference at current row
 */
public int GetDiaryRef() //DataRow
{
	int diaryref = 0;
	if (this.dataGridCase.CurrentRowIndex >= 0)
	{
		// Index 5 is the hidden diaryref column.
		diaryref  = Convert.ToInt32(this.dataGridCase[this.dataGridCase.CurrentRowIndex, 5].ToString());
	}
	return diaryref;
}

private string GetCaseType()
{
	//den dumma datagridkänslan...fältpos
	string casetype = "";
	if (this.dataGridCase.CurrentRowIndex >= 0)
	{
		casetype  = this.dataGridCase[this.dataGridCase.CurrentRowIndex, 4].ToString();
	}
	return casetype;
}

private string GetCaseSubject()
{
	//den dumma datagridkänslan...fältpos
	string casesubject = "";
	if (this.dataGridCase.CurrentRowIndex >= 0)
	{
		casesubject  = this.dataGridCase[this.dataGridCase.CurrentRowIndex, 2].ToString();
	}
	return casesubject;
}


#region eventmethods

private void btSearchCase_Click(object sender, System.EventArgs e)
{
	FillCaseSelectionList();
}
	
private void btSearchDoc_Click(object sender, System.EventArgs e)
{
	FillDocSelectionList();
}

private void dataGridCase_Click(object sender, System.EventArgs e)
{
	FillDocSelectionList();
}

private void dataGridDoc_DoubleClick(object sender, System.EventArgs e)
{
	if (this.dataGridDoc.CurrentRowIndex > -1)
	{
		// Selects the row before GetDocref runs, because GetDocref ignores a current row that is
		// not selected.
		this.dataGridDoc.Select(this.dataGridDoc.CurrentRowIndex);
		if (GetDocref() > 0)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}

private void dataGridDoc_Click(object sender, System.EventArgs e)
{
	if (this.dataGridDoc.CurrentRowIndex > -1)
	{
		// Selects the clicked row so that a later OK finds it through GetDocref.
		this.dataGridDoc.Select(this.dataGridDoc.CurrentRowIndex);
	}
}

private void OKbutton_Click(object sender, System.EventArgs e)
{
	if (GetDocref() > 0)
	{
		this.DialogResult = DialogResult.OK;
		this.Close();
	}
	else
	{
		// Keeps the form open when no document reference above zero is chosen.
		MessageBox.Show("Du måste välja ett dokument i listan!");
	}
}

private void treeFolder_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
{
	TreeNode node = this.treeFolder.SelectedNode;
	// Opens a folder node when it is selected, if it has children.
	if ( (node != null) && (node.Nodes.Count > 0) )
	{
		node.Expand();
	}
}

private void treeFolder_DoubleClick(object sender, System.EventArgs e)
{
	// A double-click on a document node accepts it; on a folder node it only opens the folder.
	if (GetDocref() > 0)
	{
		this.DialogResult = DialogResult.OK;
		this.Close();
	}
	else
	{
		TreeNode node = this.treeFolder.SelectedNode;
		if ( (node != null) && (node.Nodes.Count > 0) )
		{
			node.Expand();
		}
	}
}

#endregion

}
}
