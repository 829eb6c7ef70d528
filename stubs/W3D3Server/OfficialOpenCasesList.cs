// Stand-in for the W3D3 web-service server: W3D3System_4/OfficialOpenCasesList.asmx, the open
// (not discarded) cases the signed-in user is an official on.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	[ServiceContract(Namespace = "http://evrivan.se/secure")]
	public class OfficialOpenCasesList : ServiceBase
	{
		public OfficialOpenCasesList(Store store, Sessions sessions, IHttpContextAccessor http) : base(store, sessions, http) { }

		[OperationContract]
		public int Init(string userid, string password, string systemid)
		{
			return Login(userid, password, systemid);
		}

		// diaryref 0 = every diary of the user; sorted by case number.
		[OperationContract]
		public int QueryForOpenCases(int diaryref, string orderby)
		{
			Official official = store.OfficialOf(User);
			List<Row> rows = store.Cases
				.Where(c => !c.Discarded && official != null && c.Officials.Contains(official.RowId)
					&& (diaryref == 0 || c.DiaryRef == diaryref) && store.MayUse(User, c.DiaryRef))
				.OrderBy(c => c.Dno)
				.Select(c => new Row
				{
					["dno"] = c.Dno, ["startdate"] = c.StartDate, ["subject"] = c.Subject, ["caseref"] = c.RowId,
					["casetype"] = c.CaseType, ["diaryref"] = c.DiaryRef,
					["contactperson"] = c.Persons.Select(p => store.FindPerson(p)).Where(p => p != null).Select(p => p.Name).FirstOrDefault() ?? ""
				}).ToList();
			return KeepRows("cases", rows);
		}

		[OperationContract]
		[return: XmlElement("FetchOpenCasesDataSetResult")]
		public DataSet FetchOpenCasesDataSet(string[] cols, int diaryref, int startIndex, int count)
		{
			return ResultSet(KeptRows("cases"), cols, startIndex, count);
		}
	}
}
