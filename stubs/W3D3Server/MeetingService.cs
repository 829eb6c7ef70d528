// Stand-in for the W3D3 web-service server: W3D3Meeting/Meeting.asmx, the members the add-in
// calls: the agenda paragraphs of a meeting (a meeting case) and the case each one is about.
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	[ServiceContract(Namespace = "http://w3d3.example/secure")]
	public class MeetingService : ServiceBase
	{
		public MeetingService(Store store, Sessions sessions, IHttpContextAccessor http) : base(store, sessions, http) { }

		[OperationContract]
		public int Init(string userid, string password, string systemid)
		{
			return Login(userid, password, systemid);
		}

		// meetingref = the meeting's case.
		[OperationContract]
		public int QueryForParagraphList(int diaryref, int meetingref)
		{
			CaseOf(meetingref);
			return KeepRows("paragraphs", store.Meetings.Where(m => m.CaseRef == meetingref).SelectMany(m => m.Paragraphs)
				.Select(p => new Row { ["c_rowid"] = p.RowId, ["c_caseref"] = p.CaseRef }).ToList());
		}

		[OperationContract]
		[return: XmlElement("FetchParagraphListDataSetResult")]
		public DataSet FetchParagraphListDataSet(int diaryref, string[] cols, int startIndex, int count)
		{
			return ResultSet(KeptRows("paragraphs"), cols, startIndex, count);
		}

		[OperationContract]
		public AnyValue FetchParagraphList(int diaryref, int index, string colname)
		{
			return ValueAt(KeptRows("paragraphs"), index, colname);
		}
	}
}
