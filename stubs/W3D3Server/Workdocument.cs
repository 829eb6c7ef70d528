// Stand-in for the W3D3 web-service server: VELLELIX_Registrator/Workdocument.asmx, a case's work
// documents and folders (the files themselves move through W3D3WorkSpaceServer2).
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	[ServiceContract(Namespace = "http://w3d3.example/secure")]
	public class Workdocument : ServiceBase
	{
		public Workdocument(Store store, Sessions sessions, IHttpContextAccessor http) : base(store, sessions, http) { }

		[OperationContract]
		public int Init(string userid, string password, string systemid)
		{
			return Login(userid, password, systemid);
		}

		// Every work document of the case, in any folder, by name.
		[OperationContract]
		public int QueryForDocumentList(int diaryref, int caseref, string orderby)
		{
			Case c = CaseOf(caseref);
			return KeepRows("documents", Rows(store.WorkDocuments.Where(w => w.CaseRef == c.RowId && !w.IsFolder)));
		}

		// The folders and work documents in folder parentref (0 = the case's top level), folders first.
		[OperationContract]
		public int QueryForFolderAndDocumentList(int diaryref, int caseref, int parentref, string orderby)
		{
			Case c = CaseOf(caseref);
			return KeepRows("documents", Rows(store.WorkDocuments.Where(w => w.CaseRef == c.RowId && w.ParentRef == parentref)));
		}

		[OperationContract]
		[return: XmlElement("FetchDocumentListDataSetResult")]
		public DataSet FetchDocumentListDataSet(int diaryref, int caseref, string[] cols, int startIndex, int count)
		{
			return ResultSet(KeptRows("documents"), cols, startIndex, count);
		}

		[OperationContract]
		public int CreateFolder(int diaryref, int caseref, int parentref, string name)
		{
			return store.NewWorkDocument(CaseOf(caseref), parentref, name, true);
		}

		[OperationContract]
		public int InsertDocumentEx(int diaryref, int caseref, int parentref, string name)
		{
			return store.NewWorkDocument(CaseOf(caseref), parentref, name, false);
		}

		[OperationContract]
		public int QueryForDocumentDetails(int diaryref, int caseref, int docref)
		{
			WorkDocument wd = VisibleWorkDocument(docref);
			List<WorkDocument> found = wd != null ? new List<WorkDocument> { wd } : new List<WorkDocument>();
			return KeepRows("details", Rows(found));
		}

		[OperationContract]
		public AnyValue FetchDocumentDetails(int diaryref, int index, string colname)
		{
			return ValueAt(KeptRows("details"), index, colname);
		}

		private List<Row> Rows(IEnumerable<WorkDocument> docs)
		{
			return docs.OrderByDescending(w => w.IsFolder).ThenBy(w => w.Name).Select(w => new Row
			{
				["c_name"] = w.Name, ["c_rowid"] = w.RowId, ["c_is_folder"] = w.IsFolder ? 1 : 0,
				["c_parent_ref"] = w.ParentRef, ["c_caseref"] = w.CaseRef,
				["c_lockedbyname"] = sessions.Holder("d2WSC" + store.SystemId + "Wd" + w.RowId)?.Name ?? ""
			}).ToList();
		}
	}
}
