using System;
using System.Data;
using MidaRo;
using MidaRo.W3D3core;
using MidaRo.w3d3sb;
using BELTEZO.BrivaVia.W3D3nose;

namespace MidaRoExample
{
	/// <summary>
	/// Queues a search and a few document and case commands for one diary, and prints the batch;
	/// given a server URL, runs the search on the server's Core service and prints its hits.
	/// Usage: MidaRoExample.exe [user] [password] [sysid] [diaryref] [url]
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			string user = args.Length > 0 ? args[0] : "anna";
			string password = args.Length > 1 ? args[1] : "";
			string sysid = args.Length > 2 ? args[2] : "W3D3-1";
			int diaryref = args.Length > 3 ? Convert.ToInt32(args[3]) : 1;
			string url = args.Length > 4 ? args[4] : null;

			ProxyData data = new ProxyData(user, password, sysid);
			ExecQuery query = new ExecQuery(data, diaryref);
			query.Prepare("250");
			query.AddRowEx("", "default", "v_sb_query_case", "a_dno", "text_contains", "2024", "");
			query.AddColEx("default", "v_sb_query_case", "a_dno", "");
			query.AddColEx("default", "v_sb_query_case", "a_subject", "");
			query.Execute();
			int hits = query.Fetch();
			if (url != null)
			{
				// Core answers one table per Fetch, named by the index Fetch returned.
				Core core = new Core();
				core.Url = url + "/Webservices/W3D3nose/Core.asmx";
				DataTable table = core.Run(data.dataSet).Tables[hits.ToString()];
				foreach (DataColumn column in table.Columns)
					Console.Write("{0}\t", column.ColumnName);
				Console.WriteLine();
				foreach (DataRow row in table.Rows)
					Console.WriteLine(string.Join("\t", row.ItemArray));
				return;
			}

			DocumentCtrl doc = new DocumentCtrl(data, diaryref);
			doc.UseDocumentRef(1);
			doc.SetDecision(1);
			CaseCtrl caseCtrl = new CaseCtrl(data, diaryref);
			caseCtrl.UseCaseRef(1);

			foreach (DataRow command in data.dataSet.Tables["command"].Rows)
			{
				Console.Write("{0,3} {1}.{2} diary {3} instance {4} (", command["index"], command["class"], command["method"], command["diaryref"], command["instance"]);
				DataRow[] argRows = data.dataSet.Tables["arg"].Select("command = " + command["index"], "position");
				for (int i = 0; i < argRows.Length; i++)
					Console.Write("{0}{1}={2}", i > 0 ? ", " : "", argRows[i]["name"], argRows[i].IsNull("value") ? "null" : "\"" + argRows[i]["value"] + "\"");
				Console.WriteLine(")");
			}
			Console.WriteLine("The hits of the search are in result table \"{0}\" once Core.Run has run the batch.", hits);
		}
	}
}
