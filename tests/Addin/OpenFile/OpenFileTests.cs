using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using BELTEZO.BrivaVia;
using Enterprise.Tests.Addin.WorkDocument;
using Enterprise.Tests.Common;
using Xunit;

namespace Enterprise.Tests.Addin.OpenFile
{
	// A5 from the W3D3 menu of the stand-in Word: the file search (a MidaRo batch run by Core, else
	// ExecQuery.asmx) and the client launched for the chosen file.
	[Collection("Addin")]
	public class OpenFileTests : IClassFixture<ServerFixture>
	{
		private readonly ServerFixture server;

		public OpenFileTests(ServerFixture server)
		{
			this.server = server;
		}

		// The search with these fields set (name, value, ...; the others as they were); the file names found.
		private static string[] Search(Form f, params object[] fields)
		{
			for (int i = 0; i < fields.Length; i += 2)
			{
				Control c = AddinHost.Find<Control>(f, (string)fields[i]);
				if (c is DateTimePicker)
					((DateTimePicker)c).Value = (DateTime)fields[i + 1];
				else if (c is CheckBox)
					((CheckBox)c).Checked = (bool)fields[i + 1];
				else if (c is ComboBox)
					((ComboBox)c).SelectedIndex = ((ComboBox)c).FindStringExact((string)fields[i + 1]);
				else
					c.Text = (string)fields[i + 1];
			}
			AddinHost.Press(f, "btSearch");
			DataTable found = (DataTable)AddinHost.Find<DataGrid>(f, "dataGridDoc").DataSource;
			return found == null ? new string[0] : found.Rows.Cast<DataRow>().Select(r => r["a_col_3"].ToString()).OrderBy(n => n).ToArray();
		}

		// Searches the series preselected and the host's file type, picks the hit and opens it.
		private static void OpenPlanbeskrivning(OpenFileForm f)
		{
			Assert.Equal("Kommunstyrelsen", AddinHost.Find<ComboBox>(f, "cbSeries").Text);
			Assert.Equal(new[] { "planbeskrivning.doc" }, Search(f));
			AddinHost.ClickRow(f, "dataGridDoc", 0);
			AddinHost.Press(f, "OKbutton");
		}

		// The batch path, or, when Core fails, ExecQuery.asmx: the same hit and the same launch.
		[Theory]
		[InlineData(false, "/webservices/w3d3nose/core.asmx")]
		[InlineData(true, "/webservices/w3d3sb/execquery.asmx")]
		public void A5_OpenFile_FindsTheHostsFilesAndLaunchesTheClientForTheChosenOne(bool coreFails, string searchedAt)
		{
			using (Relay relay = new Relay(server.Url, coreFails))
			using (AddinHost host = WorkDocumentTests.Start(relay, "Word", "brev.doc"))
			{
				host.Next<OpenFileForm>(OpenPlanbeskrivning);
				host.Click("Öppna dokument...");
				Assert.Equal(new[] { "get_document", "W3D3-1", relay.Url, "anna", "39" }, host.Launched());
				Assert.Contains(searchedAt, relay.Paths);
				Assert.Equal(coreFails, relay.Paths.Contains("/webservices/w3d3sb/execquery.asmx"));
			}
		}

		// Each criterion narrows the search, on either path; discarded cases only when asked for; no hits;
		// another series.
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void A5_OpenFile_SearchCriteria(bool coreFails)
		{
			using (Relay relay = new Relay(server.Url, coreFails))
			using (AddinHost host = WorkDocumentTests.Start(relay, "Word", "brev.doc"))
			{
				host.Next<OpenFileForm>(f =>
				{
					Assert.Equal("Anna Andersson", AddinHost.Find<TextBox>(f, "txtOfficial").Text);
					// Clicks into the list while it has no data, before a search and after one without hits;
					// the next search takes the focus from it.
					AddinHost.ClickRow(f, "dataGridDoc", -1);
					Assert.Equal(new[] { "budget.csv", "planbeskrivning.doc", "yttrande.txt" }, Search(f, "txtSearchCase", ""));
					Assert.Equal(new[] { "budget.csv", "forfragan.txt", "planbeskrivning.doc", "yttrande.txt" }, Search(f, "chkDiscarded", true));
					Assert.Equal(new[] { "forfragan.txt" }, Search(f, "txtDno", "2023/"));
					Assert.Equal(new[] { "budget.csv" }, Search(f, "txtDno", "", "dateRegAfter", new DateTime(2024, 2, 1)));
					Assert.Equal(new string[0], Search(f, "dateRegBefore", new DateTime(2024, 3, 1)));
					AddinHost.ClickRow(f, "dataGridDoc", -1);
					Assert.Equal(new[] { "budget.csv" }, Search(f, "dateRegBefore", new DateTime(2024, 3, 2)));
					Assert.Equal(new[] { "planbeskrivning.doc", "yttrande.txt" }, Search(f, "dateRegAfter", new DateTime(2000, 1, 1), "dateRegBefore", DateTime.Today, "txtCounterpart", "karin"));
					Assert.Equal(new[] { "budget.csv", "forfragan.txt" }, Search(f, "txtCounterpart", "", "txtCounterpartemail", "lars.lind@"));
					Assert.Equal(new[] { "budget.csv" }, Search(f, "txtCounterpartemail", "", "txtOfficial", "bertil"));
					Assert.Equal(new[] { "forfragan.txt", "planbeskrivning.doc", "yttrande.txt" }, Search(f, "txtOfficial", "", "txtSubject", "hamn"));
					Assert.Equal(new[] { "budget.csv" }, Search(f, "txtSubject", "", "txtSearchCase", "BUDGET"));
					Assert.Equal(new[] { "ansokan.txt" }, Search(f, "txtSearchCase", "", "cbSeries", "Byggnadsnämnden"));
					AddinHost.Press(f, "Cancelbutton");
				});
				host.Click("Öppna dokument...");
				Assert.Null(host.Launched());
			}
		}
	}

	// Passes the add-in's requests on to the server stand-in and notes their paths; when told to,
	// answers those for the Core service with an error, as a server without it would.
	public class Relay : IDisposable
	{
		public readonly string Url;
		public readonly System.Collections.Generic.List<string> Paths = new System.Collections.Generic.List<string>();
		private readonly HttpListener listener = new HttpListener();

		public Relay(string target, bool coreFails)
		{
			Url = ServerFixture.FreeUrl();
			listener.Prefixes.Add(Url + "/");
			listener.Start();
			new Thread(() =>
			{
				try
				{
					while (true)
						Pass(listener.GetContext(), target, coreFails);
				}
				catch (Exception) { }
			}) { IsBackground = true }.Start();
		}

		private void Pass(HttpListenerContext c, string target, bool coreFails)
		{
			string path = c.Request.Url.AbsolutePath.ToLowerInvariant();
			Paths.Add(path);
			if (coreFails && path.Contains("/w3d3nose/"))
			{
				c.Response.StatusCode = 404;
				c.Response.Close();
				return;
			}
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(target + c.Request.Url.PathAndQuery);
			request.Method = c.Request.HttpMethod;
			request.ContentType = c.Request.ContentType;
			foreach (string header in new[] { "SOAPAction", "Cookie" })
				if (c.Request.Headers[header] != null)
					request.Headers[header] = c.Request.Headers[header];
			using (Stream body = request.GetRequestStream())
				c.Request.InputStream.CopyTo(body);
			HttpWebResponse response;
			try { response = (HttpWebResponse)request.GetResponse(); }
			catch (WebException e) { response = (HttpWebResponse)e.Response; }
			c.Response.StatusCode = (int)response.StatusCode;
			c.Response.ContentType = response.ContentType;
			if (response.Headers["Set-Cookie"] != null)
				c.Response.AppendHeader("Set-Cookie", response.Headers["Set-Cookie"]);
			using (Stream body = response.GetResponseStream())
				body.CopyTo(c.Response.OutputStream);
			c.Response.Close();
		}

		public void Dispose()
		{
			listener.Close();
		}
	}
}
