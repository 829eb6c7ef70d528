// Stand-in for the W3D3 web-service server: W3D3sb/ExecQuery.asmx, the search (Prepare, criteria
// rows, output columns, Execute, FetchDataSet) over the query engine that Core.Run uses too.
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	[ServiceContract(Namespace = "http://w3d3.example/secure")]
	public class ExecQuery : ServiceBase
	{
		public ExecQuery(Store store, Sessions sessions, IHttpContextAccessor http) : base(store, sessions, http) { }

		[OperationContract]
		public int Init(string userid, string password, string systemid)
		{
			return Login(userid, password, systemid);
		}

		// A new query in the diary; 1 = OK, 0 = the user may not use the diary.
		[OperationContract]
		public int Prepare(int diaryref, string maxhits)
		{
			if (!store.MayUse(User, diaryref))
				return 0;
			Keep("query", new QueryEngine(store, diaryref, maxhits));
			return 1;
		}

		[OperationContract]
		public int AddRowEx(string notop, string group, string objectname, string fieldname, string compareop, string cmp_value, string logicop)
		{
			Query().AddRow(notop, objectname, fieldname, compareop, cmp_value, logicop);
			return 1;
		}

		[OperationContract]
		public int AddColEx(string group, string objectname, string fieldname, string ascdesc)
		{
			Query().AddCol(objectname, fieldname, ascdesc);
			return 1;
		}

		// The number of hits.
		[OperationContract]
		public AnyValue Execute(int res)
		{
			return new AnyValue(Query().Execute());
		}

		[OperationContract]
		[return: XmlElement("FetchDataSetResult")]
		public DataSet FetchDataSet(string[] cols, int startIndex, int count)
		{
			return ResultSet(Query().SoapRows(), cols, startIndex, count);
		}

		// MidaRo's Fetch in a Core.Run batch: every hit, with the columns named "<object>.<field>".
		public DataSet Fetch()
		{
			string[] cols;
			List<Row> rows = Query().BatchRows(out cols);
			return ResultSet("result", rows, cols);
		}

		private QueryEngine Query()
		{
			User.ToString();
			QueryEngine query = Kept<QueryEngine>("query");
			if (query == null)
				throw new FaultException("Ingen fråga är förberedd.");
			return query;
		}
	}
}
