/*
 * Builds batches offline and inspects the tables of ProxyData's dataSet directly: one command row
 * per queued call, its arguments in the arg table and the login in the session table. Command
 * indexes run from 1 across all proxy objects sharing the same data.
 */
using System.Data;
using System.Linq;
using MidaRo;
using MidaRo.W3D3core;
using Xunit;

namespace Enterprise.Tests.MidaRo
{
	// L1: commands of any proxy class are queued into one batch.
	public class ProxyBatchTests
	{
		static DataRow[] Args(ProxyData data, int index)
		{
			// Arguments are linked to their command by index and returned sorted by their position
			// column.
			return data.dataSet.Tables["arg"].Select("command = " + index, "position");
		}

		[Fact]
		public void CommandsOfProxyClassesAreQueuedWithNameDiaryAndArguments()
		{
			ProxyData data = new ProxyData("anna", "secret", "SYS1");
			DocumentCtrl doc = new DocumentCtrl(data, 7);
			CaseCtrl caseCtrl = new CaseCtrl(data, 9);

			int use = doc.UseDocumentRef(42);
			int create = doc.Create("Protokoll", "Kalle", "in", 0);
			int useCase = caseCtrl.UseCaseRef(5);

			// Indexes continue across the two proxy objects, so the third call gets 3.
			Assert.Equal(new[] { 1, 2, 3 }, new[] { use, create, useCase });
			DataTable commands = data.dataSet.Tables["command"];
			Assert.Equal(new object[] { "MidaRo.W3D3core.DocumentCtrl", "_UseDocumentRef", 7 },
				new[] { commands.Rows[0]["class"], commands.Rows[0]["method"], commands.Rows[0]["diaryref"] });
			Assert.Equal("_UseCaseRef", commands.Rows[2]["method"]);
			Assert.Equal(9, commands.Rows[2]["diaryref"]);
			// Each proxy object is its own instance in the batch even when sharing the data.
			Assert.NotEqual(commands.Rows[0]["instance"], commands.Rows[2]["instance"]);

			Assert.Equal(new[] { "name", "sender", "direction", "internal" }, Args(data, create).Select(r => (string)r["name"]).ToArray());
			// The integer 0 is stored as the string "0", like every argument value.
			Assert.Equal(new[] { "Protokoll", "Kalle", "in", "0" }, Args(data, create).Select(r => (string)r["value"]).ToArray());
			Assert.Equal("42", Args(data, use)[0]["value"]);
			Assert.Equal("anna", data.dataSet.Tables["session"].Rows[0]["userid"]);
		}

		[Fact]
		public void ParameterlessAndNullArgumentsAreKeptApart()
		{
			ProxyData data = new ProxyData("", "", "SYS1");
			global::MidaRo.w3d3sb.ExecQuery query = new global::MidaRo.w3d3sb.ExecQuery(data, 3);
			query.Prepare("250");
			query.AddColEx("default", "v_sb_query_case", "a_dno", null);
			int fetch = query.Fetch();

			// Fetch takes no parameters, so it adds no argument rows.
			Assert.Empty(Args(data, fetch));
			// Command 2 is AddColEx, after Prepare as command 1; its four arguments include the
			// null one.
			DataRow[] col = Args(data, 2);
			Assert.Equal(4, col.Length);
			// A null argument is stored as a database null, distinct from an empty string.
			Assert.True(col[3].IsNull("value"));
		}
	}
}
