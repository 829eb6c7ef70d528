// Stand-in for the W3D3 web-service server: VELLELIX_Registrator/CaseForm.asmx, the members the
// add-in calls: the user's name, a case's details (its first party as c_personref) and a person's
// details, values cut to maxlen characters.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	[ServiceContract(Namespace = "http://casediary.example/secure")]
	public class CaseForm : ServiceBase
	{
		public CaseForm(Store store, Sessions sessions, IHttpContextAccessor http) : base(store, sessions, http) { }

		[OperationContract]
		public int Init(string userid, string password, string systemid)
		{
			return Login(userid, password, systemid);
		}

		[OperationContract]
		public string GetMyName()
		{
			return User.Name;
		}

		[OperationContract]
		public int QueryForCaseDetails(int diaryref, int caseref)
		{
			Case c = CaseOf(caseref);
			return KeepRows("case", new List<Row> { new Row
			{
				["c_rowid"] = c.RowId, ["c_dno"] = c.Dno, ["c_subject"] = c.Subject,
				["c_personref"] = c.Persons.Count > 0 ? c.Persons[0] : 0
			} });
		}

		[OperationContract]
		public AnyValue FetchCaseDetails(int diaryref, string colname, int maxlen)
		{
			return Cut(ValueAt(KeptRows("case"), 1, colname), maxlen);
		}

		[OperationContract]
		public int QueryForPersonDetails(int diaryref, int personref)
		{
			User.ToString();
			Person p = store.FindPerson(personref);
			return KeepRows("person", p == null ? new List<Row>() : new List<Row> { PersonRow(p) });
		}

		[OperationContract]
		public AnyValue FetchPersonDetails(int diaryref, string colname, int maxlen)
		{
			return Cut(ValueAt(KeptRows("person"), 1, colname), maxlen);
		}

		[OperationContract]
		[return: XmlElement("FetchPersonDetailsDataSetResult")]
		public DataSet FetchPersonDetailsDataSet(int diaryref, string[] cols, int maxlen)
		{
			List<Row> rows = KeptRows("person").Select(r =>
			{
				Row cut = new Row();
				foreach (KeyValuePair<string, object> v in r)
					cut[v.Key] = Cut(new AnyValue(v.Value), maxlen).Value;
				return cut;
			}).ToList();
			return ResultSet(rows, cols, 1, rows.Count);
		}

		private static AnyValue Cut(AnyValue value, int maxlen)
		{
			string text = value.Value as string;
			if (text != null && maxlen > 0 && text.Length > maxlen)
				value.Value = text.Substring(0, maxlen);
			return value;
		}
	}
}
