using System.IO;
using BELTEZO.BrivaVia;
using Enterprise.Tests.Common;
using Xunit;

namespace Enterprise.Tests.Addin
{
	// A1 and A2 from the W3D3 menu of the stand-in Word, against the server stand-in.
	[Collection("Addin")]
	public class LoginTests : IClassFixture<ServerFixture>
	{
		private readonly ServerFixture server;

		public LoginTests(ServerFixture server)
		{
			this.server = server;
		}

		private static string Document(AddinHost host)
		{
			string file = Path.Combine(host.Work, "brev.doc");
			File.WriteAllText(file, "Brev.\n");
			return file;
		}

		[Fact]
		public void A1_SelectSystem_StoresTheUrlAndTheServersSystemId()
		{
			using (AddinHost host = new AddinHost())
			{
				host.Point("http://127.0.0.1:1", "W3D3-0", "anna");
				host.Start("Word", Document(host));
				host.Next<SelectSystemForm>(f => { AddinHost.Set(f, "url", server.Url); AddinHost.Press(f, "OKbutton"); });
				host.Click("Välj system...");
				Assert.Equal(server.Url, AddinHost.Stored("AddinCurrentUrl"));
				Assert.Equal("W3D3-1", AddinHost.Stored("AddinCurrentSysId"));
				Assert.Equal("", AddinHost.Stored("AddinCurrentUser"));
			}
		}

		// An action with the stored user but no password: refused, the login dialog, the action again.
		private static void OpenWorkdocWithPassword(AddinHost host, string url, string password, bool accepted)
		{
			host.Point(url, "W3D3-1", "anna");
			host.Start("Word", Document(host));
			host.Next<W3D3LoginForm>(f => { AddinHost.Set(f, "txtPassword", password); AddinHost.Press(f, "OKbutton"); });
			if (accepted)
				host.Next<OpenWorkDocumentForm>(f => AddinHost.Press(f, "Cancelbutton"));
			host.Click("Öppna arbetsdokument...");
		}

		[Fact]
		public void A2_RefusedAction_LogsInAndRunsAgain()
		{
			using (AddinHost host = new AddinHost())
			{
				OpenWorkdocWithPassword(host, server.Url, "anna123", true);
				Assert.Equal("anna123", AddinHost.Password(server.Url, "W3D3-1", "anna"));
			}
		}

		// The wrappers of a service share one session: an instance signs it in again for its own user.
		[Fact]
		public void A2_TwoUsers_EachWrapperCallsAsItsOwnUser()
		{
			using (new AddinHost())
			{
				wsSettings anna = new wsSettings(server.Url, "W3D3-1", "anna", "anna123");
				Assert.Equal(1, anna.GetDefaultDiary());
				Assert.Equal(2, new wsSettings(server.Url, "W3D3-1", "bertil", "bertil123").GetDefaultDiary());
				Assert.Equal(1, anna.GetDefaultDiary());
			}
		}

		[Fact]
		public void A2_WrongPassword_IsRefusedAndNotStored()
		{
			using (AddinHost host = new AddinHost())
			{
				OpenWorkdocWithPassword(host, server.Url, "anna12", false);
				Assert.Null(AddinHost.Password(server.Url, "W3D3-1", "anna"));
			}
		}
	}
}
