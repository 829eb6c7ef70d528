using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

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
			psi.RedirectStandardOutput = true;
			psi.RedirectStandardError = true;
			ManualResetEvent listening = new ManualResetEvent(false);
			server = new Process { StartInfo = psi };
			server.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("Now listening")) listening.Set(); };
			server.ErrorDataReceived += (s, e) => { };
			server.Start();
			server.BeginOutputReadLine();
			server.BeginErrorReadLine();
			if (!listening.WaitOne(60000))
			{
				Dispose();
				throw new Exception("The server stand-in did not start: " + dll);
			}
		}

		// A loopback address with a port no one listens on.
		public static string FreeUrl()
		{
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			return url;
		}

		public void Dispose()
		{
			if (!server.HasExited)
				server.Kill();
			server.WaitForExit(10000);
		}
	}
}
