/*
 * Tests MainForm's private command-line parsers through reflection, on a form built without its
 * constructor so that no window or control is created.
 */
extern alias wsc;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using wsc::BELTEZO.W3D3WorkSpaceClientWS;
using Xunit;

namespace Enterprise.Tests.WorkSpaceClient
{
	// The command line as MainForm_Load reads it: getCmd, then the positional getters.
	public class CommandLineTests
	{
		static object Call(MainForm form, string method, string[] args)
		{
			// Only non-public instance methods are searched, so if a method is renamed in
			// MainForm, m is null and the Invoke call throws.
			MethodInfo m = typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
			// The string array is wrapped in an object array so that it reaches the method as its
			// single parameter instead of being spread out as the argument list.
			return m.Invoke(form, new object[] { args });
		}

		static MainForm Parser(string[] args)
		{
			// The parsers touch no control, so the form is not constructed.
			MainForm form = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
			// Stops the finalizer from running on an object whose constructor never ran.
			GC.SuppressFinalize(form);
			// getCmd's result is stored in the private command field, so getters called later see
			// the command these same arguments select.
			typeof(MainForm).GetField("command", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, Call(form, "getCmd", args));
			return form;
		}

		[Fact]
		public void CommandWords()
		{
			string file = Path.GetTempFileName();
			try
			{
				// A lone element, the program name, gives no_cmd. The GET_WorkDocument case shows
				// that the command word is matched without regard to case.
				Assert.Equal(wsc_cmd.no_cmd, Call(Parser(new string[0]), "getCmd", new[] { "exe" }));
				Assert.Equal(wsc_cmd.get_workdocument, Call(Parser(new string[0]), "getCmd", new[] { "exe", "GET_WorkDocument" }));
				Assert.Equal(wsc_cmd.print_document, Call(Parser(new string[0]), "getCmd", new[] { "exe", "print_workdocument" }));
				// An existing file as the first argument selects create_multi_document, while a
				// path that does not exist gives no_cmd.
				Assert.Equal(wsc_cmd.create_multi_document, Call(Parser(new string[0]), "getCmd", new[] { "exe", file, "other" }));
				Assert.Equal(wsc_cmd.no_cmd, Call(Parser(new string[0]), "getCmd", new[] { "exe", file + ".missing" }));
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void CreateDocumentReadsTheDiaryAtSix()
		{
			// The diary ref comes from index six, value 3. The trailing 7 at index eight is not
			// read as the folder, which stays 0.
			string[] args = { "exe", "create_document", "SYS1", "http://h", "anna", "0", "3", "/tmp/x.doc", "7" };
			MainForm form = Parser(args);
			Assert.Equal(0, Call(form, "getCaseRef", args));
			Assert.Equal(3, Call(form, "getDiaryRef", args));
			Assert.Equal(0, Call(form, "getFolderRef", args));
		}
	}
}
