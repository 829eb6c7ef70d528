/*
 * Connects an Office host (Outlook, Word, Excel, PowerPoint or Visio) to a W3D3 service that is
 * addressed by a url and a system id. At startup it reads the last url, system and user from the
 * registry, adds a W3D3 menu and toolbar, and in Outlook starts watching mail folders. Each button
 * runs an action that first opens a form with the current credentials. If that form's InitForm
 * refuses them, the action clears user and password and returns false, and the click handler shows
 * the login dialog and runs the action once more. Actions either save the active document through
 * the host and pass it to a form or to the external workspace client program, or, in Outlook, turn
 * the selected mails and their parts into documents uploaded to the service. Temporary copies
 * written along the way are listed in TmpDocs and deleted when the host shuts down.
 */
namespace BELTEZO.BrivaVia
{
    using System;
    using System.IO;
    using System.Text;
    using System.Collections;
    using System.Diagnostics;
    using Extensibility;
    using System.Runtime.InteropServices;
    using Office = Microsoft.Office.Core;
    using Microsoft.Win32;
    using System.Windows.Forms;
    using Outlook = Microsoft.Office.Interop.Outlook;
    using System.Data;
    using System.Collections.Generic;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;

    #region Read me for Add-in installation and setup information.
    // When run, the Add-in wizard prepared the registry for the Add-in.
    // At a later time, if the Add-in becomes unavailable for reasons such as:
    //   1) You moved this project to a computer other than which is was originally created on.
    //   2) You chose 'Yes' when presented with a message asking if you wish to remove the Add-in.
    //   3) Registry corruption.
    // you will need to re-register the Add-in by building the BrivaViaSetup project, 
    // right click the project in the Solution Explorer, then choose install.
    #endregion

    /// <summary>
    ///   The object for implementing an Add-in.
    /// </summary>
    /// <seealso class='IDTExtensibility2' />
    [GuidAttribute("694CFE94-84BD-4820-8C43-B035DD764BBD"), ProgId("BrivaVia.Connect")]
    public partial class Connect : Object, Extensibility.IDTExtensibility2
    {
        /// <summary>
        /// Popup added to the host's active menu bar. OnDisconnection deletes it; if startup never
        /// ran it stays null, and the exception from that delete is swallowed.
        /// </summary>
        private Office.CommandBarPopup W3D3Menu;

        /// <summary>
        /// Menu items, one per action, created by AddButton with captions only (faceId 0). The
        /// fields keep the COM wrappers, and with them the Click handlers, alive as long as the
        /// add-in. The mail folder buttons are set only in Outlook and the label button only in
        /// Word; in other hosts they stay null.
        /// </summary>
        private Office.CommandBarButton LoginButton;
        private Office.CommandBarButton OpenWorkdocButton;
        private Office.CommandBarButton CreateWorkdocButton;
        private Office.CommandBarButton OpenFileButton;
        private Office.CommandBarButton CreateCaseDocumentButton;
        private Office.CommandBarButton CreateDocumentButton;
        private Office.CommandBarButton CreateMailFolderButton;
        private Office.CommandBarButton EditMailFolderButton;
        private Office.CommandBarButton CreateMailLabelsButton;

        /// <summary>
        /// Toolbar icons matching the menu items above. Each shares its menu item's click handler,
        /// except LoginIcon, which has its own handler doing the same as LoginButton's.
        /// </summary>
        private Office.CommandBarButton LoginIcon;
        private Office.CommandBarButton OpenWorkdocIcon;
        private Office.CommandBarButton CreateWorkdocIcon;
        private Office.CommandBarButton OpenFileIcon;
        private Office.CommandBarButton CreateCaseDocumentIcon;
        private Office.CommandBarButton CreateDocumentIcon;
        private Office.CommandBarButton CreateMailFolderIcon;
        private Office.CommandBarButton EditMailFolderIcon;
        private Office.CommandBarButton CreateMailLabelsIcon;

        /// <summary>
        /// Whether the user id may be kept in the registry. It is true at startup when a user was
        /// stored, is replaced by the login dialog's choice, and is passed to every
        /// Utility.UpdateRegistry call.
        /// </summary>
        private bool savelogin;

        /// <summary>
        /// Credentials shared by every action and form. An empty user is sent to the workspace
        /// client as the token LOGON_USER. Actions clear user and password when a form rejects
        /// them, which leads to the login retry.
        /// </summary>
        private string m_userid = "";
        /// <summary>
        /// Held only in memory: the registry code here reads and writes url, system and user, but
        /// never the password.
        /// </summary>
        private string m_password = "";
        /// <summary>
        /// System id chosen in the system or login dialog, stored in the registry as
        /// AddinCurrentSysId.
        /// </summary>
        private string m_sysid = "";
        /// <summary>
        /// Service url. Choosing a different url in W3D3SelectSystem clears user and password, so
        /// the next action asks for a login.
        /// </summary>
        private string m_url = "";

        /// <summary>
        /// Paths of temporary document copies and mail merge data sources. OnBeginShutdown deletes
        /// each of them together with its folder, reading every entry as a string.
        /// </summary>
        private ArrayList TmpDocs;
        /// <summary>
        /// Created only when the host is Outlook. It is used by CreateMailFolder, whose button
        /// exists only in Outlook, and by W3D3Login, which checks for Outlook first.
        /// </summary>
        private WatchMailFolders watchedFolders;

        /// <summary>
        /// Host root object from OnConnection. It is cast to the host's Application type wherever
        /// host calls are made.
        /// </summary>
        private object applicationObject;
        private object addInInstance;
        /// <summary>
        /// Host Name as reported at startup. Every host-specific branch compares it with the exact
        /// strings "Outlook", "Microsoft Word", "Microsoft Excel", "Microsoft PowerPoint" or
        /// "Microsoft Visio".
        /// </summary>
        private string applicationName = "";
        /// <summary>
        /// Program started with command-line verbs to open or create documents. It is set at
        /// startup from the registry, or else from the add-in's own folder.
        /// </summary>
        private string workSpaceClientPath = "";
        /// <summary>
        /// Static, so the delegate assigned to ServicePointManager stays referenced for the life of
        /// the process.
        /// </summary>
        static private RemoteCertificateValidationCallback gd;

        /// <summary>
        /// Shared by every Connect instance, so only the first instance to complete startup
        /// installs the certificate callback.
        /// </summary>
        private static bool bFirstInstance = true;

        /// <summary>
        ///		Implements the constructor for the Add-in object.
        ///		Place your initialization code within this method.
        /// </summary>
        public Connect()
        {
            // Created before any host call, so the save methods and OnBeginShutdown can always add
            // to the list and walk it.
            TmpDocs = new ArrayList();
        }

        /// <summary>
        ///      Implements the OnConnection method of the IDTExtensibility2 interface.
        ///      Receives notification that the Add-in is being loaded.
        /// </summary>
        /// <param term='application'>
        ///      Root object of the host application.
        /// </param>
        /// <param term='connectMode'>
        ///      Describes how the Add-in is being loaded.
        /// </param>
        /// <param term='addInInst'>
        ///      Object representing this Add-in.
        /// </param>
        /// <seealso class='IDTExtensibility2' />
        public void OnConnection(object application, Extensibility.ext_ConnectMode connectMode, object addInInst, ref Array custom)
        {
            // Kept for OnStartupComplete, which works out from the object's runtime type which
            // host this is.
            applicationObject = application;
            addInInstance = addInInst;

            // A host that loads the add-in at its own startup calls OnStartupComplete itself
            // later. When the add-in is loaded at another time that call does not come, so it is
            // made here to build the menu at once.
            if (connectMode != Extensibility.ext_ConnectMode.ext_cm_Startup)
            {
                OnStartupComplete(ref custom);
            }
        }

        /// <summary>
        ///     Implements the OnDisconnection method of the IDTExtensibility2 interface.
        ///     Receives notification that the Add-in is being unloaded.
        /// </summary>
        /// <param term='disconnectMode'>
        ///      Describes how the Add-in is being unloaded.
        /// </param>
        /// <param term='custom'>
        ///      Array of parameters that are host application specific.
        /// </param>
        /// <seealso class='IDTExtensibility2' />
        public void OnDisconnection(Extensibility.ext_DisconnectMode disconnectMode, ref System.Array custom)
        {
            // Deleting the popup also removes the menu items under it. Any failure is ignored,
            // including a null menu when startup never ran, so unloading cannot throw from here.
            try
            {
                W3D3Menu.Delete(false);
            }
            catch { }
        }

        /// <summary>
        ///      Implements the OnAddInsUpdate method of the IDTExtensibility2 interface.
        ///      Receives notification that the collection of Add-ins has changed.
        /// </summary>
        /// <param term='custom'>
        ///      Array of parameters that are host application specific.
        /// </param>
        /// <seealso class='IDTExtensibility2' />		
        public void OnAddInsUpdate(ref System.Array custom)
        {
        }

        /// <summary>
        ///      Implements the OnStartupComplete method of the IDTExtensibility2 interface.
        ///      Receives notification that the host application has completed loading.
        /// </summary>
        /// <param term='custom'>
        ///      Array of parameters that are host application specific.
        /// </param>
        /// <seealso class='IDTExtensibility2' />
        public void OnStartupComplete(ref System.Array custom)
        {
            // Each host exposes its CommandBars on a different object: Outlook on its active
            // explorer window, the other hosts on the application itself.
            Office.CommandBars commandBars;
            if (applicationObject is Outlook.Application)
            {
                applicationName = ((Outlook.Application)applicationObject).Name;
                // In Outlook the menu goes onto the explorer that is active at startup.
                commandBars = ((Outlook.Application)applicationObject).ActiveExplorer().CommandBars;
            }
            else if (applicationObject is Microsoft.Office.Interop.Word.Application)
            {
                applicationName = ((Microsoft.Office.Interop.Word.Application)applicationObject).Name;
                commandBars = ((Microsoft.Office.Interop.Word.Application)applicationObject).CommandBars;
            }
            else if (applicationObject is Microsoft.Office.Interop.Excel.Application)
            {
                applicationName = ((Microsoft.Office.Interop.Excel.Application)applicationObject).Name;
                commandBars = ((Microsoft.Office.Interop.Excel.Application)applicationObject).CommandBars;
            }
            else if (applicationObject is Microsoft.Office.Interop.PowerPoint.Application)
            {
                applicationName = ((Microsoft.Office.Interop.PowerPoint.Application)applicationObject).Name;
                commandBars = ((Microsoft.Office.Interop.PowerPoint.Application)applicationObject).CommandBars;
            }
            else
            {
                // Every host not matched above is taken to be Visio, whose CommandBars is cast to
                // the shared Office type.
                applicationName = ((Microsoft.Office.Interop.Visio.Application)applicationObject).Name;
                commandBars = (Office.CommandBars)((Microsoft.Office.Interop.Visio.Application)applicationObject).CommandBars;
            }

            // The system and user chosen last time; the password is never stored here, so the
            // first action asks for it through the login retry.
            RegistryKey readKey = Registry.CurrentUser.OpenSubKey("software\\digital diary\\BrivaVia");
            // When the key is missing, all three values keep their empty defaults and savelogin
            // stays false.
            if (readKey != null)
            {
                m_url = readKey.GetValue("AddinCurrentUrl", "").ToString();
                m_sysid = readKey.GetValue("AddinCurrentSysId", "").ToString();
                m_userid = readKey.GetValue("AddinCurrentUser", "").ToString();
                // A stored user means the login was kept last time, so that choice is restored
                // along with it.
                savelogin = (m_userid != "");
                readKey.Close();
            }

            // The workspace client's own setting names its program; otherwise it is looked for
            // beside the add-in.
            RegistryKey wsReg = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Digital Diary\\W3D3WorkSpaceClientWS");
            // The workspace client's entry is read from the machine hive, and its ClientPath value
            // is used only when present.
            if (wsReg != null && wsReg.GetValue("ClientPath") != null)
                workSpaceClientPath = wsReg.GetValue("ClientPath").ToString();
            else
                workSpaceClientPath = Path.Combine(Path.GetDirectoryName(typeof(Connect).Assembly.Location), "W3D3WorkSpaceClientWS.exe");
            // The key is closed once read, whichever path was chosen.
            if (wsReg != null)
                wsReg.Close();

            // One certificate check for the whole process, however many hosts load the add-in.
            if (bFirstInstance)
            {
                bFirstInstance = false;
                gd = new RemoteCertificateValidationCallback(ge);
                System.Net.ServicePointManager.ServerCertificateValidationCallback = gd;
            }

            // The watch folders start with the stored url, system and user and an empty password.
            // W3D3Login initialises them again with the full credentials.
            if (applicationName == "Outlook")
            {
                watchedFolders = new WatchMailFolders((Outlook.Application)applicationObject);
                watchedFolders.InitWatchFolders(m_url, m_sysid, m_userid, m_password);
            }

            // Missing.Value fills the optional COM arguments. The final true makes the popup
            // temporary, so the host does not keep it after this session.
            object missing = System.Reflection.Missing.Value;
            W3D3Menu = (Office.CommandBarPopup)commandBars.ActiveMenuBar.Controls.Add(Office.MsoControlType.msoControlPopup, missing, missing, missing, true);
            W3D3Menu.Caption = "W3D3";
            W3D3Menu.Tag = "W3D3";

            // A toolbar left from an earlier load in the same session is replaced.
            try
            {
                commandBars["W3D3"].Delete();
            }
            catch { }
            // The toolbar is added as temporary and not as a menu bar, docked at the top and shown
            // at once.
            Office.CommandBar toolBar = commandBars.Add("W3D3", Office.MsoBarPosition.msoBarTop, false, true);
            toolBar.Visible = true;

            // Each action gets a caption-only menu item (faceId 0) and a toolbar icon. The numbers
            // are host face ids that AddButton assigns to the icons.
            LoginButton = AddButton(W3D3Menu.Controls, "Välj system...", 0, new Office._CommandBarButtonEvents_ClickEventHandler(LoginButton_Click));
            LoginIcon = AddButton(toolBar.Controls, "Välj system", 1662, new Office._CommandBarButtonEvents_ClickEventHandler(LoginIcon_Click));
            OpenWorkdocButton = AddButton(W3D3Menu.Controls, "Öppna arbetsdokument...", 0, new Office._CommandBarButtonEvents_ClickEventHandler(OpenWorkdocButton_Click));
            OpenWorkdocIcon = AddButton(toolBar.Controls, "Öppna arbetsdokument", 23, new Office._CommandBarButtonEvents_ClickEventHandler(OpenWorkdocButton_Click));
            CreateWorkdocButton = AddButton(W3D3Menu.Controls, "Spara som nytt arbetsdokument...", 0, new Office._CommandBarButtonEvents_ClickEventHandler(CreateWorkdocButton_Click));
            CreateWorkdocIcon = AddButton(toolBar.Controls, "Spara som nytt arbetsdokument", 3, new Office._CommandBarButtonEvents_ClickEventHandler(CreateWorkdocButton_Click));
            OpenFileButton = AddButton(W3D3Menu.Controls, "Öppna dokument...", 0, new Office._CommandBarButtonEvents_ClickEventHandler(OpenFileButton_Click));
            OpenFileIcon = AddButton(toolBar.Controls, "Öppna dokument", 1981, new Office._CommandBarButtonEvents_ClickEventHandler(OpenFileButton_Click));
            CreateCaseDocumentButton = AddButton(W3D3Menu.Controls, "Spara som handling i ärende...", 0, new Office._CommandBarButtonEvents_ClickEventHandler(CreateCaseDocumentButton_Click));
            CreateCaseDocumentIcon = AddButton(toolBar.Controls, "Spara som handling i ärende", 271, new Office._CommandBarButtonEvents_ClickEventHandler(CreateCaseDocumentButton_Click));
            CreateDocumentButton = AddButton(W3D3Menu.Controls, "Spara som handling...", 0, new Office._CommandBarButtonEvents_ClickEventHandler(CreateDocumentButton_Click));
            CreateDocumentIcon = AddButton(toolBar.Controls, "Spara som handling", 270, new Office._CommandBarButtonEvents_ClickEventHandler(CreateDocumentButton_Click));

            // Mail folders are watched only in Outlook; the labels work on a Word mail merge.
            if (applicationName == "Outlook")
            {
                CreateMailFolderButton = AddButton(W3D3Menu.Controls, "Skapa e-postmapp...", 0, new Office._CommandBarButtonEvents_ClickEventHandler(CreateMailFolderButton_Click));
                CreateMailFolderIcon = AddButton(toolBar.Controls, "Skapa e-postmapp", 1757, new Office._CommandBarButtonEvents_ClickEventHandler(CreateMailFolderButton_Click));
                EditMailFolderButton = AddButton(W3D3Menu.Controls, "Redigera e-postmappar...", 0, new Office._CommandBarButtonEvents_ClickEventHandler(EditMailFolderButton_Click));
                EditMailFolderIcon = AddButton(toolBar.Controls, "Redigera e-postmappar", 1758, new Office._CommandBarButtonEvents_ClickEventHandler(EditMailFolderButton_Click));
            }
            // Only Word gets the label button, since the merge methods cast the host to Word.
            if (applicationName == "Microsoft Word")
            {
                CreateMailLabelsButton = AddButton(W3D3Menu.Controls, "Skapa etiketter...", 0, new Office._CommandBarButtonEvents_ClickEventHandler(CreateMailLabelsButton_Click));
                CreateMailLabelsIcon = AddButton(toolBar.Controls, "Skapa etiketter", 607, new Office._CommandBarButtonEvents_ClickEventHandler(CreateMailLabelsButton_Click));
            }
        }

        /// <summary>
        /// Adds a temporary button: a menu item with its caption when faceId is 0, otherwise a
        /// toolbar icon with the caption as tooltip.
        /// </summary>
        private Office.CommandBarButton AddButton(Office.CommandBarControls controls, string caption, int faceId, Office._CommandBarButtonEvents_ClickEventHandler click)
        {
            // Each control is temporary, like the menu. The tag joins a fixed prefix and the
            // caption, e.g. "W3D3 Öppna dokument".
            object missing = System.Reflection.Missing.Value;
            Office.CommandBarButton button = (Office.CommandBarButton)controls.Add(Office.MsoControlType.msoControlButton, missing, missing, missing, true);
            button.Caption = caption;
            button.Tag = "W3D3 " + caption;
            if (faceId == 0)
            {
                button.Style = Office.MsoButtonStyle.msoButtonCaption;
            }
            else
            {
                button.Style = Office.MsoButtonStyle.msoButtonIcon;
                button.FaceId = faceId;
                button.TooltipText = caption;
            }
            button.Visible = true;
            // The same handler may be attached to both a menu item and a toolbar icon.
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Builds a path in a new folder under the temp directory, creating that folder, with the
        /// file keeping the document's own name and extension. Example: "C:\a\report.xlsx" with
        /// ".xls" gives &lt;temp&gt;&lt;guid&gt;\report.xlsx. An unsaved "Book1" becomes Book1.xls,
        /// and an empty path gives "draft" plus the default extension.
        /// </summary>
        private string CreateTmpFileName(string fullpath, string defaultext)
        {
            string dirName = System.IO.Path.GetTempPath();
            // GetTempPath ends with a separator, so the guid becomes a direct subfolder. The guid
            // keeps copies of documents with the same name apart.
            dirName += Guid.NewGuid().ToString();
            System.IO.Directory.CreateDirectory(dirName);
            string filename = System.IO.Path.GetFileNameWithoutExtension(fullpath);
            string ext = Path.GetExtension(fullpath);

            dirName += "\\";
            if (filename == "")
            {
                filename = "draft";
            }
            if (ext == "")
            {
                ext = defaultext;
            }

            dirName += filename + ext;

            return dirName;

        }

        /// <summary>
        /// Returns the path the Word document can be read from after saving, or "" when a copy
        /// could not be written. Callers treat "" as nothing to send.
        /// </summary>
        private string SaveWordDoc()
        {
            Microsoft.Office.Interop.Word.Application word_app = (Microsoft.Office.Interop.Word.Application)applicationObject;
            object o = System.Reflection.Missing.Value;
            Microsoft.Office.Interop.Word._Document myDocument = word_app.ActiveDocument;
            // A document in HTML format is saved again beside itself as a single-file web archive
            // with the same base name, e.g. C:\w\page.htm becomes C:\w\page.mht. That file is not
            // listed for deletion.
            if (myDocument.SaveFormat == (int)Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatHTML)
            {
                string fullpath = System.IO.Path.GetDirectoryName(myDocument.FullName) + "\\" + Path.GetFileNameWithoutExtension(myDocument.FullName) + ".mht";
                object obFull = fullpath;
                object format = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatWebArchive;
                myDocument.SaveAs(ref obFull, ref format, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o);
                return (string)obFull;
            }
            else
            {
                // An existing file that is not read-only is saved in place, and its own path is
                // returned.
                if (System.IO.File.Exists(myDocument.FullName) && !myDocument.ReadOnly)
                {
                    myDocument.Save();
                }
                else
                {
                    try
                    {
                        // New or read-only documents go to a temp copy. After SaveAs the open
                        // document refers to that copy, which is listed in TmpDocs.
                        string fullpath = this.CreateTmpFileName(myDocument.FullName, ".doc");
                        object obFull = fullpath;
                        myDocument.SaveAs(ref obFull, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o);
                        TmpDocs.Add(obFull);
                        return (string)obFull;
                    }
                    catch (Exception ex)
                    {
                        // Save errors are shown rather than thrown, and end in the empty result.
                        MessageBox.Show(ex.Message);
                    }
                    return "";
                }
                return myDocument.FullName;
            }
        }

        /// <summary>
        /// Same scheme as SaveWordDoc without the HTML case: save in place when the file exists and
        /// is writable, otherwise write a temp .ppt copy. Errors give a message and "".
        /// </summary>
        private string SavePowerPointDoc()
        {
            Microsoft.Office.Interop.PowerPoint.Application app = (Microsoft.Office.Interop.PowerPoint.Application)applicationObject;
            if (System.IO.File.Exists(app.ActivePresentation.FullName) && app.ActivePresentation.ReadOnly == Office.MsoTriState.msoFalse)
            {
                app.ActivePresentation.Save();
                return app.ActivePresentation.FullName;
            }
            else
            {
                try
                {
                    string fullpath = this.CreateTmpFileName(app.ActivePresentation.FullName, ".ppt");
                    // The third argument embeds TrueType fonts in the copy.
                    app.ActivePresentation.SaveAs(fullpath, Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType.ppSaveAsDefault, Office.MsoTriState.msoCTrue);
                    TmpDocs.Add(fullpath);
                    return fullpath;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                return "";
            }
        }

        /// <summary>
        /// Unlike the Word and PowerPoint versions, the in-place save is also inside the try, so
        /// any Excel failure ends in the message and an empty result.
        /// </summary>
        private string SaveExcelDoc()
        {
            Microsoft.Office.Interop.Excel.Application app = (Microsoft.Office.Interop.Excel.Application)applicationObject;
            try
            {
                if (System.IO.File.Exists(app.ActiveWorkbook.FullName) && !app.ActiveWorkbook.ReadOnly)
                {
                    app.ActiveWorkbook.Save();
                    return app.ActiveWorkbook.FullName;
                }
                else
                {
                    string fullpath = this.CreateTmpFileName(app.ActiveWorkbook.FullName, ".xls");
                    // The temp copy is written in the workbook format of the .xls extension
                    // chosen above.
                    app.ActiveWorkbook.SaveAs(fullpath, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    TmpDocs.Add(fullpath);
                    return fullpath;
                }
            }
            catch (Exception ex)
            {
                // The error text is followed by a hint about Office language settings.
                MessageBox.Show(ex.Message + "\nDokumentet kunde inte sparas. Detta kan bero på problem med språkinställningar. \"Installera Multilingual User Interface Pack for Office\" och försök igen.");
            }
            return "";
        }

        /// <summary>
        /// There is no try here, so a failed save propagates to the calling action. Visio reports
        /// ReadOnly as a number, and 0 means writable.
        /// </summary>
        private string SaveVisioDoc()
        {
            Microsoft.Office.Interop.Visio.Application app = (Microsoft.Office.Interop.Visio.Application)applicationObject;
            if (System.IO.File.Exists(app.ActiveDocument.FullName) && app.ActiveDocument.ReadOnly == 0)
            {
                app.ActiveDocument.Save();
                return app.ActiveDocument.FullName;
            }
            else
            {
                string fullpath = this.CreateTmpFileName(app.ActiveDocument.FullName, ".vsd");
                app.ActiveDocument.SaveAs(fullpath);
                TmpDocs.Add(fullpath);
                return fullpath;
            }
        }

        /// <summary>
        /// Dispatches on the host name. Outlook and any unmatched name return "", which callers
        /// treat as nothing saved.
        /// </summary>
        private string SaveDocumentInApplication()
        {
            if (applicationName == "Microsoft Word")
                return this.SaveWordDoc();
            if (applicationName == "Microsoft PowerPoint")
                return this.SavePowerPointDoc();
            if (applicationName == "Microsoft Excel")
                return this.SaveExcelDoc();
            if (applicationName == "Microsoft Visio")
                return this.SaveVisioDoc();
            return "";
        }

        /// <summary>
        /// Opens the form that registers the saved file in the given diary. A caseref of 0 means
        /// the document is not tied to a case, and only then can a person be chosen in the form.
        /// Returns whether the form closed with OK; the callers here ignore it.
        /// </summary>
        private bool SaveDoc(int caseref, int diaryref, string filepath)
        {

            SaveDocumentForm dlg = new SaveDocumentForm(m_url, m_sysid, m_userid, m_password);

            dlg.SetDescription("Sparat från " + applicationName);
            dlg.Diaryref = diaryref;
            dlg.Caseref = caseref;
            dlg.Filepath = filepath;
            dlg.FillStatusList(diaryref);
            dlg.FillTypeList(diaryref);
            if (caseref == 0)
            {
                dlg.EnablePerson(diaryref);
            }
            if (dlg.ShowDialog() == DialogResult.OK)
                return true;
            return false;
        }

        /// <summary>
        /// Saves the mails selected in the active explorer as documents in a diary, optionally
        /// registered on a case. One dialog collects the options for the whole selection. Each mail
        /// is then created, described, uploaded in the chosen parts and linked to its external
        /// persons. Returns false only outside Outlook or when the single selected item is not a
        /// mail; callers ignore the result.
        /// </summary>
        private bool SaveMail(int caseref, int diaryref, string caseno, string diaryname)
        {

            // Theming stays on for the whole method, including every dialog and message box below.
            using (EnableThemingInScope enabledTheming = new EnableThemingInScope(true))
            {
                if (applicationName != "Outlook")
                    return false;

                Outlook.Application app = (Outlook.Application)applicationObject;
                Outlook.Explorer explorer = app.Application.ActiveExplorer();
                int selectionCount = explorer.Selection.Count;
                string subject = "";
                DateTime mydatetime = DateTime.Now;
                string direction = "-";
                string extname = "";
                string extaddr = "";
                SaveMailForm dlg = new SaveMailForm();
                MailUtility mailUtility = new MailUtility(app);

                // With exactly one item, the dialog is prefilled from that mail. With several, it
                // opens with its defaults, and each mail's own values are used wherever the dialog
                // says to take them from Outlook.
                if (selectionCount == 1)
                {
                    object item = explorer.Selection[1];
                    if (item is Outlook.MailItem)
                    {
                        Outlook.MailItem mlItem = (Outlook.MailItem)item;
                        direction = mailUtility.GetMailInfo(mlItem, ref extaddr, ref extname);
                        dlg.SetDirection(direction);
                        dlg.SetDateTime(mlItem.ReceivedTime);
                        dlg.SetName(extname);
                        dlg.SetAddress(extaddr);
                        dlg.SetSubject(mlItem.Subject);

                    }
                    else
                        return false;
                }
                // Defaults: body, attachments and header are ticked, the .msg file is not.
                dlg.CheckBody(true);
                dlg.CheckAttachments(true);
                dlg.CheckMsg(false);
                dlg.CheckHeader(true);
                dlg.SetCaseNo(caseno);
                dlg.SetDiaryName(diaryname);
                dlg.SetInformation("Sparat från Outlook");
                // Type and status lists are loaded only for a real diary, and the same condition
                // guards all saving below.
                if (diaryref > 0)
                {
                    dlg.FillTypeList(this.GetDocTypeList(diaryref));
                    dlg.FillStatusList(this.GetStatusList(diaryref));
                }
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The wait cursor stays for the whole loop, including uploads and prompts.
                        using (new StWaitCursor())
                        {
                            int docref = 0;
                            if (diaryref > 0)
                            {
                                wsDocumentCtrl docctrl = new wsDocumentCtrl(m_url, m_sysid, m_userid, m_password);
                                wsPersonForm persform = new wsPersonForm(m_url, m_sysid, m_userid, m_password);

                                UploadFileForm fileUploadForm = new UploadFileForm(m_url, m_userid, m_password, m_sysid);
                                string billinginfo = "W3D3: " + m_url + ":" + m_sysid + ":" + diaryref.ToString() + ":" + caseref.ToString();
                                // Outlook selection indexes start at 1, and items that are not
                                // mails are skipped.
                                for (int i = 1; i <= selectionCount; i++)
                                {
                                    object item = explorer.Selection[i];
                                    Outlook.MailItem mlItem = item as Outlook.MailItem;
                                    if (mlItem != null)
                                    {
                                        // Reset per mail, so the previous mail's values are not
                                        // passed into GetMailInfo.
                                        extname = "";
                                        extaddr = "";

                                        bool doSave = true;
                                        if (mlItem.BillingInformation == billinginfo)
                                        {
                                            // The two prompts differ only in naming the case or
                                            // the diary.
                                            if (caseref > 0)
                                            {
                                                doSave = (DialogResult.Yes == MessageBox.Show("Brevet är redan sparat i ärendet. Vill du spara ändå?", "Spara", MessageBoxButtons.YesNo));
                                            }
                                            else
                                            {
                                                doSave = (DialogResult.Yes == MessageBox.Show("Brevet är redan sparat i diariet. Vill du spara ändå?", "Spara", MessageBoxButtons.YesNo));
                                            }
                                        }

                                        if (doSave)
                                        {
                                            DateTime dateTime = DateTime.Now;
                                            // When the date is taken from Outlook, each mail uses
                                            // its own received time.
                                            if (dlg.DateTimeFromOutlook())
                                                dateTime = mlItem.ReceivedTime;
                                            else
                                                dateTime = dlg.GetDateTime();
                                            if (dlg.SubjectFromOutlook())
                                            {
                                                if (mlItem.Subject != null)
                                                    subject = mlItem.Subject;
                                                else
                                                    subject = "";
                                            }
                                            else
                                                subject = dlg.GetSubject();

                                            // An empty subject, from the mail or the dialog, is
                                            // replaced by "---" before the document is created.
                                            if (subject == "")
                                                subject = "---";

                                            if (dlg.AddressFromOutlook())
                                                direction = mailUtility.GetMailInfo(mlItem, ref extaddr, ref extname);
                                            else
                                            {
                                                // The direction from Outlook is still this mail's own.
                                                direction = mailUtility.GetMailInfo(mlItem, ref extaddr, ref extname);
                                                extaddr = dlg.GetAddress();
                                                extname = dlg.GetName();
                                            }

                                            // The dialog's direction replaces the one from
                                            // GetMailInfo only when the user chose not to take it
                                            // from Outlook.
                                            if (!dlg.DirectionFromOutlook())
                                            {
                                                direction = dlg.GetDirection();
                                            }

                                            // The service returns the new document's reference; 0
                                            // or less means it could not be created.
                                            docref = docctrl.CreateDocument(diaryref, subject, m_userid, direction);
                                            if (docref > 0)
                                            {
                                                // Registration on the case comes first, then
                                                // description and date. Type and status are set only
                                                // when one was picked, that is, when the reference
                                                // is above 0.
                                                if (caseref > 0)
                                                    docctrl.RegisterOnCase(diaryref, caseref, docref);

                                                string information = dlg.GetInformation();
                                                docctrl.SetDescription(diaryref, docref, information);
                                                // The date is sent as DateTime.ToString, so in the
                                                // current culture's format.
                                                docctrl.SetInsDate(diaryref, docref, dateTime.ToString());
                                                int doctyperef = dlg.GetDoctypeRef();
                                                if (doctyperef > 0)
                                                    docctrl.SetDocumentType(diaryref, docref, doctyperef);
                                                int docstatusref = dlg.GetDocStatusRef();
                                                if (docstatusref > 0)
                                                    docctrl.SetDocumentStatus(diaryref, docref, docstatusref);

                                                // The upload form is shown for each mail and hidden
                                                // only after the whole selection is done.
                                                fileUploadForm.Show();

                                                // Each mail gets its own temp folder, so parts with
                                                // the same name from different mails do not collide.
                                                // The folder is removed again after the uploads.
                                                string tmpDir = System.IO.Path.GetTempPath() + "\\" + Guid.NewGuid().ToString();
                                                System.IO.Directory.CreateDirectory(tmpDir);
                                                string fileToUpload = "";
                                                // Save attchment file
                                                if (dlg.AttachMsg())
                                                {
                                                    fileToUpload = tmpDir + "\\mail.msg";
                                                    mlItem.SaveAs(fileToUpload, Outlook.OlSaveAsType.olMSG);

                                                    fileUploadForm.Upload(fileToUpload, docref);
                                                }

                                                if (dlg.AttachBody())
                                                {
                                                    // The body is saved in the mail's own format: plain
                                                    // text, RTF or HTML. Any other format is written as
                                                    // text in the system's default encoding.
                                                    if (mlItem.BodyFormat == Outlook.OlBodyFormat.olFormatPlain)
                                                    {
                                                        fileToUpload = tmpDir + "\\Meddelande.txt";
                                                        mlItem.SaveAs(fileToUpload, Outlook.OlSaveAsType.olTXT);
                                                    }
                                                    else if (mlItem.BodyFormat == Outlook.OlBodyFormat.olFormatRichText)
                                                    {
                                                        fileToUpload = tmpDir + "\\Meddelande.rtf";
                                                        mlItem.SaveAs(fileToUpload, Outlook.OlSaveAsType.olRTF);
                                                    }
                                                    else if (mlItem.BodyFormat == Outlook.OlBodyFormat.olFormatHTML)
                                                    {
                                                        fileToUpload = tmpDir + "\\Meddelande.htm";
                                                        mlItem.SaveAs(fileToUpload, Outlook.OlSaveAsType.olHTML);
                                                    }
                                                    else
                                                    {
                                                        fileToUpload = tmpDir + "\\Meddelande.txt";
                                                        using (StreamWriter bodysw = new StreamWriter(fileToUpload, false, System.Text.Encoding.Default))
                                                            bodysw.Write(mlItem.Body);
                                                    }

                                                    fileUploadForm.Upload(fileToUpload, docref);
                                                }

                                                if (dlg.AttachHeader())
                                                {
                                                    // An empty header is skipped, so no empty file is
                                                    // uploaded.
                                                    string mailheader = mailUtility.GetSMTPHeader(mlItem);
                                                    if (mailheader.Length > 0)
                                                    {
                                                        fileToUpload = tmpDir + "\\Meddelandehuvud.txt";
                                                        using (StreamWriter headersw = new StreamWriter(fileToUpload, false, System.Text.Encoding.Default))
                                                            headersw.Write(mailheader);
                                                        fileUploadForm.Upload(fileToUpload, docref);

                                                    }
                                                }

                                                if (dlg.AttachAttachments())
                                                {
                                                    // Attachments are counted from 1. A failure on one
                                                    // attachment is shown and the rest still go. Two
                                                    // attachments with the same file name share a path,
                                                    // so the second overwrites the first after the first
                                                    // has been uploaded.
                                                    for (int j = 1; j <= mlItem.Attachments.Count; j++)
                                                    {
                                                        try
                                                        {
                                                            fileToUpload = tmpDir + "\\" + Path.GetFileName(mlItem.Attachments[j].FileName);
                                                            mlItem.Attachments[j].SaveAsFile(fileToUpload);
                                                            fileUploadForm.Upload(fileToUpload, docref);
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            MessageBox.Show(ex.Message);
                                                        }
                                                    }
                                                }

                                                if (extaddr.Length > 0)
                                                {
                                                    string[] emailarr = extaddr.Split(new char[] { ';' });
                                                    string[] namearr = extname.Split(new char[] { ';' });
                                                    persform.InsertPersons(diaryref, caseref, docref, namearr, emailarr);
                                                }

                                                try
                                                {
                                                    // Recursive delete of this mail's temp folder. A
                                                    // failure leaves the files behind without stopping
                                                    // the save.
                                                    System.IO.Directory.Delete(tmpDir, true);
                                                }
                                                catch
                                                {
                                                }
                                                try
                                                {
                                                    // The marker is written only after a successful
                                                    // create, so a mail that failed can be saved again
                                                    // without a prompt. A failure to save the mail item
                                                    // itself is ignored.
                                                    mlItem.BillingInformation = billinginfo;
                                                    mlItem.Save();
                                                }
                                                catch
                                                {
                                                }
                                            }
                                            else
                                            {
                                                // A failed create stops the loop, so later mails in
                                                // the selection are not saved.
                                                MessageBox.Show("Det gick inte att spara dokumentet. Kontrollera att du har tillräckliga rättigheter på serien.");
                                                break;
                                            }
                                        }
                                    }
                                }
                                fileUploadForm.Hide();
                                fileUploadForm.Dispose();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception ends the whole run with its message. Mails already
                        // processed stay saved and marked.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Saves each selected mail as work documents under a case folder. A dialog for each mail
        /// chooses the parts, and each chosen part becomes its own work document, created through
        /// wsWorkdocument and then uploaded. Returns false only outside Outlook.
        /// </summary>
        private bool SaveMailAsWorkDocument(int diaryref, int caseref, int parentref)
        {
            using (EnableThemingInScope enabledTheming = new EnableThemingInScope(true))
            {
                if (applicationName != "Outlook")
                    return false;
                Outlook.Application app = (Outlook.Application)applicationObject;
                Outlook.Explorer explorer = app.Application.ActiveExplorer();
                int selectionCount = explorer.Selection.Count;
                string subject = "";
                string fileToSave = "";
                DateTime mydatetime = DateTime.Now;
                MailUtility mailUtility = new MailUtility(app);

                UploadFileForm fileUploadForm = new UploadFileForm(m_url, m_userid, m_password, m_sysid);

                wsWorkdocument wsworkdoc = new wsWorkdocument(m_url, m_sysid, m_userid, m_password);

                // Same marker format as in SaveMail, but the prompt here always names the case.
                string billinginfo = "W3D3: " + m_url + ":" + m_sysid + ":" + diaryref.ToString() + ":" + caseref.ToString();
                for (int i = 1; i <= selectionCount; i++)
                {
                    object item = explorer.Selection[i];
                    Outlook.MailItem mlItem = item as Outlook.MailItem;
                    if (mlItem != null)
                    {
                        // The prompt appears only for a mail that already carries the marker,
                        // because || stops at the first true test.
                        if (mlItem.BillingInformation != billinginfo || DialogResult.Yes == MessageBox.Show("Brevet är redan sparat i ärendet. Vill du spara ändå?", "Spara", MessageBoxButtons.YesNo))
                        {
                            if (mlItem.Subject != null)
                                subject = mlItem.Subject;
                            else
                                subject = "";

                            // A dialog opens for each mail; cancelling it skips that mail but not
                            // the rest of the selection.
                            SaveMailAsWorkdocForm dlg = new SaveMailAsWorkdocForm(mlItem, subject);
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                int newparentref = parentref;
                                // With the folder option, a new folder named after the subject is
                                // created under parentref, and every part of this mail goes into
                                // it. Otherwise the parts go straight under parentref.
                                if (dlg.CreateFolder())
                                    newparentref = wsworkdoc.CreateWorkdocFolder(diaryref, caseref, parentref, subject);

                                fileUploadForm.Show();


                                string tmpDir = System.IO.Path.GetTempPath() + "\\" + Guid.NewGuid().ToString();
                                System.IO.Directory.CreateDirectory(tmpDir);

                                if (dlg.SaveMsgFile())
                                {
                                    fileToSave = tmpDir + "\\mail.msg";

                                    mlItem.SaveAs(fileToSave, Outlook.OlSaveAsType.olMSG);
                                    // The work document is named after the file, e.g. mail.msg,
                                    // and the upload then fills that record.
                                    int docref = wsworkdoc.CreateNewWorkdocument(diaryref, caseref, newparentref, Path.GetFileName(fileToSave));

                                    fileUploadForm.UploadWorkDoc(fileToSave, caseref, docref);
                                }

                                if (dlg.SaveText())
                                {
                                    if (mlItem.BodyFormat == Outlook.OlBodyFormat.olFormatPlain)
                                    {
                                        fileToSave = tmpDir + "\\Meddelande.txt";
                                        mlItem.SaveAs(fileToSave, Outlook.OlSaveAsType.olTXT);
                                    }
                                    else if (mlItem.BodyFormat == Outlook.OlBodyFormat.olFormatRichText)
                                    {
                                        fileToSave = tmpDir + "\\Meddelande.rtf";
                                        mlItem.SaveAs(fileToSave, Outlook.OlSaveAsType.olRTF);
                                    }
                                    else if (mlItem.BodyFormat == Outlook.OlBodyFormat.olFormatHTML)
                                    {
                                        fileToSave = tmpDir + "\\Meddelande.htm";
                                        mlItem.SaveAs(fileToSave, Outlook.OlSaveAsType.olHTML);
                                    }
                                    else
                                    {
                                        fileToSave = tmpDir + "\\Meddelande.txt";
                                        using (StreamWriter bodysw = new StreamWriter(fileToSave, false, System.Text.Encoding.Default))
                                            bodysw.Write(mlItem.Body);
                                    }

                                    int docref = wsworkdoc.CreateNewWorkdocument(diaryref, caseref, newparentref, Path.GetFileName(fileToSave));

                                    fileUploadForm.UploadWorkDoc(fileToSave, caseref, docref);
                                }

                                // Each attachment index is checked against the dialog separately.
                                // Failures are shown and the loop continues.
                                for (int j = 1; j <= mlItem.Attachments.Count; j++)
                                {
                                    try
                                    {
                                        if (dlg.SaveAttachment(j))
                                        {
                                            fileToSave = tmpDir + "\\" + Path.GetFileName(mlItem.Attachments[j].FileName);
                                            // The attachment is written to disk before its work
                                            // document record is created, so a failed SaveAsFile
                                            // leaves no record without a file.
                                            mlItem.Attachments[j].SaveAsFile(fileToSave);
                                            int docref = wsworkdoc.CreateNewWorkdocument(diaryref, caseref, newparentref, Path.GetFileName(fileToSave));
                                            fileUploadForm.UploadWorkDoc(fileToSave, caseref, docref);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                }

                                try
                                {
                                    System.IO.Directory.Delete(tmpDir, true);
                                }
                                catch
                                {
                                }
                                try
                                {
                                    // The mail is marked even when some of its parts failed.
                                    mlItem.BillingInformation = billinginfo;
                                    mlItem.Save();
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                // One upload form serves all mails of the selection and is closed only here.
                fileUploadForm.Hide();
                fileUploadForm.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Lets the user pick system and url, and returns true on OK. A change of url clears user
        /// and password, so the next action's InitForm fails and its click handler asks for a
        /// login.
        /// </summary>
        private bool W3D3SelectSystem()
        {
            using (EnableThemingInScope enabledTheming = new EnableThemingInScope(true))
            {
                SelectSystemForm dlg = new SelectSystemForm();
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    m_sysid = dlg.GetSysID();
                    string temp_url = dlg.GetUrl();
                    if (temp_url != m_url)
                    {
                        m_url = temp_url;
                        // We want a new login for every new url
                        m_userid = "";
                        m_password = "";
                    }
                    // Opened for writing. When the key does not exist nothing is written, since
                    // this code never creates it.
                    RegistryKey readKey = Registry.CurrentUser.OpenSubKey("software\\digital diary\\BrivaVia", true);
                    if (readKey != null)
                    {
                        readKey.SetValue("AddinCurrentUrl", m_url);
                        readKey.SetValue("AddinCurrentSysId", m_sysid);
                        // The stored user is cleared only when the login is empty, that is, after
                        // a url change or when no one was logged in. Choosing the same url again
                        // keeps it.
                        if (m_userid == "")
                        {
                            // We want a new login for every new url
                            readKey.SetValue("AddinCurrentUser", m_userid);
                        }
                        readKey.Close();
                    }
                    dlg.Hide();
                    dlg.Dispose();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the login dialog. On OK it takes user, password, system, url and the keep-login
        /// choice from the dialog, and returns true.
        /// </summary>
        private bool W3D3Login()
        {
            using (EnableThemingInScope enabledTheming = new EnableThemingInScope(true))
            {
                W3D3LoginForm dlg = new W3D3LoginForm();
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    m_userid = dlg.GetUserID();
                    m_password = dlg.GetPassword();
                    m_sysid = dlg.GetSysID();
                    m_url = dlg.GetUrl();
                    savelogin = dlg.GetSaveLogin();

                    RegistryKey readKey = Registry.CurrentUser.OpenSubKey("software\\digital diary\\BrivaVia", true);
                    if (readKey != null)
                    {
                        // The user is stored only when keep-login is chosen; the password never
                        // is.
                        if (savelogin == false)
                            readKey.SetValue("AddinCurrentUser", "");
                        else
                            readKey.SetValue("AddinCurrentUser", m_userid);
                        readKey.SetValue("AddinCurrentUrl", m_url);
                        readKey.SetValue("AddinCurrentSysId", m_sysid);
                        readKey.Close();
                    }

                    // The watched folders get the new credentials, password included.
                    if (applicationName == "Outlook")
                    {
                        watchedFolders.InitWatchFolders(m_url, m_sysid, m_userid, m_password);
                    }
                    dlg.Hide();
                    dlg.Dispose();

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Both the menu item and the icon only choose a system; there is no login retry here.
        /// </summary>
        private void LoginButton_Click(Microsoft.Office.Core.CommandBarButton cmdBarbutton, ref bool cancel)
        {
            W3D3SelectSystem();
        }

        private void LoginIcon_Click(Microsoft.Office.Core.CommandBarButton cmdBarbutton, ref bool cancel)
        {
            W3D3SelectSystem();
        }

        /// <summary>
        /// Returns false only when the form refuses the current credentials. Cancelling or picking
        /// nothing still returns true, so the caller does not ask for a login.
        /// </summary>
        private bool OpenWorkDoc()
        {
            using (EnableThemingInScope enabledTheming = new EnableThemingInScope(true))
            {
                OpenWorkDocumentForm dlg = new OpenWorkDocumentForm();
                if (dlg.InitForm(m_url, m_sysid, m_userid, m_password))
                {
                    // The login goes to UpdateRegistry only after InitForm has accepted it.
                    Utility.UpdateRegistry(m_url, m_sysid, m_userid, m_password, savelogin);

                    if (DialogResult.OK == dlg.ShowDialog())
                    {
                        dlg.Hide();

                        int docref = dlg.GetDocref();

                        if (docref > 0)
                        {

                            // An empty user is sent as the token LOGON_USER.
                            string loguser = m_userid.Length == 0 ? "LOGON_USER" : m_userid;

                            string launch_params = "get_workdocument " + m_sysid + " " + m_url + " " + loguser + " " +
                                docref.ToString() + " " + "0";

                            // The client runs as its own process, and this call does not wait for
                            // it.
                            Process.Start(workSpaceClientPath, launch_params);
                        }

                        dlg.Dispose();
                    }
                    return true;
                }
                m_userid = "";
                m_password = "";
                return false;
            }
        }

        /// <summary>
        /// Runs the action. If its form refuses the credentials, it asks for a login and on OK runs
        /// the action once more; a second refusal ends without another prompt.
        /// </summary>
        private void OpenWorkdocButton_Click(Microsoft.Office.Core.CommandBarButton cmdBarbutton, ref bool cancel)
        {
            if (!OpenWorkDoc())
            {
                if (this.W3D3Login())
                {
                    this.OpenWorkDoc();
                }
            }
        }

        /// <summary>
        /// Picks a case and folder. In Outlook the selected mails are saved into it; in other hosts
        /// the active document is saved and passed to the workspace client as a new work document.
        /// </summary>
        private bool CreateWorkDoc()
        {
            using (EnableThemingInScope enabledTheming = new EnableThemingInScope(true))
            {
                CreateWorkDocumentForm dlg = new CreateWorkDocumentForm();
                if (dlg.InitForm(m_url, m_sysid, m_userid, m_password))
                {
                    Utility.UpdateRegistry(m_url, m_sysid, m_userid, m_password, savelogin);
                    if (DialogResult.OK == dlg.ShowDialog())
                    {
                        dlg.Hide();

                        int caseref = dlg.GetCaseref();
                        int diaryref = dlg.GetDiaryref();
                        int folderref = dlg.GetFolderRef();
                        string casetyperef = dlg.GetCaseType();
                        string subject = dlg.GetCaseSubject();

                        // Nothing is saved unless a case was picked.
                        if (caseref > 0)
                        {
                            if (applicationName == "Outlook")
                            {
                                SaveMailAsWorkDocument(diaryref, caseref, folderref);
                            }
                            else
                            {
                                string fullpath = this.SaveDocumentInApplication();
                                if (fullpath != "")
                                {

                                    string loguser = m_userid.Length == 0 ? "LOGON_USER" : m_userid;

                                    string launch_params = "create_workdocument " + m_sysid + " " + m_url + " " + loguser + " " +
                                        "0 " + caseref.ToString() + " " + "\"" + fullpath + "\" " + folderref.ToString();

                                    Process.Start(workSpaceClientPath, launch_params);
                                }
                            }
                        }

                        dlg.Dispose();
                    }
                    return true;
                }
                m_userid = "";
                m_password = "";
                return false;
            }
        }

        /// <summary>
        /// Same single login retry as the other actions.
        /// </summary>
        private void CreateWorkdocButton_Click(Microsoft.Office.Core.CommandBarButton cmdBarbutton, ref bool cancel)
        {
            if (!this.CreateWorkDoc())
            {
                if (this.W3D3Login())
                {
                    this.CreateWorkDoc();
                }
            }
        }

        private bool CreateMailFolder()
        {
            using (EnableThemingInScope enabledTheming = new EnableThemingInScope(true))
            {
                SaveFileAsCaseDocumentForm dlg = new SaveFileAsCaseDocumentForm(true);
                if (dlg.InitForm(m_url, m_sysid, m_userid, m_password))
                {
                    // The title shows which url the case list comes from.
                    dlg.Text = "Välj ärende - " + m_url;

                    Utility.UpdateRegistry(m_url, m_sysid, m_userid, m_password, savelogin);
                    if (DialogResult.OK == dlg.ShowDialog())
                    {
                        dlg.Hide();

                        int caseref = dlg.GetCaseref();
                        int diaryref = dlg.GetDiaryRef();
                        string casetext = dlg.GetCaseText();
                        string caseno = dlg.GetCaseNo();
                        string foldername = dlg.GetFolderName();

                        // A folder is added only when both a case and a diary were picked.
                        if (caseref > 0 && diaryref > 0)
                        {
                            string loguser = m_userid.Length == 0 ? "LOGON_USER" : m_userid;
                            watchedFolders.AddMailWatchFolder(foldername, m_url + ": " + caseno + "\n" + casetext, diaryref, caseref, m_url, m_sysid, loguser);
                        }

                        dlg.Dispose();
                    }
                    return true;
                }
                m_userid = "";
                m_password = "";
                return false;
            }
        }

        private void CreateMailFolderButton_Click(Microsoft.Office.Core.CommandBarButton cmdBarbutton, ref bool cancel)
        {
            if (!this.CreateMailFolder())
            {
                if (this.W3D3Login())
                {
                    this.CreateMailFolder();
                }
            }
        }

        /// <summary>
        /// Opens the list of watched folders without a credential check, so there is no login
        /// retry.
        /// </summary>
        private void EditMailFolderButton_Click(Microsoft.Office.Core.CommandBarButton cmdBarbutton, ref bool cancel)
        {
            WatchedMailFolders dlg = new WatchedMailFolders();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Builds a label mail merge on the data source file, from the template when one is given.
        /// With no template, a blank document is used: the user sets up the labels, and the data
        /// source's fields are inserted one per line. Errors are shown, and the data source is
        /// listed for deletion either way.
        /// </summary>
        private void CreateMailLabels(string dataSource, string template)
        {
            try
            {
                Microsoft.Office.Interop.Word.Application WordApp = (Microsoft.Office.Interop.Word.Application)applicationObject;
                object oMissing = System.Reflection.Missing.Value;
                object oTrue = true;
                object oFalse = false;
                object doctype = oMissing;
                // An empty template leaves the argument missing, so Word uses its default
                // template.
                if (template != "")
                    doctype = template;
                Microsoft.Office.Interop.Word.Document myDocument = WordApp.Documents.Add(ref doctype, ref oMissing, ref oMissing, ref oMissing);
                myDocument.MailMerge.MainDocumentType = Microsoft.Office.Interop.Word.WdMailMergeMainDocType.wdMailingLabels;
                if (template == "")
                    // Bring up label setup dialog box 
                    WordApp.MailingLabel.LabelOptions();

                // Open data source 
                myDocument.MailMerge.OpenDataSource(dataSource, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);


                if (template == "")
                {
                    Microsoft.Office.Interop.Word.Selection select = WordApp.Selection;
                    select.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                    // Build merge fields 
                    Microsoft.Office.Interop.Word.WdFieldType fieldType = Microsoft.Office.Interop.Word.WdFieldType.wdFieldMergeField;

                    // A leading line break, then each data source field as a merge field followed
                    // by a new paragraph.
                    select.TypeText("\n");
                    foreach (string fieldName in myDocument.MailMerge.DataSource.FieldNames)
                    {
                        object field = fieldName;
                        myDocument.Fields.Add(select.Range, ref fieldType, ref field, ref oFalse);
                        select.TypeParagraph();
                    }
                }

                // Opens Word's mail merge wizard at the step given here, so the user can finish
                // the merge.
                object oWizard = 4;
                myDocument.MailMerge.ShowWizard(ref oWizard,
                    ref oFalse, ref oFalse, ref oTrue, ref oTrue, ref oTrue, ref oTrue);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Listed even when setup failed, so the file is still removed at shutdown.
            TmpDocs.Add(dataSource);
        }

        /// <summary>
        /// Same steps as the label merge but for form letters. There is no setup dialog, and
        /// without a template the fields are typed on one line, separated by tabs.
        /// </summary>
        private void CreateLetters(string dataSource, string template)
        {
            try
            {
                Microsoft.Office.Interop.Word.Application WordApp = (Microsoft.Office.Interop.Word.Application)applicationObject;
                object oMissing = System.Reflection.Missing.Value;
                object oTrue = true;
                object oFalse = false;
                object doctype = oMissing;
                if (template != "")
                    doctype = template;
                Microsoft.Office.Interop.Word.Document myDocument = WordApp.Documents.Add(ref doctype, ref oMissing, ref oMissing, ref oMissing);
                myDocument.MailMerge.MainDocumentType = Microsoft.Office.Interop.Word.WdMailMergeMainDocType.wdFormLetters;
                // Open data source 
                myDocument.MailMerge.OpenDataSource(dataSource, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                if (template == "")
                {
                    Microsoft.Office.Interop.Word.WdFieldType fieldType = Microsoft.Office.Interop.Word.WdFieldType.wdFieldMergeField;

                    Microsoft.Office.Interop.Word.Selection select = WordApp.Selection;
                    select.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    select.TypeText("\n");
                    foreach (string fieldName in myDocument.MailMerge.DataSource.FieldNames)
                    {
                        object field = fieldName;
                        myDocument.Fields.Add(select.Range, ref fieldType, ref field, ref oFalse);
                        select.TypeText("\t");
                    }
                }

                object oWizard = 4;
                myDocument.MailMerge.ShowWizard(ref oWizard,
                ref oFalse, ref oFalse, ref oTrue, ref oTrue, ref oTrue, ref oTrue);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            TmpDocs.Add(dataSource);
        }

        /// <summary>
        /// Envelope merge. Without a template the envelope options dialog comes before the data
        /// source is opened, and the fields are typed one per line.
        /// </summary>
        private void CreateEnvelopes(string dataSource, string template)
        {
            try
            {
                Microsoft.Office.Interop.Word.Application WordApp = (Microsoft.Office.Interop.Word.Application)applicationObject;
                object oMissing = System.Reflection.Missing.Value;
                object oTrue = true;
                object oFalse = false;
                object doctype = oMissing;
                if (template != "")
                    doctype = template;
                Microsoft.Office.Interop.Word.Document myDocument = WordApp.Documents.Add(ref doctype, ref oMissing, ref oMissing, ref oMissing);
                myDocument.MailMerge.MainDocumentType = Microsoft.Office.Interop.Word.WdMailMergeMainDocType.wdEnvelopes;


                if (template == "")
                    myDocument.Envelope.Options();

                myDocument.MailMerge.OpenDataSource(dataSource, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                if (template == "")
                {
                    object end = myDocument.Content.End;
                    object start = myDocument.Content.Start;
                    Microsoft.Office.Interop.Word.Range fullrange = myDocument.Range(ref start, ref end);
                    // When the document holds a frame, the first one is selected, so the fields
                    // are typed at a selection inside it.
                    if (fullrange.Frames.Count > 0)
                        fullrange.Frames[1].Select();

                    Microsoft.Office.Interop.Word.WdFieldType fieldType = Microsoft.Office.Interop.Word.WdFieldType.wdFieldMergeField;

                    Microsoft.Office.Interop.Word.Selection select = WordApp.Selection;
                    select.TypeText("\n");
                    foreach (string fieldName in myDocument.MailMerge.DataSource.FieldNames)
                    {
                        object field = fieldName;
                        myDocument.Fields.Add(select.Range, ref fieldType, ref field, ref oFalse);
                        select.TypeText("\n");
                    }
                }

                object oWizard = 4;
                myDocument.MailMerge.ShowWizard(ref oWizard,
                    ref oFalse, ref oFalse, ref oTrue, ref oTrue, ref oTrue, ref oTrue);

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            TmpDocs.Add(dataSource);
        }

        /// <summary>
        /// Directory merge, built like the form letters with tab-separated fields.
        /// </summary>
        private void CreateRecipientsDirectory(string dataSource, string template)
        {
            try
            {
                Microsoft.Office.Interop.Word.Application WordApp = (Microsoft.Office.Interop.Word.Application)applicationObject;
                object oMissing = System.Reflection.Missing.Value;
                object oTrue = true;
                object oFalse = false;
                object doctype = oMissing;
                if (template != "")
                    doctype = template;
                Microsoft.Office.Interop.Word.Document myDocument = WordApp.Documents.Add(ref doctype, ref oMissing, ref oMissing, ref oMissing);
                myDocument.MailMerge.MainDocumentType = Microsoft.Office.Interop.Word.WdMailMergeMainDocType.wdDirectory;
                // Open data source 
                myDocument.MailMerge.OpenDataSource(dataSource, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                if (template == "")
                {
                    Microsoft.Office.Interop.Word.Selection select = WordApp.Selection;
                    Microsoft.Office.Interop.Word.WdFieldType fieldType = Microsoft.Office.Interop.Word.WdFieldType.wdFieldMergeField;

                    select.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    select.TypeText("\n");
                    foreach (string fieldName in myDocument.MailMerge.DataSource.FieldNames)
                    {
                        object field = fieldName;
                        myDocument.Fields.Add(select.Range, ref fieldType, ref field, ref oFalse);
                        select.TypeText("\t");
                    }
                }

                object oWizard = 4;
                myDocument.MailMerge.ShowWizard(ref oWizard,
                    ref oFalse, ref oFalse, ref oTrue, ref oTrue, ref oTrue, ref oTrue);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            TmpDocs.Add(dataSource);
        }

        /// <summary>
        /// Lets the user pick recipients and gets back a data source file name. Each merge type
        /// ticked in the form creates its own document from that file and the same template, so one
        /// run may create up to four documents.
        /// </summary>
        private bool CreateMailLabels()
        {
            using (EnableThemingInScope enabledTheming = new EnableThemingInScope(true))
            {
                SelectRepresentatives dlg = new SelectRepresentatives();
                if (dlg.InitForm(m_url, m_sysid, m_userid, m_password))
                {
                    Utility.UpdateRegistry(m_url, m_sysid, m_userid, m_password, savelogin);
                    if (DialogResult.OK == dlg.ShowDialog())
                    {
                        string fileName = dlg.GetDataSourceFile();
                        // An empty file name means there is nothing to merge.
                        if (fileName != "")
                        {
                            if (dlg.LabelType())
                                CreateMailLabels(fileName, dlg.GetTemplate());
                            if (dlg.LetterType())
                                CreateLetters(fileName, dlg.GetTemplate());
                            if (dlg.DirectoryType())
                                CreateRecipientsDirectory(fileName, dlg.GetTemplate());
                            if (dlg.EnvelopesType())
                                CreateEnvelopes(fileName, dlg.GetTemplate());
                        }
                    }
                    return true;
                }
                m_userid = "";
                m_password = "";
                return false;
            }
        }

        /// <summary>
        /// Same single login retry as the other actions.
        /// </summary>
        private void CreateMailLabelsButton_Click(Microsoft.Office.Core.CommandBarButton cmdBarbutton, ref bool cancel)
        {
            if (!CreateMailLabels())
            {
                if (this.W3D3Login())
                {
                    this.CreateMailLabels();
                }
            }
        }

        /// <summary>
        /// Lets the user pick a stored file and passes its reference to the workspace client. The
        /// search is prefilled with the host's usual extension; Outlook gets none.
        /// </summary>
        private bool OpenFile()
        {
            using (EnableThemingInScope enabledTheming = new EnableThemingInScope(true))
            {
                bool retVal = false;
                OpenFileForm dlg = new OpenFileForm();
                if (dlg.InitForm(m_url, m_sysid, m_userid, m_password))
                {
                    Utility.UpdateRegistry(m_url, m_sysid, m_userid, m_password, savelogin);

                    if (applicationName == "Microsoft Word")
                        dlg.SetSearchString(".doc");
                    else if (applicationName == "Microsoft PowerPoint")
                        dlg.SetSearchString(".ppt");
                    else if (applicationName == "Microsoft Excel")
                        dlg.SetSearchString(".xls");
                    else if (applicationName == "Microsoft Visio")
                        dlg.SetSearchString(".vsd");
                    if (DialogResult.OK == dlg.ShowDialog())
                    {
                        dlg.Hide();

                        int fileref = dlg.GetFileref();

                        if (fileref > 0)
                        {

                            string loguser = m_userid.Length == 0 ? "LOGON_USER" : m_userid;

                            string launch_params = "get_document " + m_sysid + " " + m_url + " " + loguser + " " +
                                fileref.ToString();

                            Process.Start(workSpaceClientPath, launch_params);
                        }
                    }
                    retVal = true;
                }
                else
                {
                    m_userid = "";
                    m_password = "";
                }
                // The form is disposed on both paths.
                dlg.Dispose();
                return retVal;
            }
        }

        private void OpenFileButton_Click(Microsoft.Office.Core.CommandBarButton cmdBarbutton, ref bool cancel)
        {
            if (!this.OpenFile())
            {
                if (this.W3D3Login())
                {
                    this.OpenFile();
                }
            }
        }

        /// <summary>
        /// Picks a case and its diary. Outlook saves the selected mails there; other hosts save the
        /// active document and open the document form for that case.
        /// </summary>
        private bool CreateCaseDocument()
        {
            using (EnableThemingInScope enabledTheming = new EnableThemingInScope(true))
            {
                bool retVal = false;
                SaveFileAsCaseDocumentForm dlg = new SaveFileAsCaseDocumentForm(false);
                if (dlg.InitForm(m_url, m_sysid, m_userid, m_password))
                {
                    Utility.UpdateRegistry(m_url, m_sysid, m_userid, m_password, savelogin);

                    // Save
                    if (DialogResult.OK == dlg.ShowDialog())
                    {
                        dlg.Hide();

                        int caseref = dlg.GetCaseref();
                        int diaryref = dlg.GetDiaryRef();

                        if (caseref > 0 && diaryref > 0)
                        {
                            if (applicationName == "Outlook")
                            {
                                // In Outlook, the case number and text form the label SaveMail
                                // shows, e.g. "A-12 - Text"; no diary name is given.
                                string caseNo = dlg.GetCaseNo() + " - " + dlg.GetCaseText();
                                SaveMail(caseref, diaryref, caseNo, "");

                            }
                            else
                            {
                                // An empty path means saving failed or the host is not handled, so
                                // no form is opened.
                                string fullpath = this.SaveDocumentInApplication();
                                if (fullpath != "")
                                {
                                    SaveDoc(caseref, diaryref, fullpath);
                                }
                            }
                        }
                    }
                    retVal = true;
                }
                else
                {
                    m_userid = "";
                    m_password = "";
                }
                
                dlg.Dispose();

                return retVal;
            }
        }

        private void CreateCaseDocumentButton_Click(Microsoft.Office.Core.CommandBarButton cmdBarbutton, ref bool cancel)
        {
            if (!this.CreateCaseDocument())
            {
                if (this.W3D3Login())
                {
                    this.CreateCaseDocument();
                }
            }
        }

        /// <summary>
        /// Like CreateCaseDocument, but it only picks a diary: the document is saved there with
        /// case 0.
        /// </summary>
        private bool CreateDocument()
        {
            using (EnableThemingInScope enabledTheming = new EnableThemingInScope(true))
            {
                bool retVal = false;
                SaveFileAsDocumentForm dlg = new SaveFileAsDocumentForm();
                if (dlg.InitForm(m_url, m_sysid, m_userid, m_password))
                {
                    Utility.UpdateRegistry(m_url, m_sysid, m_userid, m_password, savelogin);
                    if (DialogResult.OK == dlg.ShowDialog())
                    {
                        dlg.Hide();

                        int diaryref = dlg.GetDiaryref();
                        string diaryname = dlg.GetDiaryName();

                        if (diaryref > 0)
                        {
                            if (applicationName == "Outlook")
                            {
                                // Case 0 and an empty case number mark a save to the diary alone,
                                // with the diary name shown instead.
                                SaveMail(0, diaryref, "", diaryname);

                            }
                            else
                            {
                                string fullpath = this.SaveDocumentInApplication();
                                if (fullpath != "")
                                {
                                    SaveDoc(0, diaryref, fullpath);
                                }
                            }
                        }
                    }
                    retVal = true;
                }
                else
                {
                    m_userid = "";
                    m_password = "";
                }
                return retVal;
            }
        }

        /// <summary>
        /// Turns the service's status list for a diary into a two-column string table, c_rowid
        /// holding the key and c_name the display text, for the mail dialog. Names pass through
        /// Utility.EncodeString, and rows follow the dictionary's enumeration order.
        /// </summary>
        public DataTable GetStatusList(int diaryref)
        {
            DataTable dtStatus = new DataTable();
            dtStatus.Columns.Add("c_rowid");
            dtStatus.Columns.Add("c_name");
            wsDocumentForm wsdocForm = new wsDocumentForm(m_url, m_sysid, m_userid, m_password);
            Dictionary<string, string> statusList = wsdocForm.GetDocStatusList(diaryref);
            DataRow drow;
            foreach (KeyValuePair<string, string> row in statusList)
            {
                drow = dtStatus.NewRow();
                drow["c_rowid"] = row.Key;
                drow["c_name"] = Utility.EncodeString(row.Value);
                dtStatus.Rows.Add(drow);
            }

            return dtStatus;
        }

        /// <summary>
        /// Same table as GetStatusList, filled from the diary's document types.
        /// </summary>
        public DataTable GetDocTypeList(int diaryref)
        {
            DataTable dtType = new DataTable();
            dtType.Columns.Add("c_rowid");
            dtType.Columns.Add("c_name");
            wsDocumentForm wsdocForm = new wsDocumentForm(m_url, m_sysid, m_userid, m_password);
            Dictionary<string, string> typeList = wsdocForm.GetDocTypeList(diaryref);
            DataRow drow;
            foreach (KeyValuePair<string, string> row in typeList)
            {
                drow = dtType.NewRow();
                drow["c_rowid"] = row.Key;
                drow["c_name"] = Utility.EncodeString(row.Value);
                dtType.Rows.Add(drow);
            }

            return dtType;
        }

        private void CreateDocumentButton_Click(Microsoft.Office.Core.CommandBarButton cmdBarbutton, ref bool cancel)
        {
            if (!this.CreateDocument())
            {
                if (this.W3D3Login())
                {
                    this.CreateDocument();
                }
            }
        }

        /// <summary>
        /// Deletes each listed temp file and then its folder. The folder delete is not recursive,
        /// so it fails when anything else is left inside. Each failure is shown in a message box
        /// without stopping the rest.
        /// </summary>
        public void OnBeginShutdown(ref Array custom)
        {
            // Walks a copy of the list.
            foreach (var item in TmpDocs.ToArray())
            {
                string fileName = item as string;
                try
                {
                    System.IO.File.Delete(fileName);
                    System.IO.Directory.Delete(System.IO.Path.GetDirectoryName(fileName));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            TmpDocs.Clear();
            GC.Collect();
        }

        /// <summary>
        /// Certificate callback installed for the whole process: a server certificate is accepted
        /// only when the SSL policy reports no errors.
        /// </summary>
        private static bool ge(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors sslError)
        {
            bool retVal = sslError == SslPolicyErrors.None;
            return retVal;
        }

    }
}
