using System;
using System.IO;
using System.Windows.Forms;
using BELTEZO.BrivaVia;
using Extensibility;
using Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using Outlook = Microsoft.Office.Interop.Outlook;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Visio = Microsoft.Office.Interop.Visio;
using Word = Microsoft.Office.Interop.Word;

namespace OfficeHost
{
	/// <summary>
	/// Does the Office host's part for the add-in: starts the stand-in application with a document
	/// (or, for Outlook, a folder of mail files), loads the add-in and shows its menu and toolbar
	/// buttons in a window. Closing the window unloads the add-in.
	/// Usage: OfficeHost.exe Word|Excel|PowerPoint|Visio &lt;file&gt;
	///        OfficeHost.exe Outlook &lt;folder of mails&gt; ["Name &lt;own address&gt;"]
	/// </summary>
	class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("Usage: OfficeHost.exe Word|Excel|PowerPoint|Visio <file>");
				Console.Error.WriteLine("       OfficeHost.exe Outlook <folder of mails> [\"Name <own address>\"]");
				return 1;
			}
			string product = args[0];
			string path = args[1];
			object application;
			CommandBars commandBars;
			switch (product)
			{
				case "Word":
					Word.Application word = new Word.Application();
					word.Documents.Open(path);
					application = word;
					commandBars = word.CommandBars;
					break;
				case "Excel":
					Excel.Application excel = new Excel.Application();
					excel.Workbooks.Open(path);
					application = excel;
					commandBars = excel.CommandBars;
					break;
				case "PowerPoint":
					PowerPoint.Application powerPoint = new PowerPoint.Application();
					powerPoint.Presentations.Open(path);
					application = powerPoint;
					commandBars = powerPoint.CommandBars;
					break;
				case "Visio":
					Visio.Application visio = new Visio.Application();
					visio.Documents.Open(path);
					application = visio;
					commandBars = visio.CommandBars;
					break;
				case "Outlook":
					if (!Directory.Exists(path))
					{
						Console.Error.WriteLine("No folder " + path);
						return 1;
					}
					Outlook.Application outlook = args.Length > 2 ? new Outlook.Application(path, args[2]) : new Outlook.Application(path);
					application = outlook;
					commandBars = outlook.ActiveExplorer().CommandBars;
					break;
				default:
					Console.Error.WriteLine("Unknown host " + product + ": Word, Excel, PowerPoint, Visio or Outlook");
					return 1;
			}

			Connect connect = new Connect();
			Array custom = new object[0];
			connect.OnConnection(application, ext_ConnectMode.ext_cm_Startup, null, ref custom);
			connect.OnStartupComplete(ref custom);

			Application.EnableVisualStyles();
			HostForm form = new HostForm(product, application, commandBars);
			form.FormClosed += delegate
			{
				connect.OnBeginShutdown(ref custom);
				connect.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
			};
			Application.Run(form);
			return 0;
		}
	}
}
