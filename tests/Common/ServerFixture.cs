/*
 * Locates the solution root by walking up from the test's base directory, starts the built server
 * DLL with dotnet on a free loopback URL and its seed file, and blocks until its output reports it
 * is listening before any test reads Url. Download opens a session on the workspace service and
 * reads a stored file part by part. Dispose kills the process if it is still running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BELTEZO.BrivaVia.W3D3WorkSpaceServer2;
using Xunit;

namespace Enterprise.Tests.Common
{
	// Starts the built server stand-in (stubs/W3D3Server) on a free loopback port with its seed file,
	// and stops it after the tests that share it.
	public class ServerFixture : IDisposable
	{
		public readonly string Root;
		public readonly string Url;
		private readonly Process server;

		public ServerFixture()
		{
			Root = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(Root, "Enterprise.sln")))
				Root = Path.GetDirectoryName(Root.TrimEnd(Path.DirectorySeparatorChar));
			string stub = Path.Combine(Root, "stubs", "W3D3Server");
			string dll = Path.Combine(stub, "bin", "Debug", "net10.0", "W3D3Server.dll");
			Url = FreeUrl();

			ProcessStartInfo psi = new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls " + Url + " --seed \"" + Path.Combine(stub, "seed.json") + "\"");
			psi.UseShellExecute = false;
			// Standard output must be redirected and read asynchronously for the listening line to
			// reach the handler below.
			psi.RedirectStandardOutput = true;
			psi.RedirectStandardError = true;
			ManualResetEvent listening = new ManualResetEvent(false);
			server = new Process { StartInfo = psi };
			server.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("Now listening")) listening.Set(); };
			// Standard error is drained without being kept, so the child's error output is read
			// too.
			server.ErrorDataReceived += (s, e) => { };
			server.Start();
			server.BeginOutputReadLine();
			server.BeginErrorReadLine();
			// On a 60 s timeout the process is killed before throwing, so the failed fixture
			// leaves no server running.
			if (!listening.WaitOne(60000))
			{
				Dispose();
				throw new Exception("The server stand-in did not start: " + dll);
			}
		}

		// A loopback address with a port no one listens on.
		public static string FreeUrl()
		{
			// Port 0 lets the system pick an unused port; the listener is stopped at once so the
			// server can bind it.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			return url;
		}

		// A stored file's bytes as get_document downloads them, in a session of anna's.
		public byte[] Download(int fileref)
		{
			W3D3WorkSpaceServer2 ws = new W3D3WorkSpaceServer2 { Url = Url + "/Webservices/W3D3WorkSpaceServerWS/W3D3WorkSpaceServer2.asmx", CookieContainer = new CookieContainer() };
			// Init answers 1 for a successful login; any other value fails the test here.
			Assert.Equal(1, ws.Init("anna", "anna123", "W3D3-1"));
			MemoryStream ms = new MemoryStream();
			ws.DownloadFileBegin(fileref);
			// Parts are requested by index until a size of zero, e.g. sizes 4096, 4096, 0 write
			// two parts and stop.
			for (int i = 0, n; (n = ws.GetFilePartSize(i)) > 0; i++)
				ms.Write(ws.GetFilePartData(i, n), 0, n);
			ws.DownloadFileEnd();
			return ms.ToArray();
		}

		public void Dispose()
		{
			if (!server.HasExited)
				server.Kill();
			server.WaitForExit(10000);
		}
	}
}
