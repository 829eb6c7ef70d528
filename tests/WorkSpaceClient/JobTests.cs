/*
 * Runs the built client under mono as a separate process for each job, after writing its encrypted
 * password to the registry. XDG settings inside a per-test work folder route every document the
 * client opens to a shell-script editor. That editor records the file's permissions and contents
 * and can append text as a save would. Each test then checks, through fresh web service sessions,
 * what was uploaded, stored or left locked. Dialogs are found by polling xwininfo and driven with
 * xdotool. The server fixture is shared across the class, while each test instance gets its own
 * work folder, which Dispose removes.
 */
extern alias wsc;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Enterprise.Tests.Common;
using Microsoft.Win32;
using Xunit;
using EncDec = wsc::BELTEZO.W3D3WorkSpaceClientWS.EncDec;
using WorkSpaceServer = wsc::BELTEZO.BrivaVia.W3D3WorkSpaceServer2.W3D3WorkSpaceServer2;
using Workdocument = wsc::BELTEZO.BrivaVia.W3D3Workdocument.Workdocument;

namespace Enterprise.Tests.WorkSpaceClient
{
	// Each job as the README starts it: the program with its command line against the server
	// stand-in, documents opened through xdg-open into a test editor script. Needs an X display
	// (xvfb-run), xdg-utils, xwininfo and xdotool.
	public class JobTests : IClassFixture<ServerFixture>, IDisposable
	{
		private readonly ServerFixture server;
		/// <summary>
		/// Fetched from the server without a login. It is part of the registry path, the lock names
		/// and every command line.
		/// </summary>
		private readonly string sys;
		/// <summary>
		/// A new folder for each test instance. It also serves as the XDG config and data home, so
		/// the editor's records and associations never carry over between tests.
		/// </summary>
		private readonly string work = Path.Combine(Path.GetTempPath(), "w3d3jobs-" + Guid.NewGuid().ToString("N"));

		public JobTests(ServerFixture server)
		{
			this.server = server;
			sys = Service().GetSystemId();
			Directory.CreateDirectory(Path.Combine(work, "applications"));
			// The editor: keeps what it was given, then appends the text of "edit" as a save would.
			string editor = Path.Combine(work, "editor");
			// The script writes the file's permission string to mode and a copy to opened. If edit
			// exists, it waits one second and appends edit's text, then stays alive three more
			// seconds.
			File.WriteAllText(editor, "#!/bin/sh\nd='" + work + "'\nstat -c %A \"$1\" > \"$d/mode\"\ncp \"$1\" \"$d/opened\"\n"
				+ "if [ -f \"$d/edit\" ]; then sleep 1; cat \"$d/edit\" >> \"$1\"; fi\nsleep 3\n");
			// The script must be executable before any client tries to start it, so the test waits
			// for chmod to finish.
			Process.Start("chmod", "+x \"" + editor + "\"").WaitForExit();
			// Together with mimeapps.list, this makes the script the text/plain handler that
			// xdg-open uses under the XDG variables ClientIn sets.
			File.WriteAllText(Path.Combine(work, "applications", "w3d3test.desktop"),
				"[Desktop Entry]\nType=Application\nName=W3D3 test\nExec=" + editor + " %f\nMimeType=text/plain;\n");
			File.WriteAllText(Path.Combine(work, "mimeapps.list"), "[Default Applications]\ntext/plain=w3d3test.desktop\n");
		}

		public void Dispose()
		{
			// The recursive delete removes the editor, its records and every local file a test
			// created.
			Directory.Delete(work, true);
		}

		private WorkSpaceServer Service()
		{
			WorkSpaceServer ws = new WorkSpaceServer();
			ws.Url = server.Url + "/Webservices/W3D3WorkSpaceServerWS/W3D3WorkSpaceServer2.asmx";
			// The cookie container keeps the session cookie, so Init and the calls after it belong
			// to one server session.
			ws.CookieContainer = new CookieContainer();
			return ws;
		}

		private WorkSpaceServer Session(string user, string password)
		{
			WorkSpaceServer ws = Service();
			// Only a return value of 1 counts as a login. Anything else fails the test right away.
			Assert.Equal(1, ws.Init(user, password, sys));
			return ws;
		}

		// The password as the program stores it, then the program with the command line (with a
		// home and a temp folder of its own, when given).
		private Process ClientIn(string home, string tmp, string user, string password, params string[] args)
		{
			// Server address, system id and user name each form one level of the key path under
			// the current user.
			RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Digital Diary\W3D3WorkSpaceClient\" + server.Url + "\\" + sys + "\\" + user);
			key.SetValue("psw", EncDec.Encrypt(password, "ENCRYPTION_KEY_PLACEHOLDER"));
			key.Close();
			string exe = Path.Combine(server.Root, "003_BELTEZOW3D3WorkSpaceClientWS", "bin", "Debug", "net48", "W3D3WorkSpaceClientWS.exe");
			// Each argument is wrapped in double quotes so that paths containing spaces reach the
			// program as one argument.
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")));
			psi.UseShellExecute = false;
			psi.WorkingDirectory = server.Root;
			// MONO_IOMAP=all makes mono tolerate backslashes and case differences in paths, which
			// the backslash-joined path in the W2 test needs.
			psi.EnvironmentVariables["MONO_IOMAP"] = "all";
			psi.EnvironmentVariables["XDG_CONFIG_HOME"] = work;
			psi.EnvironmentVariables["XDG_DATA_HOME"] = work;
			// When home or tmp is null, the variable is left as inherited from the test process.
			if (home != null)
				psi.EnvironmentVariables["HOME"] = home;
			if (tmp != null)
				psi.EnvironmentVariables["TMPDIR"] = tmp;
			return Process.Start(psi);
		}

		private Process Client(string user, string password, params string[] args)
		{
			return ClientIn(null, null, user, password, args);
		}

		private static bool Ends(Process p, int seconds)
		{
			// A process that is still running at the deadline is killed and waited for, so false
			// means the job did not end by itself. Ends(p, 0) simply kills a client that is
			// waiting on a dialog.
			bool ended = p.WaitForExit(seconds * 1000);
			if (!ended)
			{
				p.Kill();
				p.WaitForExit();
			}
			return ended;
		}

		private static string X(string tool, string args)
		{
			Process p = Process.Start(new ProcessStartInfo(tool, args) { UseShellExecute = false, RedirectStandardOutput = true });
			// Standard output is read to the end before waiting, so a full pipe cannot stall the
			// tool.
			string output = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			return output;
		}

		// The id of the window with this title (in the window "inside", if given; made by the same X
		// client as the window "of", if given: the two ids share their top bits), once it is there.
		private static string Window(string title, string inside = null, string of = null)
		{
			// Makes up to 60 attempts, half a second apart, giving about thirty seconds before it
			// returns null.
			for (int i = 0; i < 60; i++)
			{
				// xwininfo -tree prints one window per line, with the hex id first and the title
				// in quotes. The first line with the exact quoted title, and an id matching "of"
				// in its top bits when "of" is given, is chosen.
				string line = X("xwininfo", (inside == null ? "-root" : "-id " + inside) + " -tree").Split('\n').FirstOrDefault(l => l.Contains("\"" + title + "\"")
					&& (of == null || Convert.ToInt64(l.Trim().Split(' ')[0], 16) >> 21 == Convert.ToInt64(of, 16) >> 21));
				if (line != null)
					return line.Trim().Split(' ')[0];
				Thread.Sleep(500);
			}
			return null;
		}

		private static string Workdocument(WorkSpaceServer ws, int docref)
		{
			MemoryStream ms = new MemoryStream();
			// The download runs as begin, numbered parts, end. Parts are read from index 0 until a
			// size of zero or less, and each size tells how many bytes of that part's data to
			// write.
			ws.DownloadWorkdocumentBegin(docref);
			for (int i = 0, n; (n = ws.GetWorkdocumentPartSize(i)) > 0; i++)
				ms.Write(ws.GetWorkdocumentPartData(i, n), 0, n);
			ws.DownloadWorkdocumentEnd();
			return Encoding.UTF8.GetString(ms.ToArray());
		}

		private string StoredFile(WorkSpaceServer ws, string name)
		{
			// Downloads the first file id from 1 to 1000 whose name matches. First throws if no id
			// in that range has the name, which fails the test.
			return Encoding.UTF8.GetString(server.Download(Enumerable.Range(1, 1000).First(id => ws.GetFileName(id) == name)));
		}

		private string LocalFile(string folder, string name, string text)
		{
			Directory.CreateDirectory(Path.Combine(work, folder));
			File.WriteAllText(Path.Combine(work, folder, name), text);
			return Path.Combine(work, folder, name);
		}

		[Fact]
		public void W1_GetWorkdocument_UploadsTheSaveAndReleasesTheLock()
		{
			// With edit present, the editor appends this line, so the upload has to contain both
			// texts.
			File.WriteAllText(Path.Combine(work, "edit"), "Tillägg.\n");
			Assert.True(Ends(Client("anna", "anna123", "get_workdocument", sys, server.Url, "anna", "42", "0"), 60));
			Assert.Equal("Tjänsteskrivelse om Norra hamnen.\n", File.ReadAllText(Path.Combine(work, "opened")));
			WorkSpaceServer ws = Session("anna", "anna123");
			Assert.Equal("Tjänsteskrivelse om Norra hamnen.\nTillägg.\n", Workdocument(ws, 42));
			// The new session can take the document's lock only because the client released it.
			Assert.True(ws.LockFile("d2WSC" + sys + "Wd42"));
			ws.AbandonSession();
		}

		[Fact]
		public void W2_CreateWorkdocument_UploadsTheFileAndItsSave()
		{
			// Joined with a backslash, as the add-in names a temp copy.
			string path = Path.GetDirectoryName(LocalFile("w2", "PM w2.txt", "Nytt PM.\n")) + "\\PM w2.txt";
			File.WriteAllText(Path.Combine(work, "edit"), "Rättelse.\n");
			Assert.True(Ends(Client("anna", "anna123", "create_workdocument", sys, server.Url, "anna", "0", "20", path, "40"), 60));
			Workdocument folders = new Workdocument();
			folders.Url = server.Url + "/Webservices/VELLELIX_Registrator/Workdocument.asmx";
			folders.CookieContainer = new CookieContainer();
			Assert.Equal(1, folders.Init("anna", "anna123", sys));
			// n, the count this query returns, is used as the upper bound of the fetch that
			// follows.
			int n = folders.QueryForFolderAndDocumentList(1, 20, 40, "1");
			DataTable inFolder = folders.FetchDocumentListDataSet(1, 20, new[] { "c_name", "c_rowid" }, 1, n).Tables["result"];
			// The new document's ref is found by its file name in the folder listing.
			int docref = Convert.ToInt32(inFolder.Select("c_name = 'PM w2.txt'")[0]["c_rowid"]);
			WorkSpaceServer ws = Session("anna", "anna123");
			Assert.Equal("Nytt PM.\nRättelse.\n", Workdocument(ws, docref));
			// The local file is still there after the upload.
			Assert.True(File.Exists(path));
		}

		[Fact]
		public void W3_GetDocument_OpensAReadOnlyCopy()
		{
			Assert.True(Ends(Client("anna", "anna123", "get_document", sys, server.Url, "anna", "31"), 60));
			Assert.Equal("Samrådsyttrande över detaljplan för Norra hamnen.\n", File.ReadAllText(Path.Combine(work, "opened")));
			// -r-- means the owner had no write permission on the copy the editor received.
			Assert.StartsWith("-r--", File.ReadAllText(Path.Combine(work, "mode")));
		}

		[Fact]
		public void W4_PrintWorkdocument_HandsTheDownloadOn()
		{
			// Printing is given 90 seconds instead of the usual 60.
			Assert.True(Ends(Client("anna", "anna123", "print_workdocument", sys, server.Url, "anna", "43"), 90));
			Assert.Equal("Budgetkalkyl 2025.\n", File.ReadAllText(Path.Combine(work, "opened")));
		}

		[Fact]
		public void W5_CreateDocument_StoresTheFileInTheDiary()
		{
			string path = LocalFile("w5", "Skrivelse w5.txt", "Skrivelse till nämnden.\n");
			Assert.True(Ends(Client("anna", "anna123", "create_document", sys, server.Url, "anna", "0", "1", path), 60));
			Assert.Equal("Skrivelse till nämnden.\n", StoredFile(Session("anna", "anna123"), "Skrivelse w5.txt"));
		}

		[Fact]
		public void CreateDocument_FromTheTempFolderItself_RemovesOnlyThatFile()
		{
			string tmp = Path.GetDirectoryName(LocalFile("tmp", "annat.txt", "Annat program.\n"));
			string path = LocalFile("tmp", "Skrivelse tmp.txt", "Skrivelse ur temp.\n");
			// TMPDIR is the file's own folder, so the cleanup after storing runs in the folder
			// that holds other files too.
			Assert.True(Ends(ClientIn(null, tmp, "anna", "anna123", "create_document", sys, server.Url, "anna", "0", "1", path), 60));
			Assert.Equal("Skrivelse ur temp.\n", StoredFile(Session("anna", "anna123"), "Skrivelse tmp.txt"));
			// Only the stored file is removed; the unrelated file beside it must keep its text.
			Assert.False(File.Exists(path));
			Assert.Equal("Annat program.\n", File.ReadAllText(Path.Combine(tmp, "annat.txt")));
		}

		[Fact]
		public void W6_CreateCasedocument_StoresTheFileOnTheCase()
		{
			string path = LocalFile("w6", "Yttrande w6.txt", "Yttrande i ärendet.\n");
			Assert.True(Ends(Client("anna", "anna123", "create_casedocument", sys, server.Url, "anna", "0", "20", path), 60));
			Assert.Equal("Yttrande i ärendet.\n", StoredFile(Session("anna", "anna123"), "Yttrande w6.txt"));
		}

		[Fact]
		public void W7_FileList_LogsInChoosesTheSeriesAndStoresEveryFile()
		{
			// A home of its own: no stored server list or password, so the dialog asks for both.
			string home = Path.Combine(work, "home");
			Directory.CreateDirectory(home);
			// With no command word, two existing files make getCmd select create_multi_document.
			Process p = ClientIn(home, null, "anna", "anna123", LocalFile("w7", "w7-a.txt", "Första filen.\n"), LocalFile("w7", "w7-b.txt", "Andra filen.\n"));
			// xdotool plays the user: server address, login, then the name box under the series grid.
			string form = Window("Spara som ny handling i W3D3 ");
			Assert.NotNull(form);
			X("xdotool", "mousemove --window " + form + " 120 40 click 1");
			X("xdotool", "type " + server.Url.Substring("http://".Length));
			// The button is searched for only among the windows inside the form.
			X("xdotool", "mousemove --window " + Window("Nästa >>", form) + " 10 10 click 1");
			Assert.NotNull(Window("Logga in i W3D3"));
			// The pauses and the 50 ms key delay give the login dialog time to take focus before
			// typing.
			Thread.Sleep(1000);
			X("xdotool", "type --delay 50 anna");
			X("xdotool", "key Tab");
			X("xdotool", "type --delay 50 anna123");
			Thread.Sleep(1000);
			X("xdotool", "key Return");
			form = Window("Välj ärendeserie");
			Assert.NotNull(form);
			Thread.Sleep(1000);
			X("xdotool", "windowfocus " + form);
			Thread.Sleep(1000);
			// Moves focus back to the name box before the name is typed.
			X("xdotool", "key shift+Tab");
			X("xdotool", "type \"Flera filer\"");
			X("xdotool", "mousemove --window " + Window("OK", form) + " 10 10 click 1");
			Assert.True(Ends(p, 60));
			WorkSpaceServer ws = Session("anna", "anna123");
			Assert.Equal("Första filen.\n", StoredFile(ws, "w7-a.txt"));
			Assert.Equal("Andra filen.\n", StoredFile(ws, "w7-b.txt"));
		}

		[Fact]
		public void WrongPasswordOpensTheLogin()
		{
			Process p = Client("anna", "fel", "get_workdocument", sys, server.Url, "anna", "42", "0");
			Assert.NotNull(Window("Logga in i W3D3"));
			// Finding the login dialog is the whole check, so the waiting client is killed.
			Ends(p, 0);
		}

		[Fact]
		public void NoAccessRefusesTheWorkdocument()
		{
			// A user without access leaves the client still running after 15 seconds, so it is
			// killed, and the editor never ran.
			Assert.False(Ends(Client("bertil", "bertil123", "get_workdocument", sys, server.Url, "bertil", "42", "0"), 15));
			Assert.False(File.Exists(Path.Combine(work, "opened")));
		}

		[Fact]
		public void ReadOnlyDiaryStoresNoDocument()
		{
			string path = LocalFile("ro", "Skrivelse ro.txt", "Skrivelse.\n");
			Assert.False(Ends(Client("cecilia", "cecilia123", "create_document", sys, server.Url, "cecilia", "0", "2", path), 15));
			WorkSpaceServer ws = Session("cecilia", "cecilia123");
			// Searches ids 1 to 1000, the same range StoredFile uses.
			Assert.DoesNotContain(Enumerable.Range(1, 1000), id => ws.GetFileName(id) == "Skrivelse ro.txt");
		}

		[Fact]
		public void RefusedSaveReopensTheLocalCopyAndReleasesTheLock()
		{
			// cecilia may only read Byggnadsnämnden, so the server refuses her save of 44.
			File.WriteAllText(Path.Combine(work, "edit"), "Ändring.\n");
			// Measures from the client's start so the answer to the message box can be timed.
			Stopwatch since = Stopwatch.StartNew();
			Process p = Client("cecilia", "cecilia123", "get_workdocument", sys, server.Url, "cecilia", "44", "0");
			// The message box, which has no title: its OK button among the client's windows.
			string ok = Window("OK", null, Window("W3D3WorkspaceClientWS"));
			Assert.NotNull(ok);
			// The message is answered after the client's 10-second timer has found the editor gone.
			Thread.Sleep(Math.Max(0, 15000 - (int)since.ElapsedMilliseconds));
			// Sent to the box: a dialog of the add-in tests may lie over it.
			X("xdotool", "key --window " + ok + " Return");
			Assert.True(Ends(p, 30));
			// Polls up to 50 times, 100 ms apart, until the reopened copy shows the change.
			for (int i = 0; i < 50 && !File.ReadAllText(Path.Combine(work, "opened")).Contains("Ändring"); i++)
				Thread.Sleep(100);
			Assert.Equal("Beslut om bygglov.\nÄndring.\n", File.ReadAllText(Path.Combine(work, "opened")));
			WorkSpaceServer ws = Session("anna", "anna123");
			// The refused save left the server copy unchanged.
			Assert.Equal("Beslut om bygglov.\n", Workdocument(ws, 44));
			Assert.True(ws.LockFile("d2WSC" + sys + "Wd44"));
			ws.AbandonSession();
		}

		[Fact]
		public void RefusedExtensionIsNeitherLockedNorOpened()
		{
			WorkSpaceServer ws = Session("anna", "anna123");
			// A document with a .bat name is created through the service itself, with four bytes
			// uploaded in one part.
			int docref = ws.CreateNewWorkdocument(21, "kör.bat");
			Assert.Equal(1, ws.UploadWorkdocumentBegin());
			ws.PutWorkdocumentPart(0, 4, Encoding.ASCII.GetBytes("exit"));
			Assert.Equal(1, ws.UploadWorkdocumentEnd(docref));
			Process p = Client("anna", "anna123", "get_workdocument", sys, server.Url, "anna", docref.ToString(), "0");
			// Eight seconds give the client time to act before the lock is checked.
			Thread.Sleep(8000);
			Assert.True(ws.LockFile("d2WSC" + sys + "Wd" + docref));
			// The client is still running five seconds later, so it is killed.
			Assert.False(Ends(p, 5));
			Assert.False(File.Exists(Path.Combine(work, "opened")));
			ws.AbandonSession();
		}

		[Fact]
		public void LockHeldByAnotherSessionAsks()
		{
			WorkSpaceServer ws = Session("anna", "anna123");
			// The test's own session takes the lock first, so the client meets a lock it does not
			// hold.
			Assert.True(ws.LockFile("d2WSC" + sys + "Wd44"));
			Process p = Client("anna", "anna123", "get_workdocument", sys, server.Url, "anna", "44", "0");
			Assert.NotNull(Window("WorkspaceClient"));
			Ends(p, 0);
			Assert.False(File.Exists(Path.Combine(work, "opened")));
			ws.AbandonSession();
		}
	}
}
