// Stand-in for the W3D3 web-service server: W3D3Board/Board.asmx, the members the add-in calls:
// a diary's boards on a date, a board's term on a date and the representatives of a term (or of
// every board of the diary), filtered by name, organization, city and role.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	[ServiceContract(Namespace = "http://boardregistry.example/secure")]
	public class BoardService : ServiceBase
	{
		public BoardService(Store store, Sessions sessions, IHttpContextAccessor http) : base(store, sessions, http) { }

		[OperationContract]
		public int Init(string userid, string password, string systemid)
		{
			return Login(userid, password, systemid);
		}

		// The diary's boards with a term on the date, by name.
		[OperationContract]
		public int QueryForBoardList(int diaryref, string date)
		{
			DateTime day = QueryEngine.ParseDate(date);
			return KeepRows("boards", Boards(diaryref).Where(b => b.Terms.Any(t => t.From <= day && day <= t.To)).OrderBy(b => b.Name)
				.Select(b => new Row { ["c_rowid"] = b.RowId, ["c_name"] = b.Name }).ToList());
		}

		[OperationContract]
		public AnyValue FetchValueList(int diaryref, int index, string colname)
		{
			return ValueAt(KeptRows("boards"), index, colname);
		}

		// The board's term on the date; 0 when none.
		[OperationContract]
		public int GetTermFromDate(int boardref, string date)
		{
			DateTime day = QueryEngine.ParseDate(date);
			Term term = store.Boards.Where(b => b.RowId == boardref && store.MayUse(User, b.DiaryRef)).SelectMany(b => b.Terms)
				.FirstOrDefault(t => t.From <= day && day <= t.To);
			return term == null ? 0 : term.RowId;
		}

		// The members of term termref, or of every term of the diary's boards when termref is 0 (only
		// person custref when custref > 0), whose fields contain the given texts; by name.
		[OperationContract]
		public int QueryForRepresentativeListEx(int custref, int diaryref, int termref, string name, string organization, string city, string role, string orderby)
		{
			List<Row> rows = new List<Row>();
			foreach (Term term in Boards(diaryref).SelectMany(b => b.Terms).Where(t => termref == 0 || t.RowId == termref))
				foreach (Member m in term.Members.Where(m => custref <= 0 || m.PersonRef == custref))
				{
					Person p = store.FindPerson(m.PersonRef);
					if (p == null || !Has(p.Name, name) || !Has(p.Organization, organization) || !Has(p.City, city) || !Has(m.Role, role))
						continue;
					Row r = PersonRow(p);
					r["bm.c_role"] = m.Role;
					rows.Add(r);
				}
			return KeepRows("representatives", rows.OrderBy(r => (string)r["c_name"]).ToList());
		}

		[OperationContract]
		[return: XmlElement("FetchRepresentativesDataResult")]
		public DataSet FetchRepresentativesData(int diaryref, string[] cols, int startIndex, int count)
		{
			return ResultSet(KeptRows("representatives"), cols, startIndex, count);
		}

		[OperationContract]
		[return: XmlElement("FetchTermRepresentativesDataResult")]
		public DataSet FetchTermRepresentativesData(int diaryref, string[] cols, int startIndex, int count, string date)
		{
			return ResultSet(KeptRows("representatives"), cols, startIndex, count);
		}

		private IEnumerable<Board> Boards(int diaryref)
		{
			if (!store.MayUse(User, diaryref))
				return new List<Board>();
			return store.Boards.Where(b => b.DiaryRef == diaryref);
		}

		private static bool Has(string field, string text)
		{
			return string.IsNullOrEmpty(text) || (field ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
		}
	}
}
