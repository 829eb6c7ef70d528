using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BELTEZO.BrivaVia;
using Enterprise.Tests.Common;
using Microsoft.Win32;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Enterprise.Tests.Addin.Mail
{
	// A4, A6, A7, A8 and A9 for mails in the stand-in Outlook, against the server stand-in.
	[Collection("Addin")]
	public class MailJobTests : IClassFixture<ServerFixture>, IDisposable
	{
		/// <summary>
		/// The mailbox owner the host is started with: a mail from Me is outgoing (the rtf mail in
		/// A7), and a mail to Me is incoming.
		/// </summary>
		private const string Me = "Anna Andersson <anna@kommun.example>";
		private readonly ServerFixture server;
		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets a fresh inbox folder of
		/// its own.
		/// </summary>
		private readonly string inbox = Path.Combine(Path.GetTempPath(), "w3d3mails-" + Guid.NewGuid().ToString("N"));
		// Subjects and new addresses carry it, so each test finds its own documents on the shared server.
		private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

		public MailJobTests(ServerFixture server)
		{
			this.server = server;
			Directory.CreateDirectory(inbox);
		}

		public void Dispose()
		{
			Directory.Delete(inbox, true);
			// DeleteSubKeyTree throws ArgumentException when the key does not exist, which is the
			// case after every test that made no mail folder; that is ignored.
			try { Registry.CurrentUser.DeleteSubKeyTree(WatchMailFolders.RegistryPath); }
			catch (ArgumentException) { }
		}

		// A mail file in the inbox (files are listed by name); returns its subject.
		private string Mail(string file, string from, string to, string subject, string type, string extra = "")
		{
			// For example, "Ansökan" becomes "Ansökan 1a2b3c4d"; callers must use the returned
			// subject, not the one they passed in, when they query with Filed.
			subject += " " + tag;
			// Extra header lines such as Attachment end in their own newline, so the "\n" before
			// the body still leaves a blank line between the headers and the body "Hej!", which A6
			// reads back as "Hej!\r\n".
			File.WriteAllText(Path.Combine(inbox, file + ".eml"), "From: " + from + "\nTo: " + to + "\nDate: 2026-12-01 09:30\nSubject: " + subject
				+ "\nContent-Type: text/" + type + "\n" + extra + "\nHej!\n");
			return subject;
		}

		/// <summary>
		/// A header that gives the mail one attachment named bilaga.txt with the given base64
		/// content; A6, A4 and A8 expect it stored as a separate file.
		/// </summary>
		private const string Attachment = "X-Attachment: bilaga.txt; base64,QmlsYWdhLgo=\n";

		/// <summary>
		/// The login form is answered with the user's name plus "123", the password pattern these
		/// tests use for anna and cecilia. The handler is set up before any click, because the
		/// first server action prompts for it. The caller disposes the returned host.
		/// </summary>
		private AddinHost Outlook(string user = "anna")
		{
			AddinHost host = new AddinHost();
			host.Point(server.Url, "W3D3-1", user);
			host.Start("Outlook", inbox, Me);
			host.Next<W3D3LoginForm>(f => { AddinHost.Set(f, "txtPassword", user + "123"); AddinHost.Press(f, "OKbutton"); });
			return host;
		}

		/// <summary>
		/// Items is 1-based, as in Outlook, and mails are listed by file name, so mail file "1" is
		/// Items[1]. With no indices the selection is left as it is and only the explorer is
		/// returned.
		/// </summary>
		private static Outlook.Explorer Explorer(AddinHost host, params int[] selected)
		{
			Outlook.Explorer explorer = ((Outlook.Application)host.Application).ActiveExplorer();
			foreach (int i in selected)
				explorer.AddToSelection(explorer.CurrentFolder.Items[i]);
			return explorer;
		}

		// What the server holds for the documents of that name in the diary: "case number: file" per
		// file (only those linked to a person with that address when given), and the file refs.
		private string[] Filed(int diaryref, string subject, string email = null)
		{
			wsExecQuery q = new wsExecQuery(server.Url, "W3D3-1", "anna", "anna123");
			Assert.True(q.Prepare(diaryref, "250"));
			if (email != null)
				q.AddRowEx("", "default", "v_sb_query_counterpart", "a_email", "text_=", email, "AND");
			q.AddRowEx("", "default", "v_sb_query_document", "a_name", "text_=", subject, "");
			// The two columns come back as a_col_1 (case number) and a_col_2 (file name), in the
			// order they are added.
			q.AddColEx("default", "v_sb_query_case", "a_dno", "");
			q.AddColEx("default", "v_sb_query_file", "a_name", "");
			// A count of zero or less means no hits; GetSearchResult is then not called.
			int n = q.Execute(1);
			if (n <= 0)
				return new string[0];
			DataTable dt = q.GetSearchResult(new[] { "a_col_1", "a_col_2", "a_file_ref" }, 1, n);
			// Ordinal order sorts capitals before lowercase letters and '.' before 'h', so the
			// files of one case come out as Meddelande.txt, Meddelandehuvud.txt, bilaga.txt,
			// mail.msg. A document without a case gives an empty number, e.g. ": Meddelande.txt".
			return dt.Rows.Cast<DataRow>().Select(r => r["a_col_1"] + ": " + r["a_col_2"] + "#" + r["a_file_ref"]).OrderBy(s => s, StringComparer.Ordinal).ToArray();
		}

		private static string[] Names(string[] filed)
		{
			// Cuts at the last '#', so "KS 2024/1: bilaga.txt#12" becomes "KS 2024/1: bilaga.txt",
			// and a '#' inside a file name is kept.
			return filed.Select(s => s.Substring(0, s.LastIndexOf('#'))).ToArray();
		}

		private string Text(string filed)
		{
			// The number after the last '#' is the file ref that Filed attached; the downloaded
			// bytes are read as UTF-8.
			return Encoding.UTF8.GetString(server.Download(int.Parse(filed.Substring(filed.LastIndexOf('#') + 1))));
		}

		private int InAddressBook(string email)
		{
			return new wsPersonForm(server.Url, "W3D3-1", "anna", "anna123").FindMailAddress(1, email);
		}

		[Fact]
		public void A6_SaveMail_RegistersItOnTheCaseWithItsPartsAndSender()
		{
			string sender = "olle." + tag + "@olsson.example";
			string subject = Mail("1", "Olle Olsson <" + sender + ">", Me, "Ansökan", "plain", Attachment);
			using (AddinHost host = Outlook())
			{
				// Selects only the first mail; the explorer is kept so the mark written on that
				// mail can be read afterwards.
				Outlook.Explorer explorer = Explorer(host, 1);
				host.Next<SaveFileAsCaseDocumentForm>(f => AddinHost.SearchCase(f, "KS 2024/1"));
				// Ticking chkMsg also stores the whole mail as mail.msg, the fourth file expected
				// below.
				host.Next<SaveMailForm>(f => { AddinHost.Find<CheckBox>(f, "chkMsg").Checked = true; AddinHost.Press(f, "OKbutton"); });
				host.Click("Spara som handling i ärende...");

				// Filtering on the tagged sender also proves that the new address was linked to
				// the document as a counterpart.
				string[] filed = Filed(1, subject, sender);
				Assert.Equal(new[] { "KS 2024/1: Meddelande.txt", "KS 2024/1: Meddelandehuvud.txt", "KS 2024/1: bilaga.txt", "KS 2024/1: mail.msg" }, Names(filed));
				// filed[0] is Meddelande.txt, because of the ordinal sort in Filed.
				Assert.Equal("Hej!\r\n", Text(filed[0]));
				Assert.Equal(1, InAddressBook(sender));
				// A saved mail is marked in BillingInformation; SaveMail_AlreadyFiledThere puts
				// the same string in an X-Billing-Information header to make a mail look filed
				// already.
				Assert.Equal("W3D3: " + server.Url + ":W3D3-1:1:20", ((Outlook.MailItem)explorer.Selection[1]).BillingInformation);
			}
		}

		[Fact]
		public void SaveMail_AlreadyFiledThere_AsksAndFilesNothingOnNo()
		{
			// The header carries the mark that A6 expects after filing to case KS 2024/1, the same
			// case chosen below, so the add-in asks before saving.
			string subject = Mail("1", "Karin Karlsson <karin@karlssonsbygg.example>", Me, "Yttrande", "plain", "X-Billing-Information: W3D3: " + server.Url + ":W3D3-1:1:20\n");
			string asked = null;
			using (AddinHost host = Outlook())
			{
				Explorer(host, 1);
				host.Next<SaveFileAsCaseDocumentForm>(f => AddinHost.SearchCase(f, "KS 2024/1"));
				host.Next<SaveMailForm>(f => AddinHost.Press(f, "OKbutton"));
				// The question box is a plain Form; Answer returns its text for the check after
				// the host is gone.
				host.Next<Form>(f => asked = AddinHost.Answer(f, DialogResult.No));
				host.Click("Spara som handling i ärende...");
			}
			Assert.Equal("Brevet är redan sparat i ärendet. Vill du spara ändå?", asked);
			// Answering No must leave no document with this subject.
			Assert.Empty(Filed(1, subject));
		}

		// Subject, date, direction and external party from each mail: incoming plain text from a
		// known person, incoming HTML from a new one, outgoing rich text to a new one.
		[Fact]
		public void A7_SeveralMails_EachFiledInTheDiaryWithItsOwnSubjectAndParty()
		{
			string stranger = "per." + tag + "@example.net";
			string recipient = "eva." + tag + "@example.net";
			string plain = Mail("1", "Karin Karlsson <karin@karlssonsbygg.example>", Me, "Fråga", "plain");
			string html = Mail("2", "Per Persson <" + stranger + ">", Me, "Synpunkt", "html");
			string rtf = Mail("3", Me, "Eva Ek <" + recipient + ">", "Svar", "rtf");
			using (AddinHost host = Outlook())
			{
				Explorer(host, 1, 2, 3);
				// SaveFileAsDocumentForm files without a case, hence the empty case number in the
				// expected names.
				host.Next<SaveFileAsDocumentForm>(f => AddinHost.Press(f, "OKbutton"));
				// The subject typed in the dialog does not replace the mails' own subjects: each
				// mail is still found by its own tagged subject below.
				host.Next<SaveMailForm>(f => { AddinHost.Set(f, "txtSubject", "Skrivet"); AddinHost.Press(f, "OKbutton"); });
				host.Click("Spara som handling...");
			}
			// The body file's extension follows the mail's content type: plain gives .txt, html
			// gives .htm, rtf gives .rtf. Each mail also gets a header file.
			Assert.Equal(new[] { ": Meddelande.txt", ": Meddelandehuvud.txt" }, Names(Filed(1, plain, "karin@karlssonsbygg.example")));
			Assert.Equal(new[] { ": Meddelande.htm", ": Meddelandehuvud.txt" }, Names(Filed(1, html, stranger)));
			Assert.Equal(new[] { ": Meddelande.rtf", ": Meddelandehuvud.txt" }, Names(Filed(1, rtf, recipient)));
			Assert.Equal(1, InAddressBook("karin@karlssonsbygg.example"));
		}

		[Fact]
		public void SaveMail_RefusedCreate_StopsWithTheRightsMessage()
		{
			string first = Mail("1", "Karin Karlsson <karin@karlssonsbygg.example>", Me, "Bygglov", "plain");
			string second = Mail("2", "Karin Karlsson <karin@karlssonsbygg.example>", Me, "Bygglov igen", "plain");
			string told = null;
			// The user is cecilia, for whom creating the document is refused.
			using (AddinHost host = Outlook("cecilia"))
			{
				Outlook.Explorer explorer = Explorer(host, 1, 2);
				host.Next<SaveFileAsDocumentForm>(f => AddinHost.Press(f, "OKbutton"));
				host.Next<SaveMailForm>(f => AddinHost.Press(f, "OKbutton"));
				// Only one message is answered for the two selected mails; after it the second
				// mail is not tried, as the empty result for it below shows.
				host.Next<Form>(f => told = AddinHost.Answer(f, DialogResult.OK));
				host.Click("Spara som handling...");
				// A mail that was not saved gets no mark.
				Assert.Equal("", ((Outlook.MailItem)explorer.Selection[1]).BillingInformation);
			}
			Assert.Equal("Det gick inte att spara dokumentet. Kontrollera att du har tillräckliga rättigheter på serien.", told);
			// Filed logs in as anna and checks diary 2 for both subjects.
			Assert.Empty(Filed(2, first));
			Assert.Empty(Filed(2, second));
		}

		[Fact]
		public void A4_SaveMailAsWorkDocuments_InANewFolderNamedAfterTheSubject()
		{
			string subject = Mail("1", Me, "Lars Lind <lars.lind@example.org>", "Underlag", "rtf", Attachment);
			using (AddinHost host = Outlook())
			{
				// A selected item that is no mail, such as a meeting request, is passed over.
				Explorer(host).AddToSelection(new object());
				Explorer(host, 1);
				host.Next<CreateWorkDocumentForm>(f => { AddinHost.PickCase(f, "KS 2024/1"); AddinHost.PickNode(f, "Utredning"); AddinHost.Press(f, "OKbutton"); });
				// chkFolder puts the parts in a new folder named after the mail's subject.
				host.Next<SaveMailAsWorkdocForm>(f => { AddinHost.Find<CheckBox>(f, "chkFolder").Checked = true; AddinHost.Press(f, "OKbutton"); });
				host.Click("Spara som nytt arbetsdokument...");
			}
			wsWorkdocument wd = new wsWorkdocument(server.Url, "W3D3-1", "anna", "anna123");
			string[] cols = { "c_rowid", "c_name" };
			// Single fails the test unless exactly one entry carries the tagged subject; its
			// c_rowid is then used as the parent ref to list what the folder holds.
			DataRow folder = wd.GetDocumentAndFolderList(1, 20, 40, cols).Rows.Cast<DataRow>().Single(r => (string)r["c_name"] == subject);
			DataTable parts = wd.GetDocumentAndFolderList(1, 20, Convert.ToInt32(folder["c_rowid"]), cols);
			// Only the rtf body and the attachment are expected in the folder, with no header
			// file.
			Assert.Equal(new[] { "Meddelande.rtf", "bilaga.txt" }, parts.Rows.Cast<DataRow>().Select(r => (string)r["c_name"]).OrderBy(s => s, StringComparer.Ordinal));
		}

		// The folder is made for the case; after a restart of the host a mail moved into it is filed there.
		[Fact]
		public void A8_MailFolder_FilesMailThatArrivesToTheCase()
		{
			string subject = Mail("1", "Karin Karlsson <karin@karlssonsbygg.example>", Me, "Inkommet", "plain", Attachment);
			using (AddinHost host = Outlook())
			{
				// The first session makes the mail folder for KS 2024/2.
				host.Next<SaveFileAsCaseDocumentForm>(f => AddinHost.SearchCase(f, "KS 2024/2"));
				host.Click("Skapa e-postmapp...");
			}
			using (AddinHost host = Outlook())
			{
				// The second session, a restart of the host, cancels the case search, so no second
				// folder is made.
				host.Next<SaveFileAsCaseDocumentForm>(f => AddinHost.Press(f, "Cancelbutton"));
				host.Click("Skapa e-postmapp...");
				Outlook.MAPIFolder inboxFolder = Explorer(host).CurrentFolder;
				Outlook.MailItem mail = (Outlook.MailItem)inboxFolder.Items[1];
				// The folder name is "W3D3 - " followed by the case number.
				mail.Move(inboxFolder.Folders["W3D3 - KS 2024/2"]);
				// The move alone files the mail; the mark is already set right after it.
				Assert.Equal("W3D3: " + server.Url + ":W3D3-1:1:21", mail.BillingInformation);
			}
			// There is no SaveMailForm here, so no mail.msg; the three parts are filed under KS
			// 2024/2.
			Assert.Equal(new[] { "KS 2024/2: Meddelande.txt", "KS 2024/2: Meddelandehuvud.txt", "KS 2024/2: bilaga.txt" }, Names(Filed(1, subject)));
		}

		[Fact]
		public void A9_EditMailFolders_RenamesOneThenRemovesIt()
		{
			using (AddinHost host = Outlook())
			{
				host.Next<SaveFileAsCaseDocumentForm>(f => AddinHost.SearchCase(f, "KS 2024/2"));
				host.Click("Skapa e-postmapp...");
				host.Next<WatchedMailFolders>(f =>
				{
					// Renames the only watched folder. The Outlook folder is renamed too, as the
					// lookup by the new name shows, and so is the Name value of its registry
					// subkey.
					AddinHost.Find<ListView>(f, "lstFolders").Items[0].Selected = true;
					AddinHost.Set(f, "txtName", "Budget e-post");
					AddinHost.Press(f, "btChange");
					AddinHost.Press(f, "Closebutton");
				});
				host.Click("Redigera e-postmappar...");
				Outlook.MAPIFolder folder = Explorer(host).CurrentFolder.Folders["Budget e-post"];
				RegistryKey key = Registry.CurrentUser.OpenSubKey(WatchMailFolders.RegistryPath);
				Assert.Equal("Budget e-post", key.OpenSubKey(key.GetSubKeyNames().Single()).GetValue("Name"));

				string asked = null;
				host.Next<WatchedMailFolders>(f =>
				{
					AddinHost.Find<ListView>(f, "lstFolders").Items[0].Selected = true;
					// BeginInvoke posts the remove and the close to the form's message loop, so
					// they run after this handler returns. The yes/no question raised by btRemove
					// is then answered by the next Form handler.
					f.BeginInvoke((MethodInvoker)delegate { AddinHost.Press(f, "btRemove"); f.Close(); });
				});
				host.Next<Form>(f => asked = AddinHost.Answer(f, DialogResult.Yes));
				host.Click("Redigera e-postmappar...");
				Assert.Equal("Vill du sluta bevaka mappen Budget e-post?", asked);
				Assert.Empty(Registry.CurrentUser.OpenSubKey(WatchMailFolders.RegistryPath).GetSubKeyNames());
				// Removing only stops watching: the registry entry is gone, but the same Outlook
				// folder object is still there.
				Assert.Same(folder, Explorer(host).CurrentFolder.Folders["Budget e-post"]);
			}
		}
	}
}
