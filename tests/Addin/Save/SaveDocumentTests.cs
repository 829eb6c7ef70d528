/*
 * Drives the add-in inside an Office host through its menu and checks on the shared server what
 * each save left behind. Each test first builds its host with Host, then queues the dialogs it
 * expects with Next and only afterwards calls Click, because Click answers the open dialogs
 * strictly in queue order and fails on any queued dialog that never appeared. Filed then queries
 * the diary for documents whose name carries the test's tag, and ServerFixture.Download fetches
 * the stored bytes so they can be compared with the local file.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELTEZO.BrivaVia;
using Enterprise.Tests.Common;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace Enterprise.Tests.Addin.Save
{
	// A6, A7 and A11 for Office documents in the stand-in hosts, against the server stand-in.
	[Collection("Addin")]
	public class SaveDocumentTests : IClassFixture<ServerFixture>
	{
		/// <summary>
		/// Shared by every test in the class, so results are told apart only by the tag in subjects
		/// and file contents.
		/// </summary>
		private readonly ServerFixture server;
		// Subjects carry it, so each test finds its own documents on the shared server.
		private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

		public SaveDocumentTests(ServerFixture server)
		{
			this.server = server;
		}

		/// <summary>
		/// Writes the file, optionally marks it read-only, stores the login, starts the product and
		/// queues the login dialog; the password is the user name with "123" appended, e.g. "anna"
		/// gives "anna123".
		/// </summary>
		private AddinHost Host(string product, string file, bool readOnly, string user = "anna")
		{
			AddinHost host = new AddinHost();
			string path = Path.Combine(host.Work, file);
			File.WriteAllText(path, "Innehåll " + tag + "\n");
			if (readOnly)
				File.SetAttributes(path, FileAttributes.ReadOnly);
			host.Point(server.Url, "W3D3-1", user);
			host.Start(product, path);
			// Queued before any test dialog, since the first menu action asks for the password and
			// Click consumes the queue front to back.
			host.Next<W3D3LoginForm>(f => { AddinHost.Set(f, "txtPassword", user + "123"); AddinHost.Press(f, "OKbutton"); });
			return host;
		}

		// The documents of that name in the diary: case number, file, description, type, status,
		// counterpart e-mail and file ref per file.
		private DataRow[] Filed(int diaryref, string subject)
		{
			// Runs as a fixed account regardless of which user saved, so documents filed by any
			// user are found.
			wsExecQuery q = new wsExecQuery(server.Url, "W3D3-1", "anna", "anna123");
			Assert.True(q.Prepare(diaryref, "250"));
			// Filters on the document name being exactly the subject, so the tag keeps other
			// tests' documents out.
			q.AddRowEx("", "default", "v_sb_query_document", "a_name", "text_=", subject, "");
			foreach (string col in new[] { "v_sb_query_case.a_dno", "v_sb_query_file.a_name", "v_sb_query_document.a_description",
				"v_sb_query_document.a_document_type_ref", "v_sb_query_document.a_document_status_ref", "v_sb_query_counterpart.a_email" })
				q.AddColEx("default", col.Split('.')[0], col.Split('.')[1], "");
			int n = q.Execute(1);
			// A zero or negative hit count yields an empty array instead of a result fetch, so
			// Assert.Single and Assert.Empty get a plain array either way.
			return n <= 0 ? new DataRow[0] : q.GetSearchResult(new[] { "a_col_1", "a_col_2", "a_col_3", "a_col_4", "a_col_5", "a_col_6", "a_file_ref" }, 1, n).Rows.Cast<DataRow>().ToArray();
		}

		[Fact]
		public void A6_SaveWordDocument_RegistersItOnTheCaseWithItsFieldsAndFile()
		{
			using (AddinHost host = Host("Word", "rapport.doc", false))
			{
				host.Next<SaveFileAsCaseDocumentForm>(f => AddinHost.SearchCase(f, "KS 2024/2"));
				host.Next<SaveDocumentForm>(f =>
				{
					AddinHost.Set(f, "txtSubject", "Rapport " + tag);
					AddinHost.Find<ComboBox>(f, "cbType").SelectedValue = "52";
					AddinHost.Find<ComboBox>(f, "cbStatus").SelectedValue = "56";
					AddinHost.Press(f, "OKbutton");
				});
				host.Click("Spara som handling i ärende...");

				DataRow[] filed = Filed(1, "Rapport " + tag);
				Assert.Single(filed);
				// Only the first five columns are compared as strings; the description is the one
				// the add-in filled in, not typed by the test.
				Assert.Equal(new object[] { "KS 2024/2", "rapport.doc", "Sparat från Microsoft Word", "52", "56" }, filed[0].ItemArray.Take(5).Select(v => v.ToString()));
				Assert.Equal(File.ReadAllBytes(Path.Combine(host.Work, "rapport.doc")), server.Download(Convert.ToInt32(filed[0]["a_file_ref"])));
			}
		}

		[Fact]
		public void A7_SaveReadOnlyPresentation_FilesACopyInTheDiaryWithThePersonFoundByEmail()
		{
			using (AddinHost host = Host("PowerPoint", "bilder.ppt", true))
			{
				host.Next<SaveFileAsDocumentForm>(f => AddinHost.Press(f, "OKbutton"));
				host.Next<SaveDocumentForm>(f =>
				{
					AddinHost.Set(f, "txtSubject", "Bilder " + tag);
					AddinHost.Set(f, "txtPersonEmail", "maria");
					// Posted with BeginInvoke so this action returns before the person search
					// opens its own modal dialog, which the next queued entry then answers.
					f.BeginInvoke(new Action(() => AddinHost.Press(f, "btFindEmail")));
				});
				host.Next<FindPersonForm>(f => AddinHost.Press(f, "btSelect"));
				// The same save dialog is matched a second time because Click skips only the form
				// it handled last, which by now is the person search.
				host.Next<SaveDocumentForm>(f => AddinHost.Press(f, "OKbutton"));
				host.Click("Spara som handling...");

				DataRow[] filed = Filed(1, "Bilder " + tag);
				Assert.Single(filed);
				// An empty case number shows the document was filed without a case.
				Assert.Equal("", filed[0]["a_col_1"]);
				Assert.Equal("maria.mansson@example.org", filed[0]["a_col_6"]);
				Assert.Equal(File.ReadAllBytes(Path.Combine(host.Work, "bilder.ppt")), server.Download(Convert.ToInt32(filed[0]["a_file_ref"])));
			}
		}

		[Fact]
		public void A11_Shutdown_DeletesTheTempCopyAndItsFolder()
		{
			string copy;
			using (AddinHost host = Host("Excel", "kalkyl.xls", true))
			{
				host.Next<SaveFileAsCaseDocumentForm>(f => AddinHost.SearchCase(f, "KS 2024/1"));
				host.Next<SaveDocumentForm>(f => AddinHost.Press(f, "Cancelbutton"));
				host.Click("Spara som handling i ärende...");
				// After saving a read-only workbook the active workbook is the copy, not the
				// original in the work folder.
				copy = ((Excel.Application)host.Application).ActiveWorkbook.FullName;
				Assert.True(File.Exists(copy));
				Assert.NotEqual(host.Work, Path.GetDirectoryName(copy));
			}
			// Checked after the host is disposed, since the copy and its folder are removed only
			// on shutdown.
			Assert.False(Directory.Exists(Path.GetDirectoryName(copy)));
		}

		// Without registrator rights and without the user's details the dialog lists the user's
		// open cases, which a counterpart name does not narrow.
		[Fact]
		public void CaseSearch_NoRegistratorAndNoUserDetails_ListsTheOpenCases()
		{
			string[] found = null;
			using (AddinHost host = Host("Visio", "ritning.vsd", false, "bertil"))
			{
				host.Next<SaveFileAsCaseDocumentForm>(f =>
				{
					Assert.False(AddinHost.Find<TextBox>(f, "txtOfficial").Enabled);
					// Clearing this private field makes the search run as if the user's details
					// were unknown.
					typeof(SaveFileAsCaseDocumentForm).GetField("m_MyUserid", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, "");
					AddinHost.Set(f, "txtCounterpart", "ingen sådan");
					AddinHost.Press(f, "btSearch");
					DataTable dt = (DataTable)AddinHost.Find<DataGrid>(f, "dataGridCase").DataSource;
					found = dt.Rows.Cast<DataRow>().Select(r => r["a_col_1"] + "#" + r["a_case_ref"]).ToArray();
					AddinHost.Press(f, "Cancelbutton");
				});
				host.Click("Spara som handling i ärende...");
			}
			// Each entry is the case number and case ref joined by "#"; one row shows the
			// counterpart text did not filter the open cases.
			Assert.Equal(new[] { "BN 2024/5#23" }, found);
		}

		// The subject is required; a series the user may only read refuses the document, and
		// nothing is uploaded.
		[Fact]
		public void SaveDocument_EmptySubjectIsAskedFor_RefusedCreateUploadsNothing()
		{
			string[] asked = new string[2];
			using (AddinHost host = Host("Word", "brev.doc", false, "cecilia"))
			{
				host.Next<SaveFileAsDocumentForm>(f => AddinHost.Press(f, "OKbutton"));
				// A subject of one space counts as empty; OK is posted so the message box opens
				// after this action returns.
				host.Next<SaveDocumentForm>(f => { AddinHost.Set(f, "txtSubject", " "); f.BeginInvoke(new Action(() => AddinHost.Press(f, "OKbutton"))); });
				// Matched as a plain Form, since the message box has no type of its own here;
				// Answer returns its text.
				host.Next<Form>(f => asked[0] = AddinHost.Answer(f, DialogResult.OK));
				host.Next<SaveDocumentForm>(f => { AddinHost.Set(f, "txtSubject", "Brev " + tag); f.BeginInvoke(new Action(() => AddinHost.Press(f, "OKbutton"))); });
				host.Next<Form>(f => asked[1] = AddinHost.Answer(f, DialogResult.OK));
				host.Click("Spara som handling...");
			}
			Assert.Equal("Du måste ange en rubrik!", asked[0]);
			Assert.StartsWith("Det gick inte att spara dokumentet.", asked[1]);
			// Diary 2 is the one the save targeted; nothing under that subject proves the refused
			// create uploaded no document.
			Assert.Empty(Filed(2, "Brev " + tag));
		}
	}
}
