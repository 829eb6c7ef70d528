/*
 * Shows a case's folders, or its folders with documents, as a tree whose nodes each carry a
 * FolderNode tag with the diary, case and row references. The constructor loads icons from a
 * directory named in the registry, in an order that AddDocNode and GetImageId depend on. Init must
 * then create the wsWorkdocument that both fills use. FillFolderTree and FillDocumentTree clear
 * the tree and walk the folder hierarchy depth-first from folder 0, making one
 * GetDocumentAndFolderList call per folder and adding nodes through AddDocNode. FolderNode turns a
 * node's row id into a document or folder reference.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data;

namespace BELTEZO.BrivaVia
{
	public class FolderTree : System.Windows.Forms.TreeView
	{
        /// <summary>
        /// Both fills use this object, so Init must run before FillFolderTree or FillDocumentTree.
        /// </summary>
        private wsWorkdocument m_WorkDoc;
        private string m_url = "";
        private string m_sysid = "";
        private string m_userid = "";
        private string m_password = "";
        // Mono destroys a modal dialog's handles as ShowDialog returns, and its TreeView then
        // forgets the selected node that the dialog's owner reads next; the node is kept over that.
        private TreeNode m_selectedNode;

        /// <summary>
        /// While a handle exists, the base TreeView answers; without one, the node kept by the
        /// setter or by OnHandleDestroyed is returned.
        /// </summary>
        public new TreeNode SelectedNode
        {
            get { return IsHandleCreated ? base.SelectedNode : m_selectedNode; }
            set { base.SelectedNode = value; m_selectedNode = value; }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Captured before the base call, while base.SelectedNode still reflects the live
            // control.
            m_selectedNode = base.SelectedNode;
            base.OnHandleDestroyed(e);
        }

        public FolderTree()
        {
			// This call is required by the Windows Form Designer.
            InitializeComponent();

            //Skapa och fyll en ImageList med ikoner för filtyper och folders
            try
            {
                // Image positions matter: category 0, workarea 1, folder 2, document 3, file-type
                // icons from 4 (Excel) to 20 (unknown), and accessgroup 21. GetImageId returns
                // these positions, so a new icon must go at the end or every index after it
                // shifts.
                ImageList = new ImageList();
                RegistryKey RegKey;
                RegKey = Registry.LocalMachine.OpenSubKey("software\\digital diary\\BrivaVia");
                // Without the registry key, the image list stays empty and nodes show no icons.
                if (RegKey != null)
                {
                    // ImagePath is joined directly to each file name, so the stored value must end
                    // with a path separator.
                    string filepath = RegKey.GetValue("ImagePath", "").ToString();
                    RegKey.Close();
                    ImageList.Images.Add(System.Drawing.Image.FromFile( filepath + "category.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "workarea.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "folder.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "document.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "document_excel.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "document_pdf.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "document_word.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "explorer16.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "asp16.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "bitmap16.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "dll.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "eps16.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "gif16.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "jpg16.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "mpg16.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "photoshop16.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "powerpoint16.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "tif16.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "winzip16.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "text16.gif"));
                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "unknown16.gif"));

                    ImageList.Images.Add(System.Drawing.Image.FromFile(filepath + "accessgroup.gif"));
                }
            }
            catch (Exception error)
            {
                // A load failure, such as a missing file, stops loading at that image: icons added
                // before it stay, later ones are absent, and the control is still created.
                System.Windows.Forms.MessageBox.Show(error.Message);
            }
		}
        /// <summary>
        /// Must be called before any fill; calling it again replaces the service object, so later
        /// fills use the new connection.
        /// </summary>
        public void Init(string url, string sysid, string userid, string password)
        {
            m_url = url;
            m_sysid = sysid;
            m_userid = userid;
            m_password = password;
            m_WorkDoc = new wsWorkdocument(m_url, m_sysid, m_userid, m_password);
        }
        #region Folder tree
        //Adds a folder structure to the tree-control
        private int AddFolderSubtree(TreeNode parentNode, int diaryref, int caseref, int parent_folder)
        {
            string[] fieldlist = {"c_name",
                                  "c_lockedbyname",
                                  "c_rowid",
                                  "c_is_folder",
                                  "c_parent_ref"};

            // One service call per folder level: the root call with parent 0 plus one per folder
            // found, so a case with 10 folders costs 11 calls.
            DataTable dttable = m_WorkDoc.GetDocumentAndFolderList(diaryref, caseref, parent_folder, fieldlist);

            if (dttable == null)
            {
                return 0;
            }

            //Encoding of strings and adding nodes to tree
            foreach (DataRow row in dttable.Rows)
            {
                String filename = Utility.EncodeString(row["c_name"].ToString());
                String lockedbyname = Utility.EncodeString(row["c_lockedbyname"].ToString());
                Int32 iDocument = Convert.ToInt32(row["c_rowid"]);
                // Any c_is_folder value above zero counts as a folder; Convert.ToInt32 throws on a
                // DBNull in c_rowid or c_is_folder.
                Boolean isFolder = Convert.ToInt32(row["c_is_folder"]) > 0;
                // Document rows are skipped here; each folder is added and then its own contents
                // are read with its row id as parent_folder, so the walk is depth-first and a null
                // table ends only that branch.
                if (isFolder)
                {
                    TreeNode nodeDocument = AddDocNode(parentNode, isFolder, diaryref, caseref, iDocument, parent_folder, filename, lockedbyname);
                    AddFolderSubtree(nodeDocument, diaryref, caseref, iDocument);
                }
            }
            return 0;
        }
        #endregion
		#region Document tree
        //Adds a folder structure to the tree-control
		private int AddDocSubtree(TreeNode parentNode, string filter, int diaryref, int caseref, int parent_folder)
        {
            // Counts matching documents in this folder and every folder below it; folders
            // themselves are not counted.
            int counter = 0;

            string[] fieldlist = {"c_name",
                                  "c_lockedbyname",
                                  "c_rowid",
                                  "c_is_folder",
                                  "c_parent_ref"};

            DataTable dttable = m_WorkDoc.GetDocumentAndFolderList(diaryref, caseref, parent_folder, fieldlist);

            if (dttable == null)
            {
                return 0;
            }
            
            //Encoding of strings and adding nodes to tree
            foreach (DataRow row in dttable.Rows)
            {
                String filename = Utility.EncodeString(row["c_name"].ToString());
                String lockedbyname = Utility.EncodeString(row["c_lockedbyname"].ToString());
                Int32 iDocument = Convert.ToInt32(row["c_rowid"]);
                Boolean isFolder = Convert.ToInt32(row["c_is_folder"]) > 0;
                // Folders always pass so that their contents can be searched; a document passes
                // when the filter is empty or occurs anywhere in its name, ignoring case, e.g.
                // filter "Avtal" matches "nytt_avtal.doc" at position 5.
                if (isFolder || (filter == "" || filename.ToLower().LastIndexOf(filter.ToLower()) > -1))
                {
                    TreeNode nodeDocument = AddDocNode(parentNode, isFolder, diaryref, caseref, iDocument, parent_folder, filename, lockedbyname);
                    if (isFolder)
                    {
                        // The subtree's count is added here, so the root call's return value is
                        // the number of matching documents in the whole case.
                        int mycounter = AddDocSubtree(nodeDocument, filter, diaryref, caseref, iDocument);
                        counter = counter + mycounter;
                        // With a filter set, a folder whose subtree found no matching document is
                        // passed to this.Nodes.Remove; with no filter, every folder stays.
                        if (filter != "" && mycounter == 0)
                        {
                            this.Nodes.Remove(nodeDocument);
                        }
                    }
                    else
                    {
                        counter++;
                    }
                }
            }                          
            return counter;
        }
		#endregion
		#region Fill tree methods
        #region FillFolderTree Methods
        public void FillFolderTree(int caseref, int diaryref)
        {
            using (new StWaitCursor())
            {
                // Nodes are cleared first, so a caseref of 0 or less leaves an empty tree.
                Nodes.Clear();
                if (caseref > 0)
                {
                    // A null parent puts the first level at the tree root, and parent_folder 0
                    // asks for the case's top level.
                    AddFolderSubtree(null, diaryref, caseref, 0);
                }
            }
        }
        public void FillDocumentTree(int caseref, int diaryref, string filter)
        {
            using (new StWaitCursor())
            {
                Nodes.Clear();
                if (caseref > 0)
                {
                    AddDocSubtree(null, filter, diaryref, caseref, 0);
                }
            }
        }
        /// <summary>
        /// Builds one node with a FolderNode tag, text, colour and icon, appends it under node (or
        /// at the root when node is null) and returns it so that callers can add children.
        /// </summary>
        public TreeNode AddDocNode(TreeNode node, bool isfolder, int diaryref, int caseref, int docref, int folderref, string filename, string lockedbyname)
        {
            FolderNode FNtag = new FolderNode(isfolder, diaryref, caseref, docref);

            TreeNode newNode = new TreeNode();

            newNode.Tag = FNtag;

            // A non-empty lockedbyname turns the node red and appends the name in brackets after
            // the file name; the icon still follows the file name, since GetImageId sees only
            // filename.
            if (lockedbyname != "")
            {
                newNode.ForeColor = System.Drawing.Color.Red;
                newNode.Text = filename + @" [Låst av: " + lockedbyname + "]";
            }
            else
            {
                newNode.Text = filename;
            }

            int imageindex = 0;

            if (isfolder)
            {
                // Index 2 is folder.gif in the constructor's image order.
                imageindex = 2;

            }
            else
            {
                imageindex = GetImageId(filename);
            }


            // Both indices are set so that the icon stays the same when the node is selected.
            newNode.SelectedImageIndex = imageindex;
            newNode.ImageIndex = imageindex;

            if (node != null)
            {
                node.Nodes.Add(newNode);
            }
            else
            {
                Nodes.Add(newNode);
            }
            return newNode;
        }
        #endregion
        #endregion
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ItemHeight = 18;
            this.ShowRootLines = false;
        }
        #endregion


        /// <summary>
        /// Maps the text from the last dot on, lower-cased, to an image position, e.g. "Report.PDF"
        /// gives ".pdf" and 5, "data.tar.gz" gives ".gz" and 20, and a name without a dot gives 20.
        /// </summary>
        private int GetImageId(string filename)
        {

            int extpos = filename.LastIndexOf('.');

            if (extpos != -1 )
            {

                string extension = filename.Substring(extpos).ToLower();  
                //lowcase all the check strings

                switch(extension)
                {

                case ".doc":
                case ".dot":
                case ".rtf":
                case ".asc":
                case ".ans":
                case ".mcv":
                case ".wps":
                    return 6; //Word         

                case ".xls":
                case ".xlt":
                case ".skv":
                case ".xlw":
                case ".wk4":
                case ".wk3":
                case ".wk2":
                case ".wk1":
                case ".wks":
                case ".dbf":
                case ".prn":
                case ".csv":
                case ".dif":
                case ".slk":
                case ".xla":
                    return 4; //Excel

                case ".pdf":
                    return 5; //PDF

                case ".htm":
                case ".html":
                case ".xml":
                case ".sgml":
                case ".eml":
                case ".mht":
                case ".mhtml":
                case ".nws":
                case ".htt":
                case ".htc":
                case ".etx":
                case ".vcf":
                case ".xsl":
                    return 7; //webdoc

                case ".asp":
                case ".asa":
                    return 8; //ASP

                case ".bmp":
                    return 9; //BMP

                case ".dll":
                    return 10; //DLL

                case ".ai":
                case ".eps":
                    return 11; //Illustrator/EPS

                case ".gif":
                    return 12; //GIF

                case ".jpg":
                case ".jpeg":
                    return 13; //JPG

                case ".mov":
                case ".qt":
                case ".mp3":
                case ".m1v":
                case ".mp2":
                case ".mpa":
                case ".mpe":
                case ".mpeg":
                case ".mpg":
                case ".mpv2":
                    return 14; //MOV/MP3/MPG 

                case ".psd":
                    return 15; //Photoshop
                    
                case ".ppt":
                case ".pot":
                case ".pps":
                case ".ppa":
                    return 16; //PowerPoint

                case ".tif":
                case ".tiff":
                    return 17; //TIFF

                case ".zip":
                    return 18; //ZIP

                case ".txt":
                    return 19; //TXT

                default:
                    return 20; //Unknown
                }
            }
            else
            {
                return 20; //Unknown
            }
        }

    }
    /// <summary>
    /// Tag stored on each tree node. m_docref holds the row id for both kinds; GetDocRef and
    /// GetFolderRef each return it only for their own kind and 0 otherwise.
    /// </summary>
    public class FolderNode
    {
        bool m_isfolder;
        int m_diaryref;
        int m_caseref;
        int m_docref;

        public FolderNode(bool isfolder, int diaryref, int caseref, int docref)
        {
            this.m_isfolder = isfolder;
            this.m_caseref  = caseref;
            this.m_docref   = docref;
            this.m_diaryref = diaryref;
        }

        public int GetCaseRef()
        {
            return m_caseref;
        }
        public int GetDiaryRef()
        {
            return m_diaryref;
        }
        /// <summary>
        /// e.g. a folder with row id 42 gives GetDocRef 0 and GetFolderRef 42, and a document with
        /// row id 42 gives the reverse.
        /// </summary>
        public int GetDocRef()
        {
            if (m_isfolder)
            {
                return 0;
            }
            else
            {
                return m_docref;
            }
        }

        public int GetFolderRef()
        {
            if (m_isfolder)
            {
                return m_docref;
            }
            else
            {
                return 0;
            }
        }
    }
}
