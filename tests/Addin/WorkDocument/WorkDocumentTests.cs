using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELTEZO.BrivaVia;
using Enterprise.Tests.Addin.OpenFile;
using Enterprise.Tests.Common;
using Xunit;

namespace Enterprise.Tests.Addin.WorkDocument
{
	// A3 and A4 from the W3D3 menu of the stand-in hosts, against the server stand-in.
	[Collection("Addin")]
	public class WorkDocumentTests : IClassFixture<ServerFixture>
	{
		private readonly ServerFixture server;

		public WorkDocumentTests(ServerFixture server)
		{
			this.server = server;
		}

		// The host with a file; its first action has no password yet, so the login dialog comes first.
		public static AddinHost Start(ServerFixture server, string product, string name, bool readOnly = false)
		{
			return Start(server.Url, product, name, readOnly);
		}

		public static AddinHost Start(Relay relay, string product, string name)
		{
			return Start(relay.Url, product, name, false);
		}

		private static AddinHost Start(string url, string product, string name, bool readOnly)
		{
			AddinHost host = new AddinHost();
			host.Point(url, "W3D3-1", "anna");
			string file = Path.Combine(host.Work, name);
			File.WriteAllText(file, "Innehåll i " + name + ".\n");
			if (readOnly)
				File.SetAttributes(file, FileAttributes.ReadOnly);
			host.Start(product, file);
			host.Next<W3D3LoginForm>(f => { AddinHost.Set(f, "txtPassword", "anna123"); AddinHost.Press(f, "OKbutton"); });
			return host;
		}

		[Fact]
		public void A3_OpenWorkDocument_LaunchesTheClientWithTheDocumentChosenInTheCasesFolderTree()
		{
			using (AddinHost host = Start(server, "Word", "brev.doc"))
			{
				host.Next<OpenWorkDocumentForm>(f =>
				{
					// After a search without hits (a click into the list without rows and a document
					// search then do nothing), an empty one lists every case again.
					AddinHost.Set(f, "txtSearchCase", "Storgatan");
					AddinHost.Press(f, "btSearchCase");
					AddinHost.ClickRow(f, "dataGridCase", -1);
					AddinHost.Press(f, "btSearchDoc");
					AddinHost.Set(f, "txtSearchCase", "");
					AddinHost.Press(f, "btSearchCase");
					Assert.Equal(4, AddinHost.Find<DataGrid>(f, "dataGridCase").VisibleRowCount);
					AddinHost.PickCase(f, "KS 2024/1");
					AddinHost.PickNode(f, "Utredning/Planbeskrivning.txt");
					AddinHost.Press(f, "OKbutton");
				});
				host.Click("Öppna arbetsdokument...");
				Assert.Equal(new[] { "get_workdocument", "W3D3-1", server.Url, "anna", "41", "0" }, host.Launched());
			}
		}

		// A writable document is saved in place, a read-only one as a temp copy that the client uploads.
		[Theory]
		[InlineData("Word", "brev.doc", false)]
		[InlineData("Excel", "kalkyl.xls", true)]
		[InlineData("PowerPoint", "bilder.ppt", false)]
		[InlineData("Visio", "ritning.vsd", true)]
		public void A4_CreateWorkDocument_SavesTheDocumentAndLaunchesTheClientForTheChosenCaseAndFolder(string product, string name, bool readOnly)
		{
			using (AddinHost host = Start(server, product, name, readOnly))
			{
				host.Next<CreateWorkDocumentForm>(f => { AddinHost.PickCase(f, "KS 2024/1"); AddinHost.PickNode(f, "Utredning"); AddinHost.Press(f, "OKbutton"); });
				host.Click("Spara som nytt arbetsdokument...");
				string[] args = host.Launched();
				Assert.Equal(new[] { "create_workdocument", "W3D3-1", server.Url, "anna", "0", "20" }, args.Take(6));
				Assert.Equal(new[] { name, "40" }, new[] { Path.GetFileName(args[6]), args[7] });
				Assert.Equal(readOnly, Path.GetDirectoryName(args[6]) != host.Work);
				Assert.Equal("Innehåll i " + name + ".\n", File.ReadAllText(args[6]));
			}
		}
	}
}
