// Stand-in for the W3D3 web-service server: VELLELIX_Registrator/DocumentForm.asmx, a case by its
// case number and the document statuses and types of a diary.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	[ServiceContract(Namespace = "http://w3d3.example/secure")]
	public class DocumentForm : ServiceBase
	{
		public DocumentForm(Store store, Sessions sessions, IHttpContextAccessor http) : base(store, sessions, http) { }

		[OperationContract]
		public int Init(string userid, string password, string systemid)
		{
			return Login(userid, password, systemid);
		}

		// The case with case number dno in the diary; 0 when there is none.
		[OperationContract]
		public int DNOToCaseref(int diaryref, string dno)
		{
			Case c = store.Cases.FirstOrDefault(x => x.DiaryRef == diaryref && string.Equals(x.Dno, (dno ?? "").Trim(), System.StringComparison.OrdinalIgnoreCase));
			return c != null && store.MayUse(User, c.DiaryRef) ? c.RowId : 0;
		}

		[OperationContract]
		public int QueryForDocStatusList(int diaryref)
		{
			return KeepRows("statuses", Rows(store.DocStatuses, diaryref));
		}

		[OperationContract]
		[return: XmlElement("FetchDocStatusListDataSetResult")]
		public DataSet FetchDocStatusListDataSet(int diaryref, string[] cols, int startIndex, int count)
		{
			return ResultSet(KeptRows("statuses"), cols, startIndex, count);
		}

		[OperationContract]
		public int QueryForDocTypeList(int diaryref)
		{
			return KeepRows("types", Rows(store.DocTypes, diaryref));
		}

		[OperationContract]
		[return: XmlElement("FetchDocTypeListDataSetResult")]
		public DataSet FetchDocTypeListDataSet(int diaryref, string[] cols, int startIndex, int count)
		{
			return ResultSet(KeptRows("types"), cols, startIndex, count);
		}

		private List<Row> Rows(List<Named> list, int diaryref)
		{
			User.ToString();
			return list.Where(x => x.DiaryRef == diaryref).OrderBy(x => x.Name).Select(x => new Row { ["c_rowid"] = x.RowId, ["c_name"] = x.Name }).ToList();
		}
	}
}
