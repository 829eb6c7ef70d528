/*
 * Queues two searches into one ProxyData batch without contacting the server, then sends the whole
 * batch in a single Core service call. Each Fetch returns a command index, and the answer holds
 * one table per fetch named by that index as a string, which is how results are looked up
 * afterwards.
 */
using System.Data;
using System.Linq;
using BELTEZO.BrivaVia.W3D3nose;
using Enterprise.Tests.Common;
using MidaRo;
using MidaRo.w3d3sb;
using Xunit;

namespace Enterprise.Tests.MidaRo
{
	// L2: MidaRo searches queued in one batch and run by the server's Core service.
	public class CoreRunTests : IClassFixture<ServerFixture>
	{
		private readonly ServerFixture server;

		public CoreRunTests(ServerFixture server)
		{
			this.server = server;
		}

		private DataSet Run(ProxyData data)
		{
			Core core = new Core();
			core.Url = server.Url + "/Webservices/W3D3nose/Core.asmx";
			return core.Run(data.dataSet);
		}

		[Fact]
		public void L2_CoreRun_AnswersOneTablePerFetchNamedByItsIndex()
		{
			ProxyData data = new ProxyData("anna", "anna123", "W3D3-1");
			// The second argument is the diary the command runs in, as the batch test shows with
			// the diaryref column.
			ExecQuery cases = new ExecQuery(data, 1);
			cases.Prepare("250");
			cases.AddRowEx("", "default", "v_sb_query_case", "a_dno", "text_contains", "2024/", "");
			cases.AddColEx("default", "v_sb_query_case", "a_dno", "");
			cases.AddColEx("default", "v_sb_query_case", "a_subject", "");
			cases.Execute();
			// The returned index is the only link to the answer: it becomes the name of the result
			// table.
			int casesTable = cases.Fetch();
			ExecQuery files = new ExecQuery(data, 2);
			files.Prepare("250");
			files.AddRowEx("", "default", "v_sb_query_file", "a_name", "text_contains", "%", "");
			files.AddColEx("default", "v_sb_query_file", "a_name", "");
			files.Execute();
			int filesTable = files.Fetch();

			DataSet result = Run(data);
			// Tables come back in fetch order, with no tables for the non-fetch commands.
			Assert.Equal(new[] { casesTable.ToString(), filesTable.ToString() }, result.Tables.Cast<DataTable>().Select(t => t.TableName));
			DataTable found = result.Tables[casesTable.ToString()];
			// The server appends the case ref column after the two requested columns.
			Assert.Equal(new[] { "v_sb_query_case.a_dno", "v_sb_query_case.a_subject", "v_sb_query_case_ref" }, found.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
			// Rows are sorted before comparison, since the server's row order is not relied on.
			Assert.Equal(new[] { "KS 2024/1 20", "KS 2024/2 21", "KS 2024/3 24", "KS 2024/4 25" }, found.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[2]).OrderBy(s => s));
			Assert.Equal(new[] { "ansokan.txt 35" }, result.Tables[filesTable.ToString()].Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
		}
	}
}
