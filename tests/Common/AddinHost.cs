using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using BELTEZO.BrivaVia;
using Extensibility;
using Microsoft.Office.Core;
using Microsoft.Win32;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;
using Outlook = Microsoft.Office.Interop.Outlook;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Visio = Microsoft.Office.Interop.Visio;
using Word = Microsoft.Office.Interop.Word;

namespace Enterprise.Tests.Common
{
	// Add-in tests share the user's registry, so they run one at a time; each class has its own server.
	[CollectionDefinition("Addin")]
	public class AddinCollection
	{
	}

	// The add-in in a stand-in Office host, as examples/OfficeHost loads it, on the test's thread:
	// its registry values cleared (then set by Point), the workspace client replaced by a recorder
	// of its arguments, menu buttons clicked by caption and the dialogs they open driven by the test.
	public class AddinHost : IDisposable
	{
		public const string AddinKey = @"software\digital diary\BrivaVia";
		public const string ClientKey = @"SOFTWARE\Digital Diary\W3D3WorkSpaceClientWS";
		public readonly string Work = Path.Combine(Path.GetTempPath(), "w3d3addin-" + Guid.NewGuid().ToString("N"));
		public object Application;
		public CommandBars CommandBars;
		private Connect connect;
		private readonly object oldClientPath;
		private readonly List<string> urls = new List<string>();
		private readonly Queue<KeyValuePair<Type, Action<Form>>> dialogs = new Queue<KeyValuePair<Type, Action<Form>>>();

		public AddinHost()
		{
			Directory.CreateDirectory(Work);
			ClearRegistry();
			// As in a new host process: no ws* wrapper holds a proxy, a session cookie or its last user.
			foreach (Type t in typeof(Connect).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters))
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.NonPublic))
				{
					if (f.Name == "current_userid")
						f.SetValue(null, "");
					else if (typeof(SoapHttpClientProtocol).IsAssignableFrom(f.FieldType) || f.FieldType == typeof(CookieContainer))
						f.SetValue(null, null);
				}
			string recorder = Path.Combine(Work, "client");
			File.WriteAllText(recorder, "#!/bin/sh\nprintf '%s\\n' \"$@\" > \"" + Path.Combine(Work, "launch") + ".tmp\"\nmv \"" + Path.Combine(Work, "launch") + ".tmp\" \"" + Path.Combine(Work, "launch") + "\"\n");
			Process.Start("chmod", "+x \"" + recorder + "\"").WaitForExit();
			RegistryKey key = Registry.LocalMachine.CreateSubKey(ClientKey);
			oldClientPath = key.GetValue("ClientPath");
			key.SetValue("ClientPath", recorder);
			key.Close();
		}

		// The stored login the add-in starts with (and, with a password, what Utility.UpdateRegistry keeps).
		public void Point(string url, string sysid, string user, string password = null)
		{
			urls.Add(url);
			RegistryKey key = Registry.CurrentUser.CreateSubKey(AddinKey);
			key.SetValue("AddinCurrentUrl", url);
			key.SetValue("AddinCurrentSysId", sysid);
			key.SetValue("AddinCurrentUser", user);
			key.Close();
			if (password != null)
				Utility.UpdateRegistry(url, sysid, user, password, user != "");
		}

		// Word, Excel, PowerPoint or Visio with a file, or Outlook with a folder of mails; then the add-in.
		public void Start(string product, string path, string ownAddress = null)
		{
			switch (product)
			{
				case "Word": Word.Application word = new Word.Application(); word.Documents.Open(path); Application = word; CommandBars = word.CommandBars; break;
				case "Excel": Excel.Application excel = new Excel.Application(); excel.Workbooks.Open(path); Application = excel; CommandBars = excel.CommandBars; break;
				case "PowerPoint": PowerPoint.Application pp = new PowerPoint.Application(); pp.Presentations.Open(path); Application = pp; CommandBars = pp.CommandBars; break;
				case "Visio": Visio.Application visio = new Visio.Application(); visio.Documents.Open(path); Application = visio; CommandBars = visio.CommandBars; break;
				default:
					Outlook.Application outlook = ownAddress != null ? new Outlook.Application(path, ownAddress) : new Outlook.Application(path);
					Application = outlook; CommandBars = outlook.ActiveExplorer().CommandBars; break;
			}
			connect = new Connect();
			Array custom = new object[0];
			connect.OnConnection(Application, ext_ConnectMode.ext_cm_Startup, null, ref custom);
			connect.OnStartupComplete(ref custom);
		}

		// The next dialog of type T to open: the action sets its controls and presses OK or Cancel.
		public void Next<T>(Action<T> action) where T : Form
		{
			dialogs.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action((T)f)));
		}

		// Clicks the W3D3 menu button with this caption; returns when its job is done. Fails when an
		// expected dialog did not open, or another stayed open (it is closed after 30 s).
		public void Click(string caption)
		{
			CommandBarButton button = Buttons(CommandBars.ActiveMenuBar.Controls).First(b => b.Caption == caption);
			List<string> errors = new List<string>();
			Form handled = null;
			DateTime since = DateTime.Now;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
			timer.Tick += delegate
			{
				Form open = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && f != handled);
				if (open == null)
					return;
				if (dialogs.Count > 0 && dialogs.Peek().Key.IsInstanceOfType(open))
				{
					handled = open;
					since = DateTime.Now;
					try { dialogs.Dequeue().Value(open); }
					catch (Exception e) { errors.Add(e.ToString()); open.DialogResult = DialogResult.Cancel; }
				}
				else if ((DateTime.Now - since).TotalSeconds > 30)
				{
					errors.Add("Unexpected dialog " + open.GetType().Name + " \"" + open.Text + "\" " + Message(open));
					since = DateTime.Now;
					open.DialogResult = DialogResult.Cancel;
				}
			};
			timer.Start();
			try { button.Execute(); }
			finally { timer.Stop(); timer.Dispose(); }
			if (dialogs.Count > 0)
				errors.Add("Dialog " + dialogs.Peek().Key.Name + " did not open");
			dialogs.Clear();
			Assert.True(errors.Count == 0, string.Join("\n", errors));
		}

		private static IEnumerable<CommandBarButton> Buttons(CommandBarControls controls)
		{
			foreach (CommandBarControl control in controls)
			{
				if (control is CommandBarPopup)
					foreach (CommandBarButton b in Buttons(((CommandBarPopup)control).Controls))
						yield return b;
				else if (control is CommandBarButton)
					yield return (CommandBarButton)control;
			}
		}

		// A message box's text (Mono's message box draws it from a field).
		private static string Message(Form f)
		{
			var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			return field != null ? (string)field.GetValue(f) : "";
		}

		// Answers a message box with the button of this name (OK, Yes, No); returns its text.
		public static string Answer(Form box, DialogResult button)
		{
			string text = Message(box);
			box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button.ToString()).PerformClick();
			return text;
		}

		// A control of a dialog by its Name.
		public static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).First();
		}

		public static void Set(Form form, string name, string text)
		{
			Find<Control>(form, name).Text = text;
		}

		// A click on a button, which takes the focus first as the user's click does.
		public static void Press(Form form, string name)
		{
			Button button = Find<Button>(form, name);
			button.Focus();
			button.PerformClick();
		}

		// A click on a row of a grid (row -1: into a grid without rows), as the user makes it.
		public static void ClickRow(Form form, string grid, int row)
		{
			DataGrid g = Find<DataGrid>(form, grid);
			g.Focus();
			if (row >= 0)
				g.CurrentRowIndex = row;
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { EventArgs.Empty });
		}

		// The case found by its number, its row clicked (which also names the mail folder), then OK.
		public static void SearchCase(Form form, string dno)
		{
			Set(form, "txtDno", dno);
			Press(form, "btSearch");
			ClickRow(form, "dataGridCase", 0);
			Press(form, "OKbutton");
		}

		// The case of this number in the dialog's list of open cases, clicked.
		public static void PickCase(Form form, string dno)
		{
			DataGrid grid = Find<DataGrid>(form, "dataGridCase");
			ClickRow(form, "dataGridCase", Enumerable.Range(0, ((System.Data.DataView)grid.DataSource).Count).First(i => grid[i, 0].ToString() == dno));
		}

		// The folder or document at this path ("folder/…/name") in the case's tree, selected.
		public static void PickNode(Form form, string path)
		{
			TreeView tree = Find<TreeView>(form, "treeFolder");
			TreeNodeCollection nodes = tree.Nodes;
			foreach (string name in path.Split('/'))
			{
				tree.SelectedNode = nodes.Cast<TreeNode>().First(n => n.Text == name);
				nodes = tree.SelectedNode.Nodes;
			}
		}

		// The arguments the add-in started the workspace client with, or null after a few seconds without.
		public string[] Launched()
		{
			string launch = Path.Combine(Work, "launch");
			for (int i = 0; i < 50 && !File.Exists(launch); i++)
				Thread.Sleep(100);
			return File.Exists(launch) ? File.ReadAllLines(launch) : null;
		}

		public static string Stored(string name)
		{
			RegistryKey key = Registry.CurrentUser.OpenSubKey(AddinKey);
			string value = key == null ? null : (string)key.GetValue(name);
			if (key != null)
				key.Close();
			return value;
		}

		// The password the add-in kept for the workspace client (Utility.UpdateRegistry), or null.
		public static string Password(string url, string sysid, string user)
		{
			RegistryKey key = Registry.CurrentUser.OpenSubKey(PasswordKey(url) + "\\" + sysid + "\\" + user);
			string value = key == null ? null : BELTEZO.W3D3WorkSpaceClientWS.EncDec.Decrypt((string)key.GetValue("psw"), "ENCRYPTION_KEY_PLACEHOLDER");
			if (key != null)
				key.Close();
			return value;
		}

		private static string PasswordKey(string url)
		{
			return @"Software\Digital Diary\W3D3WorkSpaceClient\" + url;
		}

		// The add-in's key left empty, as an installation leaves it (Connect writes only into an existing key).
		private static void ClearRegistry()
		{
			try { Registry.CurrentUser.DeleteSubKeyTree(AddinKey); }
			catch (ArgumentException) { }
			Registry.CurrentUser.CreateSubKey(AddinKey).Close();
		}

		public void Dispose()
		{
			if (connect != null)
			{
				Array custom = new object[0];
				connect.OnBeginShutdown(ref custom);
				connect.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
			}
			ClearRegistry();
			foreach (string url in urls)
			{
				try { Registry.CurrentUser.DeleteSubKeyTree(PasswordKey(url)); }
				catch (ArgumentException) { }
			}
			RegistryKey key = Registry.LocalMachine.CreateSubKey(ClientKey);
			if (oldClientPath != null)
				key.SetValue("ClientPath", oldClientPath);
			else
				key.DeleteValue("ClientPath", false);
			key.Close();
			Directory.Delete(Work, true);
		}
	}
}
