/*
 * Runs as a hidden tray client that reads one command from its command line, signs in to a
 * workspace web service, and moves a document between that server and a local file. The fetch
 * commands download into a new folder under the temp path and open the file in its associated
 * application. For work documents, a background thread then uploads each new version that the file
 * watchers report, until the editor window goes away. The create commands upload one or more local
 * files once and close. A periodic timer keeps the session alive and ends the program once the
 * editor and the save thread are both done. Dispose then abandons the session and removes the temp
 * copy.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Timers;
using Microsoft.Win32;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Data;
using System.Security.Cryptography.X509Certificates;
using BELTEZO.BrivaVia;
using W3D3WorkspaceServerWS = BELTEZO.BrivaVia.W3D3WorkSpaceServer2;
using W3D3Workdocument = BELTEZO.BrivaVia.W3D3Workdocument;

namespace BELTEZO.W3D3WorkSpaceClientWS
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.ContextMenu contextMenu;
		private System.Windows.Forms.MenuItem menuQuit;
		private System.Windows.Forms.MenuItem menuRestore;
		private System.Windows.Forms.TextBox statusText;
		private System.Windows.Forms.Button exitButton;

		private System.ComponentModel.Container components;

		/// <summary>
		/// Set once in MainForm_Load before the argument getters run, because getCaseRef,
		/// getDiaryRef and getFolderRef read it to decide what argument index 6 and index 8 mean.
		/// </summary>
		private wsc_cmd command = wsc_cmd.no_cmd;
		private string server = "";
		private string sysId = "";
		private string local_file = "";
		private string user_name = "";
		private string password = "";
		private string doc_name = "";
		/// <summary>
		/// -1 means no editor process is known. StartApplicationProcess sets it to the started or
		/// adopted process. FileWatcher_Deleted sets it to 0 and RecoverDocument resets it to -1.
		/// The timers, the tray handlers and the save loop look the editor up by this id.
		/// </summary>
		private int procId = -1;
		private System.Threading.Thread putThread;
		/// <summary>
		/// Count of detected saves, raised by the watcher handlers. SaveProc keeps its own copy and
		/// uploads whenever this count is ahead of it, so several saves between two checks lead to
		/// a single upload.
		/// </summary>
		private int version = 0;
		/// <summary>
		/// Makes put_workdocument ask the server for a new version at most once per run.
		/// create_workdocument sets it beforehand, because a document that was just created needs
		/// no extra version.
		/// </summary>
		private bool bVersionUpdated = false;
		private System.Timers.Timer quittimer;
		/// <summary>
		/// Write time of the local file as last seen. The Changed and Renamed handlers compare
		/// against it to decide whether an event is a new save.
		/// </summary>
		private System.DateTime lastwrite;
		private int doc_ref = 0;
		private int case_ref = 0;
		private int diary_ref = 0;
		private int parent_folder = 0;
		/// <summary>
		/// Dispose deletes the local copy only while this is true. Downloads set it, and so do
		/// created documents that lie under the temp path. RecoverDocument clears it so that the
		/// user's recovery copy survives.
		/// </summary>
		private bool bDeleteLocal = false;
		/// <summary>
		/// StartApplicationProcess may replace this with an already running process that it adopts.
		/// After that, Exited and the process id refer to that process.
		/// </summary>
		public System.Diagnostics.Process EditorProcess;
		/// <summary>
		/// Watches only the downloaded file: StartApplicationProcess sets its filter to the exact
		/// file name and its path to the file's folder.
		/// </summary>
		private System.IO.FileSystemWatcher FileWatcher;
		private W3D3WorkspaceServerWS.W3D3WorkSpaceServer2 WorkspaceServerService;
		private W3D3Workdocument.Workdocument wsWorkdoc;
		/// <summary>
		/// Watches the same folder for files named with a leading ~$. Its path is set only when the
		/// editor process is named WINWORD.
		/// </summary>
		private System.IO.FileSystemWatcher FileWordWatcher;
		/// <summary>
		/// Shared by the workspace proxy and the work document proxy, so both send the same session
		/// cookies.
		/// </summary>
		private System.Net.CookieContainer SessionCookie;

		/// <summary>
		/// Used only when shell-starting the document yields no process id. It looks up the
		/// executable associated with the file so that a running instance can be adopted.
		/// </summary>
		[DllImport("shell32.dll", EntryPoint = "FindExecutable")]
		public static extern int FindExecutableA(string lpFile, string lpDirectory, StringBuilder lpResult);

		/// <summary>
		/// Creates a named mutex that marks a document as open on this machine. The handle is never
		/// stored, so the mutex stays until this process ends and Windows closes its handles.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "CreateMutexA", SetLastError = true)]
		private static extern int CreateMutexA(ref MainForm.SECURITY_ATTRIBUTES lpMutexAttributes, int bInitialOwner, string lpName);

		[DllImport("kernel32.dll", EntryPoint = "GetLastError")]
		private static extern int GetLastErrorA();

		/// <summary>
		/// Three 32-bit fields, which is why callers set nLength to 12.
		/// </summary>
		private struct SECURITY_ATTRIBUTES
		{
			public int nLength;
			public int lpSecurityDescriptor;
			public int bInheritHandle;
		}

		/// <summary>
		/// The certificate callback is added to ServicePointManager, so it applies to every HTTPS
		/// request this process makes, including both service proxies.
		/// </summary>
		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//Set SSL validation func
			System.Net.ServicePointManager.ServerCertificateValidationCallback += 
				new System.Net.Security.RemoteCertificateValidationCallback(ValidateServerCertificate);
			// The empty catch lets the program run without a tray icon if app.ico cannot be loaded
			// from the current working directory.
			try
			{
				// MainMenu
				this.components = new System.ComponentModel.Container();
				this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
				this.contextMenu = new System.Windows.Forms.ContextMenu();
				this.menuQuit = new System.Windows.Forms.MenuItem();
				this.menuRestore = new System.Windows.Forms.MenuItem();
			
				this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuQuit,this.menuRestore});

				this.menuQuit.Index = 0;
				this.menuQuit.Text = "E&xit";
				this.menuRestore.Index = 0;
				this.menuRestore.Text = "&Restore";
				// notify icon
				this.notifyIcon.Icon = new Icon("app.ico");
				this.notifyIcon.Visible = true;
				this.notifyIcon.ContextMenu = this.contextMenu;
				this.notifyIcon.Text = "WorkspaceClient";
			}
			catch {}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The order matters here. The save thread is joined first, so a final upload finishes
			// before the session is abandoned and before its source file is deleted. A failure is
			// written to the status box and held for five seconds so it can be read before the
			// form goes away.
			if( disposing )
			{
				//Wait for save thread to die
				while(putThread!=null && putThread.IsAlive)
				{
					putThread.Join();
					System.Threading.Thread.Sleep(1000);
				}

				try
				{
					//Save session
					TerminateService();
				}
				catch(Exception e){
					ShowError("Dispose: " + e.Message);
					System.Threading.Thread.Sleep(5000);
				}

				try
				{
					//Remove tepmpfiles
					if(bDeleteLocal && local_file.Length > 0 && Directory.Exists(Path.GetDirectoryName(local_file)))
					{
						// get_document marks its copy read-only, and deleting a read-only file
						// throws, so the attribute is cleared first.
						File.SetAttributes(local_file, FileAttributes.Normal);
						// A file that lies in the temp folder itself goes alone, not the temp folder
						// with the other programs' files.
						if(string.Compare(Path.GetFullPath(Path.GetDirectoryName(local_file)).TrimEnd(Path.DirectorySeparatorChar), Path.GetFullPath(Path.GetTempPath()).TrimEnd(Path.DirectorySeparatorChar), true) == 0)
						{
							File.Delete(local_file);
						}
						else
						{
							// Removes the per-download GUID folder recursively, together with
							// anything the editor left next to the file, such as lock files.
							Directory.Delete(Path.GetDirectoryName(local_file), true);
						}
					}
				}
				catch(Exception e){
					ShowError("Dispose: " + e.Message);
					System.Threading.Thread.Sleep(5000);
				}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.statusText = new System.Windows.Forms.TextBox();
			this.exitButton = new System.Windows.Forms.Button();
			this.EditorProcess = new System.Diagnostics.Process();
			this.FileWatcher = new System.IO.FileSystemWatcher();
			this.FileWordWatcher = new System.IO.FileSystemWatcher();
			((System.ComponentModel.ISupportInitialize)(this.FileWatcher)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FileWordWatcher)).BeginInit();
			this.SuspendLayout();
			// 
			// statusText
			// 
			this.statusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.statusText.Location = new System.Drawing.Point(8, 8);
			this.statusText.Multiline = true;
			this.statusText.Name = "statusText";
			this.statusText.ReadOnly = true;
			this.statusText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.statusText.Size = new System.Drawing.Size(416, 104);
			this.statusText.TabIndex = 1;
			// 
			// exitButton
			// 
			this.exitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.exitButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.exitButton.Location = new System.Drawing.Point(360, 120);
			this.exitButton.Name = "exitButton";
			this.exitButton.Size = new System.Drawing.Size(64, 24);
			this.exitButton.TabIndex = 0;
			this.exitButton.Text = "Close";
			this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
			// 
			// EditorProcess
			// 
			this.EditorProcess.EnableRaisingEvents = true;
			this.EditorProcess.StartInfo.Domain = "";
			this.EditorProcess.StartInfo.LoadUserProfile = false;
			this.EditorProcess.StartInfo.Password = null;
			this.EditorProcess.StartInfo.StandardErrorEncoding = null;
			this.EditorProcess.StartInfo.StandardOutputEncoding = null;
			this.EditorProcess.StartInfo.UserName = "";
			this.EditorProcess.SynchronizingObject = this;
			this.EditorProcess.Exited += new System.EventHandler(this.EditorProcess_Exited);
			// 
			// FileWatcher
			// 
			this.FileWatcher.EnableRaisingEvents = true;
			this.FileWatcher.NotifyFilter = ((System.IO.NotifyFilters)((System.IO.NotifyFilters.FileName | System.IO.NotifyFilters.LastWrite)));
			this.FileWatcher.SynchronizingObject = this;
			this.FileWatcher.Created += new System.IO.FileSystemEventHandler(this.FileWatcher_Created);
			this.FileWatcher.Deleted += new System.IO.FileSystemEventHandler(this.FileWatcher_Deleted);
			this.FileWatcher.Renamed += new System.IO.RenamedEventHandler(this.FileWatcher_Renamed);
			this.FileWatcher.Changed += new System.IO.FileSystemEventHandler(this.FileWatcher_Changed);
			// 
			// FileWordWatcher
			// 
			this.FileWordWatcher.EnableRaisingEvents = true;
			this.FileWordWatcher.Filter = "~$*.*";
			this.FileWordWatcher.SynchronizingObject = this;
			this.FileWordWatcher.Deleted += new System.IO.FileSystemEventHandler(this.FileWatcher_Deleted);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.exitButton;
			this.ClientSize = new System.Drawing.Size(434, 152);
			this.ControlBox = false;
			this.Controls.Add(this.exitButton);
			this.Controls.Add(this.statusText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(440, 176);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(440, 176);
			this.Name = "MainForm";
			this.ShowInTaskbar = false;
			this.Text = "W3D3WorkspaceClientWS";
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.FileWatcher)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FileWordWatcher)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			System.Windows.Forms.Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}

		/// <summary>
		/// Returns false for extensions on a fixed block list of runnable or scriptable file types,
		/// and true for everything else, including an empty extension. The comparison ignores case,
		/// so ".exe" and ".EXE" are both refused. Callers throw before anything is written to disk.
		/// </summary>
		private bool CheckFileType(string ext)
		{
			if ((string.Compare(ext, ".ADE", true) == 0) ||
				(string.Compare(ext, ".MDB", true) == 0) ||
				(string.Compare(ext, ".MDE", true) == 0) ||
				(string.Compare(ext, ".BAS", true) == 0) ||
				(string.Compare(ext, ".MSC", true) == 0) ||
				(string.Compare(ext, ".BAT", true) == 0) ||
				(string.Compare(ext, ".MSI", true) == 0) ||
				(string.Compare(ext, ".CHM", true) == 0) ||
				(string.Compare(ext, ".MSP", true) == 0) ||
				(string.Compare(ext, ".CMD", true) == 0) ||
				(string.Compare(ext, ".MST", true) == 0) ||
				(string.Compare(ext, ".COM", true) == 0) ||
				(string.Compare(ext, ".PCD", true) == 0) ||
				(string.Compare(ext, ".CPL", true) == 0) ||
				(string.Compare(ext, ".PIF", true) == 0) ||
				(string.Compare(ext, ".CRT", true) == 0) ||
				(string.Compare(ext, ".REG", true) == 0) ||
				(string.Compare(ext, ".EXE", true) == 0) ||
				(string.Compare(ext, ".SCR", true) == 0) ||
				(string.Compare(ext, ".HLP", true) == 0) ||
				(string.Compare(ext, ".SCT", true) == 0) ||
				(string.Compare(ext, ".HTA", true) == 0) ||
				(string.Compare(ext, ".SHS", true) == 0) ||
				(string.Compare(ext, ".INF", true) == 0) ||
				(string.Compare(ext, ".URL", true) == 0) ||
				(string.Compare(ext, ".INS", true) == 0) ||
				(string.Compare(ext, ".VB", true) == 0) ||
				(string.Compare(ext, ".ISP", true) == 0) ||
				(string.Compare(ext, ".VBE", true) == 0) ||
				(string.Compare(ext, ".JS", true) == 0) ||
				(string.Compare(ext, ".VBS", true) == 0) ||
				(string.Compare(ext, ".JSE", true) == 0) ||
				(string.Compare(ext, ".WSC", true) == 0) ||
				(string.Compare(ext, ".LNK", true) == 0) ||
				(string.Compare(ext, ".WSF", true) == 0) ||
				(string.Compare(ext, ".WSH", true) == 0))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Joins with a backslash and resolves the result. The name is rejected unless the full
		/// path lies strictly below the base. Example: base C:\T\abc with name ..\abc2\f resolves
		/// to C:\T\abc2\f, which does not start with C:\T\abc\, so it throws. An empty name
		/// resolves to the base itself and fails the length test. The unresolved joined string is
		/// returned, so callers normalise it themselves.
		/// </summary>
		private static string CombineInside(string basepath, string name)
		{
			string combined = basepath + "\\" + name;
			// The base path gets a trailing separator so that a sibling such as "abc2" cannot pass
			// a prefix test against "abc".
			string root = Path.GetFullPath(basepath + "\\");
			if(!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				root += Path.DirectorySeparatorChar;
			}
			string target = Path.GetFullPath(combined);
			if(target.Length <= root.Length || !target.StartsWith(root, StringComparison.OrdinalIgnoreCase))
			{
				throw new Exception("Ogiltigt filnamn: " + name);
			}
			return combined;
		}

		/// <summary>
		/// GetCommandLineArgs puts the executable at index 0, so the verb is at index 1 and is
		/// matched without regard to case. The verb print_workdocument maps to print_document. Any
		/// other first argument that names an existing file selects the multi-document upload,
		/// which treats every argument from index 1 on as a file.
		/// </summary>
		private wsc_cmd getCmd(string[] arguments)
		{
			if(arguments.Length < 2)
			{
				return wsc_cmd.no_cmd;
			}

			if(arguments[1].ToLower() == "get_workdocument")
			{
				return wsc_cmd.get_workdocument;
			}

			if(arguments[1].ToLower() == "print_workdocument")
			{
				return wsc_cmd.print_document;
			}
			
			if(arguments[1].ToLower() == "put_workdocument")
			{
				return wsc_cmd.put_workdocument;
			}

			if(arguments[1].ToLower() == "get_document")
			{
				return wsc_cmd.get_document;
			}

			if(arguments[1].ToLower() == "create_workdocument")
			{
				return wsc_cmd.create_workdocument;
			}
			
			if(arguments[1].ToLower() == "create_casedocument")
			{
				return wsc_cmd.create_casedocument;
			}
			
			if(arguments[1].ToLower() == "create_document")
			{
				return wsc_cmd.create_document;
			}
			
			if(arguments[1].Length > 0 && File.Exists(arguments[1]))
			{
				return wsc_cmd.create_multi_document;
			}

			return wsc_cmd.no_cmd;
		}

		/// <summary>
		/// Argument layout: 1 verb, 2 system id, 3 server URL, 4 user name, 5 document ref, 6 case
		/// or diary ref, 7 local file, 8 folder ref. A missing position yields an empty string or
		/// 0.
		/// </summary>
		private string getSysId(string[] args)
		{
			if(args.Length > 2)
			{
				return args[2];
			}
			return "";
		}

		private string getServer(string[] args)
		{
			if(args.Length > 3)
			{
				return args[3];
			}
			return "";
		}

		private string getUserName(string[] args)
		{
			if(args.Length > 4)
			{
				return args[4];
			}
			return "";
		}

		/// <summary>
		/// Convert.ToInt32 throws FormatException for text that is not a number.
		/// </summary>
		private int getDocref(string[] args)
		{
			if(args.Length > 5)
			{
				return Convert.ToInt32(args[5]);
			}
			return 0;
		}

		/// <summary>
		/// Index 6 is the case reference for every command except create_document, for which
		/// getDiaryRef reads the same index instead.
		/// </summary>
		private int getCaseRef(string[] args)
		{
			if(args.Length > 6 && command != wsc_cmd.create_document)
			{
				return Convert.ToInt32(args[6]);
			}
			return 0;
		}
		
		private int getDiaryRef(string[] args)
		{
			if(args.Length > 6 && command == wsc_cmd.create_document)
			{
				return Convert.ToInt32(args[6]);
			}
			return 0;
		}

		private string getFileName(string[] args)
		{
			if(args.Length > 7)
			{
				// Under MONO_IOMAP a full path has '/' for '\', as xdg-open and the file watcher need.
				return Path.GetFullPath(args[7]);
			}
			return "";
		}

		/// <summary>
		/// Only create_workdocument has a parent folder. For every other command this stays 0, and
		/// create_workdocument then skips InsertDocumentEx.
		/// </summary>
		private int getFolderRef(string[] args)
		{
			if(args.Length > 8 && command == wsc_cmd.create_workdocument)
			{
				return Convert.ToInt32(args[8]);
			}
			return 0;
		}

		/// <summary>
		/// Opens local_file in its associated application and records the process id in procId.
		/// Raising events stays off during the start so that Exited is hooked only once a process
		/// has been found. On Unix the started and watched process is xdg-open. When bWatchFile is
		/// true, the file watchers are aimed at the file's folder, which starts the change tracking
		/// that SaveProc relies on.
		/// </summary>
		private void StartApplicationProcess(bool bWatchFile)
		{
			string dir = Path.GetDirectoryName(local_file);
			string filename = Path.GetFileName(local_file);
			
			EditorProcess.StartInfo.FileName = local_file;
			EditorProcess.StartInfo.UseShellExecute = true;
			// Mono cannot shell-execute a document on Linux: the desktop's xdg-open opens it.
			if(Environment.OSVersion.Platform == PlatformID.Unix)
			{
				EditorProcess.StartInfo.FileName = "xdg-open";
				EditorProcess.StartInfo.Arguments = "\"" + local_file + "\"";
				EditorProcess.StartInfo.UseShellExecute = false;
			}
			EditorProcess.EnableRaisingEvents = false;
			
			// With shell execute, Start returns false when the document is handed to an already
			// running instance, so no new process exists. procId then stays -1 and the fallback
			// below runs.
			if(EditorProcess.Start())
			{
				//Ok
				try
				{
					// WaitForInputIdle throws for a process without a message loop or one that has
					// already exited. In that case procId is left at -1 and the fallback below is
					// tried.
					EditorProcess.WaitForInputIdle(1000);
					statusText.Text = statusText.Text + "Process started: " + EditorProcess.ProcessName + " " + EditorProcess.Id.ToString() + "\r\n";
					procId = EditorProcess.Id;
					EditorProcess.EnableRaisingEvents = true;
				}
				catch {}
			}
			
			if(procId == -1)
			{
				//Shellopen failed, try alternative by starting App that opens file
				StringBuilder shellCall = new StringBuilder(256);
				// The 256-character buffer receives the full path of the associated executable.
				// Only its file name without extension is used, to match process names.
				FindExecutableA(filename , dir, shellCall);
				string procname = Path.GetFileNameWithoutExtension(shellCall.ToString());
				Process[] processes = Process.GetProcessesByName(procname);
				
				// A process is adopted only when exactly one process carries that name. With none
				// or several, procId stays -1.
				if(processes.Length == 1)
				{
					EditorProcess = processes[0];
					EditorProcess.Exited += new EventHandler(EditorProcess_Exited);
					EditorProcess.EnableRaisingEvents = true;
					
					statusText.Text = statusText.Text + "Process: " + EditorProcess.ProcessName + "\r\n";
					EditorProcess.StartInfo.FileName = local_file;

					statusText.Text = statusText.Text + "Process reused: " + EditorProcess.ProcessName + " " + EditorProcess.Id.ToString() + "\r\n";
					procId = EditorProcess.Id;
					EditorProcess.WaitForInputIdle(1000);
				}
			}
			
			if(bWatchFile)
			{
				//Watch temp file for changes
				FileWatcher.Filter = filename;
				FileWatcher.Path = dir;
				// ProcessName throws if no process was started or adopted. That exception reaches
				// the caller's catch.
				if(string.Compare(EditorProcess.ProcessName, "WINWORD", true) == 0)
				{
					FileWordWatcher.Filter = "~$*.*";
					FileWordWatcher.Path = dir;
				}
			}

			statusText.Text = statusText.Text + ": " + Path.GetFileName(filename);
			statusText.Update();
			
		}
		
		/// <summary>
		/// Uploads local_file as the current content of doc_ref and returns true only when
		/// UploadWorkdocumentEnd returns 1. It returns false without uploading when the service is
		/// gone or the file is empty. It works on a GUID-named copy in the temp folder, so the
		/// editor's hold on the original does not block the read. SaveProc calls it from the
		/// background thread, and create_workdocument and the .dot conversion call it on the UI
		/// thread.
		/// </summary>
		private bool put_workdocument()
		{
			if (WorkspaceServerService  == null) return false;
			bool bRes = false;
			DateTime start = System.DateTime.Now;
			TimeSpan duration;
			ProgressCounter dlg = new ProgressCounter();
			dlg.Text = "W3D3 - Sparar: " + Path.GetFileName(local_file);

			//Copy temp file to avoid locking problems
			string tempSave = Guid.NewGuid().ToString() + ".tmp";
			string copyfile = Path.GetTempPath() + "\\" + tempSave;
			File.Copy(local_file, copyfile);

			FileStream fs = null;
			try
			{
				dlg.Show();
				fs = File.OpenRead(copyfile);
				int i = 0;
				int KBYTE = 1024;
				int blocksize = 128 * KBYTE;
				byte[] block = new byte[blocksize];
				int read = blocksize;
				int write = blocksize;
				if(fs.Length > 0)
				{
					dlg.progressBar.Maximum = (int)fs.Length;

					// The first successful pass of a run asks the server for a new version. Later
					// saves in the same run overwrite that version.
					if(!bVersionUpdated)
					{
						WorkspaceServerService.CreateWorkdocumentVersion(doc_ref);
						bVersionUpdated = true;
					}

					if(WorkspaceServerService.UploadWorkdocumentBegin() == 1)
					{
						// The loop ends when the file is exhausted or the server reports 0 bytes
						// written. Parts are numbered from 0. Example: a 300 KiB file is sent as
						// parts 0, 1 and 2 of 128, 128 and 44 KiB, then a read of 0 ends the loop.
						while(write > 0 && read > 0)
						{
							read = fs.Read(block, 0, blocksize);
							if(read > 0)
							{
								write = WorkspaceServerService.PutWorkdocumentPart(i, read, block);
							}
							i++;
							dlg.progressBar.Increment(write);
							dlg.Update();
						}
						bRes = WorkspaceServerService.UploadWorkdocumentEnd(doc_ref) == 1;
					}
				}
				
				DateTime end = System.DateTime.Now;
				duration = end.Subtract(start);
				statusText.Text = statusText.Text + Path.GetFileName(local_file) + " Uploaded in: " + duration.TotalSeconds.ToString() + "\r\n";
			}
			catch (Exception e)
			{
				ShowError("put_workdocument: " + e.Message + "\r\n");
				bRes = false;
			}
			finally
			{
				// Once the copy has been opened, it is closed and removed whether or not the
				// upload succeeded.
				if(fs != null)
				{
					fs.Close();
					File.Delete(copyfile);
				}
				dlg.Close();
				dlg.Dispose();
			}
			statusText.Update();
			return bRes;
		}
		
		/// <summary>
		/// Registers local_file as a new work document and then runs it like a downloaded one:
		/// lock, open in its editor, keep saving in the background. When case_ref is a focus
		/// parent, a new case is created under it first. With a parent folder it tries to insert
		/// the document into that folder, and falls back to a plain new work document if the insert
		/// throws. The user's file is not marked for deletion.
		/// </summary>
		private void create_workdocument()
		{
			try
			{
				if(WorkspaceServerService.IsFocusParent(case_ref))
				{
					case_ref = WorkspaceServerService.CreateFocusCase(case_ref, Path.GetFileName(local_file));
				}
				
				if(parent_folder > 0)
				{
					try{
						doc_ref = WorkspaceServerService.InsertDocumentEx(diary_ref, case_ref, parent_folder, Path.GetFileName(local_file));
					}
					catch{
						doc_ref = WorkspaceServerService.CreateNewWorkdocument(case_ref, Path.GetFileName(local_file));
					}
				}
				else
				{			
					doc_ref = WorkspaceServerService.CreateNewWorkdocument(case_ref, Path.GetFileName(local_file));
				}
				bVersionUpdated = true;
				// A reference of 0 or less means the server created nothing, and the method ends
				// without opening anything.
				if(doc_ref > 0)
				{
					if(put_workdocument())
					{
						//Lock on doc_ref
						string docrefId = "d2WSC" + sysId + server + "Wd" + doc_ref.ToString();
						string lockId = "d2WSC" + sysId + "Wd" + doc_ref.ToString();
						// Win32 ERROR_ALREADY_EXISTS, which GetLastError reports when a mutex with
						// that name already exists, for example because another instance here
						// holds the same document.
						const int ERROR_ALREADY_EXISTS = 183;
						MainForm.SECURITY_ATTRIBUTES attr = new MainForm.SECURITY_ATTRIBUTES();
						// Three 4-byte fields make 12 bytes.
						attr.nLength = 12;
						attr.lpSecurityDescriptor = 0;
						attr.bInheritHandle = 0;
						CreateMutexA(ref attr, 1, docrefId);
						if(GetLastErrorA() == ERROR_ALREADY_EXISTS)
						{
							throw new Exception("Dokumentet är redan öppet!");
						}

						// When the server lock fails, the user may still open the document.
						// Answering No ends the program.
						if(!WorkspaceServerService.LockFile(lockId))
						{
							if(DialogResult.No == System.Windows.Forms.MessageBox.Show(this, "En annan användare arbetar med dokumentet. Vill du öppna det ändå?", "WorkspaceClient", MessageBoxButtons.YesNo))
							{
								Close();
								Application.Exit();
								return;
							}
						}

						// Baseline for the watcher handlers, taken before the editor starts so
						// that only later writes count as saves.
						lastwrite = File.GetLastWriteTime(local_file);
						StartApplicationProcess(true);
						//Start save process
						putThread = new System.Threading.Thread(new System.Threading.ThreadStart(SaveProc));
						putThread.Start();
						//Create eventhandler to close application
						quittimer = new System.Timers.Timer(10 * 1000);	//10 sec
						quittimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
						quittimer.Enabled = true;
					}
				}
			}
			catch (Exception e)
			{
				ShowError("create_workdocument: " + e.Message + "\r\n");
			}
		}

		/// <summary>
		/// Receives the full command line. Index 0 is the executable, so the loops start at 1. One
		/// server document named doc_name is created in diary_ref, and each file that still exists
		/// is added to it with Create and uploaded through its own copy. The progress maximum is
		/// the sum of all file sizes, collected first. A failure on one file is reported and the
		/// loop moves on to the next. The program always closes at the end.
		/// </summary>
		private void create_multi_document(string[] files)
		{
			try
			{
				int newdoc_ref = WorkspaceServerService.CreateDocument(0, diary_ref, doc_name);
				if(newdoc_ref > 0)
				{
					//Find total size of all files
					//Create progRessbar
					ProgressCounter dlg = new ProgressCounter();
					
					for(int i=1; i < files.Length; i++)
					{
						if(File.Exists(files[i]))
						{
							FileInfo fi = new FileInfo(files[i]);
							dlg.progressBar.Maximum += (int)fi.Length;
						}
					}
					dlg.Show();
					
					//Upload files into a wdoc
					for(int i=1; i < files.Length; i++)
					{
						// local_file is overwritten for each file. bDeleteLocal stays false, so
						// Dispose never deletes the user's files.
						local_file = files[i];
						if(File.Exists(local_file))
						{
							int doc_ver = WorkspaceServerService.Create(newdoc_ref, 0, Path.GetFileName(local_file));

							DateTime start = System.DateTime.Now;
							dlg.Text = "W3D3 - Sparar: " + Path.GetFileName(local_file);
							TimeSpan duration;

							//Copy temp file to avoid locking problems
							string tempSave = Guid.NewGuid().ToString() + ".tmp";
							string copyfile = Path.GetTempPath() + "\\" + tempSave;
							File.Copy(local_file, copyfile);

							FileStream fs = null;
							try
							{
								fs = File.OpenRead(copyfile);
								int j = 0;
								int KBYTE = 1024;
								int blocksize = 128 * KBYTE;
								byte[] block = new byte[blocksize];
								int read = blocksize;
								int write = blocksize;
								if(fs.Length > 0)
								{
									if(WorkspaceServerService.UploadFileBegin() == 1)
									{
										while(write > 0 && read > 0)
										{
											read = fs.Read(block, 0, blocksize);
											if(read > 0)
											{
												write = WorkspaceServerService.PutFilePart(j, read, block);
											}
											j++;
											dlg.progressBar.Increment(write);
											dlg.Update();
										}
										WorkspaceServerService.UploadFileEnd(doc_ver);
									}
								}
								fs.Close();
								File.SetAttributes(copyfile, FileAttributes.Normal);
								File.Delete(copyfile);
								
								DateTime end = System.DateTime.Now;
								duration = end.Subtract(start);
								statusText.Text = statusText.Text + Path.GetFileName(local_file) + " Uploaded in: " + duration.TotalSeconds.ToString() + "\r\n";
							}
							catch (Exception e)
							{
								if(fs != null) fs.Close();
								ShowError("create_document: " + e.Message + "\r\n");
							}
							statusText.Update();

						}
					}
					dlg.Close();
					dlg.Dispose();
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Filerna kunde inte sparas.\r\n");
				}
			}
			catch (Exception e)
			{
				ShowError("create_multi_document: " + e.Message + "\r\n");
			}
			Close();
			Application.Exit();
		}
		
		/// <summary>
		/// Uploads local_file as a new document in diary_ref, named by the file name without
		/// extension, with one file record carrying the full name. Then it closes the program.
		/// </summary>
		private void create_document()
		{
			string workPath = Path.GetTempPath();
			// Marks the file for deletion only if it lies under the temp path, compared without
			// case. Example: with temp C:\Tmp\, the file C:\Tmp\x\a.doc matches. A path no longer
			// than the temp path itself does not.
			if(local_file.Length > workPath.Length && local_file.Substring(0, workPath.Length).ToLower() == workPath.ToLower())
			{
				bDeleteLocal = true;
			}
			
			try
			{
				int newdoc_ref = WorkspaceServerService.CreateDocument(0, diary_ref, Path.GetFileNameWithoutExtension(local_file));
				if(newdoc_ref > 0)
				{
					int doc_ver = WorkspaceServerService.Create(newdoc_ref, 0, Path.GetFileName(local_file));

					DateTime start = System.DateTime.Now;
					ProgressCounter dlg = new ProgressCounter();
					dlg.Text = "W3D3 - Sparar: " + Path.GetFileName(local_file);
					TimeSpan duration;

					//Copy temp file to avoid locking problems
					string tempSave = Guid.NewGuid().ToString() + ".tmp";
					string copyfile = Path.GetTempPath() + "\\" + tempSave;
					File.Copy(local_file, copyfile);

					FileStream fs = null;
					try
					{
						dlg.Show();
						fs = File.OpenRead(copyfile);
						int i = 0;
						int KBYTE = 1024;
						int blocksize = 128 * KBYTE;
						byte[] block = new byte[blocksize];
						int read = blocksize;
						int write = blocksize;
						// An empty file creates the document and its file record but sends no
						// content.
						if(fs.Length > 0)
						{
							dlg.progressBar.Maximum = (int)fs.Length;
							if(WorkspaceServerService.UploadFileBegin() == 1)
							{
								while(write > 0 && read > 0)
								{
									read = fs.Read(block, 0, blocksize);
									if(read > 0)
									{
										write = WorkspaceServerService.PutFilePart(i, read, block);
									}
									i++;
									dlg.progressBar.Increment(write);
									dlg.Update();
								}
								WorkspaceServerService.UploadFileEnd(doc_ver);
							}
						}
						fs.Close();
						File.Delete(copyfile);
						
						DateTime end = System.DateTime.Now;
						duration = end.Subtract(start);
						statusText.Text = statusText.Text + Path.GetFileName(local_file) + " Uploaded in: " + duration.TotalSeconds.ToString() + "\r\n";
					}
					catch (Exception e)
					{
						ShowError("create_document: " + e.Message + "\r\n");
					}
					finally
					{
						if(fs != null) fs.Close();
						dlg.Close();
						dlg.Dispose();
					}
					statusText.Update();
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Dokumentet kunde inte sparas.");
				}
			}
			catch (Exception e)
			{
				ShowError("create_document: " + e.Message + "\r\n");
			}
			Close();
			Application.Exit();
		}

		/// <summary>
		/// Same upload as create_document, but the document goes to case_ref instead of a diary. A
		/// focus parent case is first replaced by a newly created case. After the upload, the
		/// document is registered on that case.
		/// </summary>
		private void create_casedocument()
		{
			string workPath = Path.GetTempPath();
			if(local_file.Length > workPath.Length && local_file.Substring(0, workPath.Length).ToLower() == workPath.ToLower())
			{
				bDeleteLocal = true;
			}
			
			try
			{
				if(WorkspaceServerService.IsFocusParent(case_ref))
				{
					case_ref = WorkspaceServerService.CreateFocusCase(case_ref, Path.GetFileName(local_file));
				}

				int newdoc_ref = WorkspaceServerService.CreateDocument(case_ref, 0, Path.GetFileNameWithoutExtension(local_file));
				if(newdoc_ref > 0)
				{
					int doc_ver = WorkspaceServerService.Create(newdoc_ref, 0, Path.GetFileName(local_file));

					DateTime start = System.DateTime.Now;
					ProgressCounter dlg = new ProgressCounter();
					dlg.Text = "W3D3 - Sparar: " + Path.GetFileName(local_file);
					TimeSpan duration;

					//Copy temp file to avoid locking problems
					string tempSave = Guid.NewGuid().ToString() + ".tmp";
					string copyfile = Path.GetTempPath() + "\\" + tempSave;
					File.Copy(local_file, copyfile);

					FileStream fs = null;
					try
					{
						dlg.Show();
						fs = File.OpenRead(copyfile);
						int i = 0;
						int KBYTE = 1024;
						int blocksize = 128 * KBYTE;
						byte[] block = new byte[blocksize];
						int read = blocksize;
						int write = blocksize;
						if(fs.Length > 0)
						{
							dlg.progressBar.Maximum = (int)fs.Length;
							if(WorkspaceServerService.UploadFileBegin() == 1)
							{
								while(write > 0 && read > 0)
								{
									read = fs.Read(block, 0, blocksize);
									if(read > 0)
									{
										write = WorkspaceServerService.PutFilePart(i, read, block);
									}
									i++;
									dlg.progressBar.Increment(write);
									dlg.Update();
								}
								WorkspaceServerService.UploadFileEnd(doc_ver);
							}
						}
						fs.Close();
						//Update registration
						WorkspaceServerService.RegisterDocumentOnOldCase(case_ref, newdoc_ref);
						File.Delete(copyfile);
						
						DateTime end = System.DateTime.Now;
						duration = end.Subtract(start);
						statusText.Text = statusText.Text + Path.GetFileName(local_file) + " Uploaded in: " + duration.TotalSeconds.ToString() + "\r\n";
					}
					catch (Exception e)
					{
						ShowError("create_casedocument: " + e.Message + "\r\n");
					}
					finally
					{
						if(fs != null) fs.Close();
						dlg.Close();
						dlg.Dispose();
					}
					statusText.Update();
				}
			}
			catch (Exception e)
			{
				ShowError("create_casedocument: " + e.Message + "\r\n");
			}
			Close();
			Application.Exit();
		}

		/// <summary>
		/// Opens a work document for editing. The server supplies the name, and an empty name means
		/// access is refused. The type is checked against the block list, the document is locked
		/// locally and on the server, and it is downloaded into a new GUID folder. A .dot file may
		/// first be converted. Then the editor is started together with the save thread and the
		/// quit timer. Any failure is shown in the status window, and the program keeps running
		/// until the user closes it.
		/// </summary>
		private void get_workdocument()
		{
			DateTime start = System.DateTime.Now;
			TimeSpan duration;
			ProgressCounter dlg = new ProgressCounter();
			FileStream fs = null;
			try
			{
				//Decode filename
				string filename = EncDec.EncodeString(WorkspaceServerService.GetWorkdocumentName(doc_ref));
				if(filename.Equals(""))
				{
					//Access denied to workdoc
					throw new Exception("Du är inte behörig att öppna dokumentet!");
				}
				dlg.Text = "W3D3 - Öppnar: " + filename;

				string filetype = Path.GetExtension(filename);
				if(!CheckFileType(filetype))
				{
					throw new Exception("Otillåten filtyp: " + filetype);
				}

				//Lock on doc_ref
				string docrefId = "d2WSC" + sysId + server + "Wd" + doc_ref.ToString();
				string lockId = "d2WSC" + sysId + "Wd" + doc_ref.ToString();
				
				const int ERROR_ALREADY_EXISTS = 183;
				
				MainForm.SECURITY_ATTRIBUTES attr = new MainForm.SECURITY_ATTRIBUTES();
				attr.nLength = 12;
				attr.lpSecurityDescriptor = 0;
				attr.bInheritHandle = 0;
				CreateMutexA(ref attr, 1, docrefId);
				if(GetLastErrorA() == ERROR_ALREADY_EXISTS)
				{
					throw new Exception("Dokumentet är redan öppet! Om felet kvarstår fast dokumentet inte är öppet, avsluta ordbehandlingsprogram eller liknande som används för att öppna arbetsdokumentet och försök igen.");
				}


				if(!WorkspaceServerService.LockFile(lockId))
				{
					if(DialogResult.No == System.Windows.Forms.MessageBox.Show(this, "En annan användare arbetar med dokumentet. Vill du öppna det ändå?", "WorkspaceClient", MessageBoxButtons.YesNo))
					{
						dlg.Close();
						dlg.Dispose();
						Close();
						Application.Exit();
						return;
					}
				}
				dlg.Show();
				bDeleteLocal = true;


				//Create local dir
				string workDir = Path.GetTempPath() + "W3D3\\" + Guid.NewGuid().ToString();
				// CombineInside throws for a server-supplied name that would escape the new
				// folder.
				local_file = CombineInside(workDir, filename);
				// The path is normalised to a full backslash form, because the watcher handlers
				// compare event paths to local_file as plain lowercased strings.
				local_file = Path.GetFullPath(local_file.Replace("/", "\\"));
				Directory.CreateDirectory(Path.GetDirectoryName(local_file));

				//Open file
				long filesize = WorkspaceServerService.GetWorkdocumentSize(doc_ref);
				fs = File.OpenWrite(local_file);
				dlg.progressBar.Maximum = (int)filesize;

				//Start download
				WorkspaceServerService.DownloadWorkdocumentBegin(doc_ref);

				int i = 0;
				int size = WorkspaceServerService.GetWorkdocumentPartSize(i);
				int write = size;

				byte[] part = new byte[size];
				part = (byte[])WorkspaceServerService.GetWorkdocumentPartData(i++, size);

				// Each pass writes the part it holds and then fetches the next one. It keeps the
				// first part's size until the next part would pass filesize, then asks the server
				// for the real size. Example: part size 100 and filesize 250 give parts of 100,
				// 100 and 50. The loop ends once the server reports a size of 0.
				while(write > 0)
				{
					fs.Write(part, 0, write);
					if(((i+1) * size) > filesize)
					{
						write = WorkspaceServerService.GetWorkdocumentPartSize(i);
					}
					if(write > 0)
					{
						part = (byte[])WorkspaceServerService.GetWorkdocumentPartData(i, write);
					}
					i++;
					dlg.progressBar.Increment(write);
				}

				WorkspaceServerService.DownloadWorkdocumentEnd();
				fs.Close();
				dlg.Close();
				dlg.Dispose();
				dlg = null;
				// The test is exact and case-sensitive. Only a lowercase .dot extension goes
				// through the preprocessor script.
				if(filetype == ".dot")
				{
					//Word 
					//Run wordscript to make workdoc file mswordformat
					string docFile = local_file.Replace(".dot", ".doc");

					string regPath = @"SOFTWARE\Digital Diary\W3D3WorkSpaceClientWS";
					// The script folder is found from the ClientPath value under
					// HKEY_LOCAL_MACHINE. If the key is missing, the resulting exception ends the
					// whole method in its catch.
					RegistryKey wsReg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(regPath);
					string clientPath = wsReg.GetValue("ClientPath").ToString();
					wsReg.Close();
					string shellPath = Path.GetDirectoryName(clientPath) + @"\PreProcessor\";
					
					Process proc = new Process();
					// The script receives the downloaded file, the target .doc path and the
					// document reference.
					proc.StartInfo.Arguments = "\"" + local_file + "\" \"" + docFile + "\" " + doc_ref.ToString();
					proc.StartInfo.FileName = shellPath + "document_preprocessor.vbs";                        
					try
					{
						proc.StartInfo.UseShellExecute = true;
						proc.Start();
						while(!proc.HasExited)
						{
							System.Threading.Thread.Sleep(1000);
						}
						// After the script exits, the .doc file is awaited for up to 20 one-second
						// checks. If it never appears, the downloaded .dot file is opened instead.
						for(int i2 = 0; !File.Exists(docFile) && i2 < 20; i2++)
						{
							System.Threading.Thread.Sleep(1000);
						}
					}
					catch(Exception e)
					{
						MessageBox.Show(e.Message);
					}
					if(File.Exists(docFile))
					{
						//Use docfile
						local_file = docFile;

						//Save workdoc as doc
						if(put_workdocument())
						{
							WorkspaceServerService.ChangeDocumentName(doc_ref, diary_ref, case_ref, Path.GetFileName(docFile));
						}
					}
				}
				
				// Taken after any conversion, so the converter's own writes are not counted as
				// user saves.
				lastwrite = File.GetLastWriteTime(local_file);
				
				DateTime end = System.DateTime.Now;
				duration = end.Subtract(start);
				statusText.Text = statusText.Text + Path.GetFileName(filename) + "\r\nDownloaded in: " + duration.TotalSeconds.ToString() + "\r\n";
				statusText.Text = statusText.Text + "File downloaded to: " + local_file + "\r\n";
				
				StartApplicationProcess(true);

				//Start save process
				putThread = new System.Threading.Thread(new System.Threading.ThreadStart(SaveProc));
				putThread.Start();
				
				//Create eventhandler to close application
				quittimer = new System.Timers.Timer(10 * 1000);	//10 sec
				quittimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
				quittimer.Enabled = true;
			}
			catch (Exception e)
			{
				ShowError("get_workdocument: " + e.Message + "\r\n");
			}
			finally
			{
				//CLEANUP
				if(fs != null) fs.Close();
				if(dlg != null)
				{
					dlg.Close();
					dlg.Dispose();
				}
			}
		}

		/// <summary>
		/// Builds a second proxy for the work document service on the same session cookies and
		/// signs it in. It reads the parent folder and case of wdocref, then copies the whole
		/// folder tree around it below basepath. The progress dialog is shared by every file
		/// copied.
		/// </summary>
		private void get_workdocument_tree(int diaryref, int wdocref, string basepath)
		{
			ProgressCounter dlg = new ProgressCounter();
			dlg.Show();
			try
			{
				wsWorkdoc = new W3D3Workdocument.Workdocument();
				wsWorkdoc.PreAuthenticate = true;
				wsWorkdoc.Url = server + "/Webservices/VELLELIX_Registrator/Workdocument.asmx";
				if(SessionCookie == null) SessionCookie = new System.Net.CookieContainer();
				wsWorkdoc.CookieContainer = SessionCookie;
				wsWorkdoc.Credentials = new UserCredientials(wsWorkdoc.Url, user_name, password).GetCredentials();
				
				wsWorkdoc.Init(user_name, password, sysId);
				wsWorkdoc.QueryForDocumentDetails(diaryref, 0, wdocref);
				int parent_ref = Convert.ToInt32(wsWorkdoc.FetchDocumentDetails(diaryref, 0, "c_parent_ref"));
				int caseref = Convert.ToInt32(wsWorkdoc.FetchDocumentDetails(diaryref, 0, "c_caseref"));

				get_workdocument_sub_tree(diaryref, caseref, parent_ref, basepath, dlg);
			}
			catch (Exception e)
			{
				ShowError("get_workdocument_tree: " + e.Message + "\r\n");
			}
			finally
			{
				//CLEANUP
				if(dlg != null)
				{
					dlg.Close();
					dlg.Dispose();
				}
			}

		}

		/// <summary>
		/// Lists one folder level. Each entry that is a folder recurses with its name added to the
		/// path. Each document other than doc_ref is downloaded under its own name. CombineInside
		/// throws for a name that would leave basepath, and the catch then skips the rest of this
		/// folder's list.
		/// </summary>
		private void get_workdocument_sub_tree(int diaryref, int caseref, int parentref, string basepath, ProgressCounter pgc)
		{
			try
			{
				int view = wsWorkdoc.QueryForFolderAndDocumentList(diaryref, caseref, parentref, "1");
				string []fields = {"c_rowid", "c_name", "c_is_folder"};
				DataSet documents = wsWorkdoc.FetchDocumentListDataSet(diaryref, caseref, fields, 1, view);
				DataTable docTable = documents.Tables["result"];
				for(int i = 0;i < docTable.Rows.Count;i++)
				{
					DataRow dr = docTable.Rows[i];
					int rowid = Convert.ToInt32(dr["c_rowid"]);
					int isfolder = Convert.ToInt32(dr["c_is_folder"]);
					string cname = dr["c_name"].ToString();

					if(isfolder == 1)
					{
						get_workdocument_sub_tree(diaryref, caseref, rowid, CombineInside(basepath, cname), pgc);
					}
					else if(rowid != doc_ref)
					{
						copy_workdoc(rowid, CombineInside(basepath, cname), pgc);
					}
				}
			}
			catch (Exception e)
			{
				ShowError("get_workdocument_sub_tree: " + e.Message + "\r\n");
			}
		}

		/// <summary>
		/// Downloads work document wdref to path with the same part loop as get_workdocument. The
		/// progress bar is reset for each file. A folder that cannot be created is ignored here,
		/// and the file open then fails and is reported.
		/// </summary>
		private void copy_workdoc(int wdref, string path, ProgressCounter pgc)
		{
			FileStream fs = null;
			try
			{
				try{
					Directory.CreateDirectory(Path.GetDirectoryName(path));
				}
				catch{}

				//Open file
				long filesize = WorkspaceServerService.GetWorkdocumentSize(wdref);
				
				pgc.progressBar.Value = 0;
				pgc.progressBar.Maximum = (int)filesize;

				fs = File.OpenWrite(path);
				
				//Start download
				WorkspaceServerService.DownloadWorkdocumentBegin(wdref);

				int i = 0;
				int size = WorkspaceServerService.GetWorkdocumentPartSize(i);
				int write = size;

				byte[] part = new byte[size];
				part = (byte[])WorkspaceServerService.GetWorkdocumentPartData(i++, size);

				while(write > 0)
				{
					fs.Write(part, 0, write);
					if(((i+1) * size) > filesize)
					{
						write = WorkspaceServerService.GetWorkdocumentPartSize(i);
					}
					if(write > 0)
					{
						part = (byte[])WorkspaceServerService.GetWorkdocumentPartData(i, write);
					}
					i++;
					pgc.progressBar.Increment(write);
				}

				WorkspaceServerService.DownloadWorkdocumentEnd();
				fs.Close();
			}
			catch (Exception e)
			{
				ShowError("copy_workdocument: " + e.Message + "\r\n");
			}
			finally
			{
				if(fs != null) fs.Close();
			}
		}

		/// <summary>
		/// Opens a plain document for reading only. There is no lock and no watcher, and the file
		/// is marked read-only after the download. Whatever happens, the finally block ends the
		/// server session at once, because nothing will be uploaded. It also starts a 10-second
		/// timer that exits the program once the editor window is gone or the process cannot be
		/// found.
		/// </summary>
		private void get_document()
		{
			DateTime start = System.DateTime.Now;
			TimeSpan duration;
			ProgressCounter dlg = new ProgressCounter();
			FileStream fs = null;
			try
			{
				dlg.Show();
				
				//Decode filename
				string filename = EncDec.EncodeString(WorkspaceServerService.GetFileName(doc_ref));
				if(filename.Equals(""))
				{
					//Access denied to document
					throw new Exception("Du är inte behörig att öppna dokumentet!");
				}
				dlg.Text = "W3D3 - Öppnar: " + filename;

				string filetype = Path.GetExtension(filename);
				if(!CheckFileType(filetype))
				{
					throw new Exception("Otillåten filtyp: " + filetype);
				}

				bDeleteLocal = true;

				//Create local dir
				string workDir = Path.GetTempPath() + "W3D3\\" + Guid.NewGuid().ToString();
				local_file = CombineInside(workDir, filename);
				local_file = Path.GetFullPath(local_file.Replace("/", "\\"));
				Directory.CreateDirectory(Path.GetDirectoryName(local_file));

				//Open file
				long filesize = WorkspaceServerService.GetFileSize(doc_ref);
				fs = File.OpenWrite(local_file);
				dlg.progressBar.Maximum = (int)filesize;

				//Start download
				WorkspaceServerService.DownloadFileBegin(doc_ref);

				int i = 0;
				int size = WorkspaceServerService.GetFilePartSize(i);
				int write = size;

				byte[] part = new byte[size];
				part = (byte[])WorkspaceServerService.GetFilePartData(i++, size);

				while(write > 0)
				{
					fs.Write(part, 0, write);
					if(((i+1) * size) > filesize)
					{
						write = WorkspaceServerService.GetFilePartSize(i);
					}
					if(write > 0)
					{
						part = (byte[])WorkspaceServerService.GetFilePartData(i, write);
					}
					i++;
					dlg.progressBar.Increment(write);
				}

				WorkspaceServerService.DownloadFileEnd();
				fs.Close();
				
				lastwrite = File.GetLastWriteTime(local_file);
				//Set file to readOnly
				File.SetAttributes(local_file, (File.GetAttributes(local_file) | FileAttributes.ReadOnly));
				
				DateTime end = System.DateTime.Now;
				duration = end.Subtract(start);
				statusText.Text = statusText.Text + Path.GetFileName(filename) + "\r\nDownloaded in: " + duration.TotalSeconds.ToString() + "\r\n";
				statusText.Text = statusText.Text + "File downloaded to: " + local_file + "\r\n";
				dlg.Close();
				dlg.Dispose();
				dlg = null;
				StartApplicationProcess(false);
			}
			catch (Exception e)
			{
				ShowError("get_document: " + e.Message + "\r\n");
			}
			finally
			{
				//Wait for user to start application then remove temp file
				quittimer = new System.Timers.Timer(10 * 1000);	//10 sec
				quittimer.Elapsed += new ElapsedEventHandler(OnCloseAppTimerEvent);
				quittimer.Enabled = true;

				//CLEANUP
				if(fs != null) fs.Close();
				if(dlg != null)
				{
					dlg.Close();
					dlg.Dispose();
				}
				
				//Save session
				TerminateService();
			}
		}

		/// <summary>
		/// Downloads the work document and hands it to the shell with the print verb. On Unix it is
		/// only opened, through xdg-open. procId is not set here, so the first one-minute tick of
		/// OnTimedEvent fails the process lookup and, with no save thread running, exits the
		/// program. The session is ended in finally.
		/// </summary>
		private void print_workdocument()
		{
			DateTime start = System.DateTime.Now;
			TimeSpan duration;
			ProgressCounter dlg = new ProgressCounter();
			FileStream fs = null;
			
			try
			{
				//Decode filename
				string filename = EncDec.EncodeString(WorkspaceServerService.GetWorkdocumentName(doc_ref));
				if(filename.Equals(""))
				{
					//Access denied to workdoc
					throw new Exception("Du är inte behörig att öppna dokumentet!");
				}

				bDeleteLocal = true;

				//Create local dir
				string workDir = Path.GetTempPath() + "W3D3\\" + Guid.NewGuid().ToString();
				local_file = CombineInside(workDir, filename);
				local_file = Path.GetFullPath(local_file.Replace("/", "\\"));
				Directory.CreateDirectory(Path.GetDirectoryName(local_file));

				//Open file
				long filesize = WorkspaceServerService.GetWorkdocumentSize(doc_ref);
				fs = File.OpenWrite(local_file);
				dlg.progressBar.Maximum = (int)filesize;

				//Start download
				WorkspaceServerService.DownloadWorkdocumentBegin(doc_ref);

				int i = 0;
				int size = WorkspaceServerService.GetWorkdocumentPartSize(i);
				int write = size;

				byte[] part = new byte[size];
				part = (byte[])WorkspaceServerService.GetWorkdocumentPartData(i++, size);

				while(write > 0)
				{
					fs.Write(part, 0, write);
					if(((i+1) * size) > filesize)
					{
						write = WorkspaceServerService.GetWorkdocumentPartSize(i);
					}
					if(write > 0)
					{
						part = (byte[])WorkspaceServerService.GetWorkdocumentPartData(i, write);
					}
					i++;
					dlg.progressBar.Increment(write);
				}

				WorkspaceServerService.DownloadWorkdocumentEnd();
				fs.Close();

				DateTime end = System.DateTime.Now;
				duration = end.Subtract(start);
				statusText.Text = statusText.Text + filename + "\r\nDownloaded in: " + duration.TotalSeconds.ToString() + "\r\n";
				statusText.Text = statusText.Text + "File downloaded to: " + local_file + "\r\n";

				EditorProcess.StartInfo.FileName = local_file;
				EditorProcess.StartInfo.Verb = "print";
				EditorProcess.StartInfo.UseShellExecute = true;
				EditorProcess.StartInfo.CreateNoWindow = true;
				// Linux has no print verb: xdg-open opens the document in its application.
				if(Environment.OSVersion.Platform == PlatformID.Unix)
				{
					EditorProcess.StartInfo.FileName = "xdg-open";
					EditorProcess.StartInfo.Arguments = "\"" + local_file + "\"";
					EditorProcess.StartInfo.UseShellExecute = false;
				}
				EditorProcess.Start();

				//Wait until printtask is completed, print shell ends
				//Wait for user to start application then remove temp file
				quittimer = new System.Timers.Timer(60 * 1000);	//1 min
				quittimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
				quittimer.Enabled = true;

				statusText.Update();
			}
			catch (Exception e)
			{
				ShowError("print_workdocument: " + e.Message + "\r\n");
			}
			finally
			{
				//CLEANUP
				if(fs != null) fs.Close();
				dlg.Close();
				dlg.Dispose();
				
				//Save session
				TerminateService();
			}
		}

		/// <summary>
		/// Only logs the changed path to the status box.
		/// </summary>
		private void watcher_Changed(object sender, System.IO.FileSystemEventArgs e)
		{
			//Catch PostProcess file changes to temp file to keep live lock
			statusText.Text = statusText.Text + "File changed: " + e.FullPath + "\r\n";
			statusText.Update();
		}
		
		/// <summary>
		/// Tries the password saved for this server, system and user first. The login dialog
		/// appears only when that Init returns 0 or throws. A successful dialog login stores the
		/// new password, encrypted, under the user id that was typed in. A failed one ends the
		/// session and deletes that registry key. The method returns true only when Init returned
		/// 1.
		/// </summary>
		private bool Login()
		{
			//Use stored password if any
			string regPath = @"Software\Digital Diary\W3D3WorkSpaceClient\" + server + "\\" + sysId + "\\" + user_name;				
			RegistryKey wsReg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(regPath);
			password = "";
			if(wsReg != null)
			{
				password = EncDec.Decrypt((string)wsReg.GetValue("psw",""), "ENCRYPTION_KEY_PLACEHOLDER");
				wsReg.Close();
			}
			int res = 0;
			try
			{
				WorkspaceServerService.Credentials = new UserCredientials(WorkspaceServerService.Url, user_name, password).GetCredentials();
				res = WorkspaceServerService.Init(user_name, password, sysId);
			}
			catch{}
			try{
				if(res == 0)
				{
					LoginForm frm = new LoginForm();
					if(frm.ShowDialog(this) == DialogResult.OK)
					{
						WorkspaceServerService.Credentials = new UserCredientials(WorkspaceServerService.Url, frm.UserID.Text, frm.Password.Text).GetCredentials();
						res = WorkspaceServerService.Init(frm.UserID.Text, frm.Password.Text, sysId);
						if(res != 0)
						{
							//Save password
							password = frm.Password.Text;

							//Store new pwd for wsc
							regPath = @"Software\Digital Diary\W3D3WorkSpaceClient\" + server + "\\" + sysId + "\\" + frm.UserID.Text;
							wsReg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(regPath);
							if(wsReg != null)
							{
								wsReg.SetValue("psw", (string)EncDec.Encrypt(frm.Password.Text, "ENCRYPTION_KEY_PLACEHOLDER"));
								wsReg.Close();
							}
						}
						else
						{
							//Close session
							TerminateService();
							//Remove from registry
							Microsoft.Win32.Registry.CurrentUser.DeleteSubKey(regPath);
						}
					}
					frm.Dispose();
				}
			}
			catch (Exception e)
			{
				ShowError("Login: " + e.Message + "\r\n");
			}
			return res == 1;
		}

		/// <summary>
		/// The order matters. command must be set before the argument getters run, because they
		/// depend on it. No valid command exits at once. The multi-document upload takes its
		/// settings from a selection dialog, and every other command takes them from arguments. The
		/// proxy and its cookie container are built before Login. The tray handlers are wired only
		/// after the command returns. The create commands have already called Close by then.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			Application.ApplicationExit += new EventHandler(this.Application_ApplicationExit);
			Microsoft.Win32.SystemEvents.SessionEnding += new SessionEndingEventHandler(this.SystemEvents_SessionEnding);
			string []args = System.Environment.GetCommandLineArgs();
			command = getCmd(args);

			if(command == wsc_cmd.no_cmd)
			{
				Close();
				Application.Exit();
				return;
			}
			this.Hide();
			
			if(command == wsc_cmd.create_multi_document)
			{
				SelectSystemForm frm = new SelectSystemForm();
				if(frm.ShowDialog() == DialogResult.OK)
				{
					server = frm.GetServer();
					sysId = frm.GetSysId();
					user_name = frm.GetUserName();
					diary_ref = frm.GetDiaryRef();
					doc_name = frm.GetDocname();
				}
				else
				{
					Close();
					Application.Exit();
					return;
				}
			}
			else
			{
				server = getServer(args);
				sysId = getSysId(args);
				user_name = getUserName(args);
				doc_ref = getDocref(args);
				case_ref = getCaseRef(args);
				diary_ref = getDiaryRef(args);
				local_file = getFileName(args);
				parent_folder = getFolderRef(args);
			}

			try
			{
				WorkspaceServerService = new W3D3WorkspaceServerWS.W3D3WorkSpaceServer2();
				// Lets the proxy reuse an authenticated connection across requests instead of
				// authenticating each one again.
				WorkspaceServerService.UnsafeAuthenticatedConnectionSharing  = true;
				WorkspaceServerService.Url = server + "/Webservices/W3D3WorkspaceServerWS/W3D3WorkSpaceServer2.asmx";
				if(SessionCookie == null) SessionCookie = new System.Net.CookieContainer();
				WorkspaceServerService.CookieContainer = SessionCookie;
				
				if(!Login())
				{
					throw new Exception("Inloggningen misslyckades!");
				}

				switch (command)
				{
					case wsc_cmd.get_workdocument:
						get_workdocument();				
						break;
					case wsc_cmd.get_document:
						get_document();	
						 
						break;
					case wsc_cmd.print_document:
						print_workdocument();				
						break;
					case wsc_cmd.create_workdocument:
						create_workdocument();				
						break;
					case wsc_cmd.create_casedocument:		//Recover temp doc
						create_casedocument();				
						break;
					case wsc_cmd.create_document:			//New document to case/diary
						create_document();				
						break;
					case wsc_cmd.create_multi_document:		//New multi document
						create_multi_document(args);				
						break;
					default:
						statusText.Text = statusText.Text + "Command not impl: " + command.ToString() + "\r\n";
						break;
				}
				notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
				menuQuit.Click += new System.EventHandler(this.exitButton_Click);
				menuRestore.Click += new System.EventHandler(this.notifyIcon_DoubleClick);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("MainForm_Load: " + ex.Message);
				Close();
				Application.Exit();
			}
		}
		
		/// <summary>
		/// Restores the status window while the editor still has a main window. Otherwise,
		/// including when procId is -1 or the process is gone, the program exits.
		/// </summary>
		private void notifyIcon_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				//Als process still exist, put back
				Process currentProcess = Process.GetProcessById(procId);
				if(currentProcess.MainWindowHandle.ToInt32() > 0)
				{
					WindowState = FormWindowState.Normal;
					Show();
				}
				else
				{
					Close();
					Application.Exit();
				}
			}
			catch
			{
				Close();
				Application.Exit();
			}

		}

		/// <summary>
		/// While the editor window exists, the form is only hidden and the watch goes on. Otherwise
		/// Close runs Dispose, which waits for the save thread and removes the temp copy.
		/// </summary>
		private void exitButton_Click(object sender, System.EventArgs e)
		{
			//Close without closing anything
			try
			{
				//Als process still exist, close
				Process currentProcess = Process.GetProcessById(procId);
				if(currentProcess.MainWindowHandle.ToInt32() > 0)
				{
					this.Hide();
				}
				else
				{
					Close();
					Application.Exit();
				}
			}
			catch
			{
				Close();
				Application.Exit();
			}
		}
		
		/// <summary>
		/// A System.Timers.Timer without a SynchronizingObject raises Elapsed on a thread-pool
		/// thread. Every tick checks the editor again until its window is gone or the process no
		/// longer exists.
		/// </summary>
		private void OnCloseAppTimerEvent(Object source, ElapsedEventArgs e)
		{
			//check if Process still exists
			try
			{
				Process currentProcess = Process.GetProcessById(procId);
				if(currentProcess.MainWindowHandle.ToInt32() == 0)
				{
					Close();
					Application.Exit();
				}
			}
			catch
			{
				Close();
				Application.Exit();
			}
		}

		/// <summary>
		/// While the editor window exists, each tick logs it and calls KeepAlive. If KeepAlive
		/// fails, the proxy is dropped, the next put_workdocument returns false, and SaveProc goes
		/// into recovery. The program is closed only when no save thread is running, so a pending
		/// upload or recovery message is not cut off.
		/// </summary>
		private void OnTimedEvent(Object source, ElapsedEventArgs e)
		{
			//check if Process still exists
			try
			{
				Process currentProcess = Process.GetProcessById(procId);
				if(currentProcess.MainWindowHandle.ToInt32() != 0)
				{
					//doesn't matter, eg print continues
					//Add keepalive here
					statusText.Text = statusText.Text + "Timer: " + currentProcess.ProcessName.ToString() + " lever\r\n";
					statusText.Update();
					
					if(WorkspaceServerService != null)
					{
						try{
							WorkspaceServerService.KeepAlive();
						}
						catch{
							WorkspaceServerService = null;
						}
					}
				}
				else if(putThread == null || !putThread.IsAlive)
				{	
					// Stops the timer so that no further tick runs during shutdown.
					quittimer.Close();
					Close();
					Application.Exit();
				}
			}
			catch
			{
				// As above: a recovery message may still be open in the save thread.
				if(putThread == null || !putThread.IsAlive)
				{
					quittimer.Close();
					Close();
					Application.Exit();
				}
			}
		}

		/// <summary>
		/// Runs on putThread. It loops about once a second: it uploads when version is ahead of the
		/// last uploaded count, then checks that the editor still has a main window. It stops when
		/// the window is gone, the process lookup fails, or an upload fails. Example: two saves
		/// between checks raise version from 0 to 2, and a single upload then sets this_version to
		/// 2. A last upload follows the loop, and a failed upload ends in RecoverDocument.
		/// </summary>
		private void SaveProc()
		{
			//Check for filechanges
			int this_version = 0;

			//Save changed files until file is closed
			//run save at least every minute
			bool bContinue = true;
			bool bGotProcId = true;
			bool bSaveRes = true;
			while(bContinue && bSaveRes != false)
			{
				//Save changes
				if(version > this_version)
				{
					this_version = version;
					bSaveRes = put_workdocument();
				}
				
				//Kolla process
				try
				{
					Process currentProcess = Process.GetProcessById(procId);
					bContinue = currentProcess.MainWindowHandle.ToInt32() > 0;
					bGotProcId = true;
				}
				catch
				{
					bContinue = false;
					bGotProcId = false;
				}
				
				//loop timeout
				if(bSaveRes) System.Threading.Thread.Sleep(1000);
			}

			//Sleep 5 sec to allow user to retry save to temp file - win xp vs-office 2003 support
			if(bGotProcId)
			{
				if(bSaveRes) System.Threading.Thread.Sleep(5000);
			}

			//Save current version
			FileWatcher = null;
			
			// An upload is retried only if every earlier one succeeded. Otherwise RecoverDocument
			// takes over.
			if(version > this_version)
			{
				if(bSaveRes)
				{
					bSaveRes = put_workdocument();
				}
			}
			if(!bSaveRes)
			{
				// display error message to user and put recovery file on disk
				RecoverDocument();
			}
			//Terminate thread
			putThread.Abort();
		}

		/// <summary>
		/// The Process component has this form as its SynchronizingObject, so the handler runs on
		/// the UI thread. It waits for the save thread, so the last upload and any recovery finish
		/// before the program closes.
		/// </summary>
		private void EditorProcess_Exited(object sender, EventArgs e)
		{
			statusText.Text += "Process exited: \r\n";
			//Save if changes
			//Remove temp file
			try{
				//Hide notification window
				this.Hide();

				if(putThread.IsAlive)
				{
					putThread.Join();
				}
			}
			catch {}
			Close();
			Application.Exit();
		}

		/// <summary>
		/// Only events for local_file itself count, compared without case. A new version is counted
		/// only when the write time has moved on by more than 5,000,000 ticks, which is 0.5
		/// seconds, since the last recorded one. Example: one save that fires Changed twice, 0.1
		/// seconds apart, counts once. lastwrite is updated on every event.
		/// </summary>
		private void FileWatcher_Changed(object sender, System.IO.FileSystemEventArgs e)
		{
			//Check for diff time, office problems
			if(string.Equals(e.FullPath.ToLower(), local_file.ToLower()))
			{
				statusText.Text = statusText.Text + "File changed: " + e.FullPath + "\r\n";

				DateTime lastcheck = File.GetLastWriteTime(local_file);
				if(lastcheck.Ticks - lastwrite.Ticks > 5000000)		//From word...
				{
					version++;
				}
				lastwrite = lastcheck;
			}
		}

		/// <summary>
		/// Covers editors that save to another name and then rename onto the original. If the file
		/// arriving under local_file's name is newer than lastwrite, that counts as a save.
		/// </summary>
		private void FileWatcher_Renamed(object sender, System.IO.RenamedEventArgs e)
		{
			//Catch save to temp file, office 2000-2002 problems
			statusText.Text += "File renamed from: " + e.OldName + " to: " + e.FullPath + "\r\n";
			if(string.Equals(e.FullPath.ToLower(), local_file.ToLower()))
			{
				DateTime lastcheck = File.GetLastWriteTime(local_file);
				if(lastwrite < lastcheck)
				{
					version++;
					lastwrite = lastcheck;
				}
			}
		}

		private void FileWatcher_Created(object sender, System.IO.FileSystemEventArgs e)
		{
			statusText.Text += "File created: " + e.FullPath + "\r\n";
			//Catch save to temp file, office 2000-2002 problems
		}
		
		/// <summary>
		/// Both watchers share this handler. Only a deletion reported by the ~$ watcher changes
		/// procId, setting it to 0 for the later process checks.
		/// </summary>
		private void FileWatcher_Deleted(object sender, System.IO.FileSystemEventArgs e)
		{
			statusText.Text += "File deleted: " + e.FullPath + "\r\n";
			if(sender == FileWordWatcher)
			{
				procId = 0;
			}
		}

		/// <summary>
		/// Abandons the session and drops the proxy. Once the field is null, later calls do
		/// nothing. It is reached from get_document, print_workdocument, Login, Dispose,
		/// application exit and session ending.
		/// </summary>
		private void TerminateService()
		{
			try
			{
				if(WorkspaceServerService != null)
				{
					WorkspaceServerService.AbandonSession();
					WorkspaceServerService.Dispose();
					WorkspaceServerService = null;
				}
			}
			catch(Exception e)
			{
				WorkspaceServerService = null;
				ShowError("TerminateService failed: " + e.Message + "\r\n");;
			}
		}

		/// <summary>
		/// The form starts minimised and is often hidden, so each error also shows and restores it.
		/// </summary>
		private void ShowError(string text)
		{
			statusText.Text += text;
			statusText.Update();
			Show();
			WindowState = System.Windows.Forms.FormWindowState.Normal;
			this.Refresh();
		}

		/// <summary>
		/// Returns true only when the user answers Yes to quitting, knowing that unsaved changes
		/// are lost.
		/// </summary>
		private bool EndProc()
		{
			string prompt;
			string title;
			MessageBoxButtons buttons;
			DialogResult result;

			prompt = "W3D3WorkspaceClient bevakar en fil. Vill du verkligen avsluta?\n Ändringar i dokumentet kommer inte att sparas.";
			title = "W3D3WorkSpaceClient";
			buttons = MessageBoxButtons.YesNo;
			result = MessageBox.Show(this, prompt, title, buttons,
				MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			return (result == DialogResult.Yes);
		}

		/// <summary>
		/// Cancels the Windows logoff or shutdown unless the user confirms. After confirmation, the
		/// server session is ended first.
		/// </summary>
		private void SystemEvents_SessionEnding(object sender, SessionEndingEventArgs e)
		{
			// Ask the user if the want to cancel the session ending.
			bool result = EndProc();

			if(result)
			{
				TerminateService();
			}
			e.Cancel = !result;
		}

		private void Application_ApplicationExit(object sender, EventArgs e)
		{
			TerminateService();
		}

		/// <summary>
		/// Runs on the save thread after an upload fails. While an editor is known, it shows the
		/// failure message, owned by the editor's main window when one exists. It then keeps the
		/// local copy and opens it again without watchers, so the user can save it elsewhere.
		/// procId ends as -1, so the next timer tick finds no editor and closes the program once
		/// the save thread is done.
		/// </summary>
		private void RecoverDocument()
		{
			//Inform the user and show save temp file in appl.
			if(procId != -1)
			{
				// A process that has ended counts as none.
				Process currentProcess = null;
				try { currentProcess = Process.GetProcessById(procId); }
				catch(ArgumentException) {}
				if(currentProcess != null)
				{
					if(currentProcess.MainWindowHandle.ToInt32() > 0)
					{
						MessageBox.Show(new WindowWrapper(currentProcess.MainWindowHandle), "Det gick inte att spara dokumentet till W3D3.\n\nSpara dokumentet lokalt med save as.\nAnvänd 'Uppdatera dokumentet' i W3D3 för att göra en ny version av arbetsdokumentet av den lokala kopian.");
					}
					else
					{
						MessageBox.Show("Det gick inte att spara dokumentet till W3D3.\n\nSpara dokumentet lokalt med save as.\nAnvänd 'Uppdatera dokumentet' i W3D3 för att göra en ny version av arbetsdokumentet av den lokala kopian.");
					}
				}
				else
				{
					MessageBox.Show("Det gick inte att spara dokumentet till W3D3.\n\nSpara dokumentet lokalt med save as.\nAnvänd 'Uppdatera dokumentet' i W3D3 för att göra en ny version av arbetsdokumentet av den lokala kopian.");
				}
				// The local copy is the user's recovery file: it stays on disk.
				bDeleteLocal = false;
				StartApplicationProcess(false);
			}
			procId = -1;
		}

		/// <summary>
		/// Accepts a server certificate only when SslPolicyErrors is None. Any chain, name or
		/// availability error refuses the connection for every HTTPS call in the process.
		/// </summary>
		private static bool ValidateServerCertificate(object sender, X509Certificate cert, X509Chain chain, System.Net.Security.SslPolicyErrors sslError)
		{
			//Check if certificate is recognized
			bool res = sslError == System.Net.Security.SslPolicyErrors.None;
			return res;
		}
	}
}
