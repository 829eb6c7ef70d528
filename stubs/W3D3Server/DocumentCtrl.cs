// Stand-in for the W3D3 web-service server: W3D3Core/DocumentCtrl.asmx, registering a document in a
// diary (its files come through W3D3WorkSpaceServer2) and setting its case, description, date,
// type, status and person.
using System.ServiceModel;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	[ServiceContract(Namespace = "http://w3d3.example/secure")]
	public class DocumentCtrl : ServiceBase
	{
		public DocumentCtrl(Store store, Sessions sessions, IHttpContextAccessor http) : base(store, sessions, http) { }

		[OperationContract]
		public int Init(string userid, string password, string systemid)
		{
			return Login(userid, password, systemid);
		}

		// The new document's ref; 0 when the user may not use the diary or only read it.
		[OperationContract]
		public int Create(int diaryref, string name, string sender, string direction, int @internal)
		{
			if (!store.MayWrite(User, diaryref))
				return 0;
			Document d = store.NewDocument(diaryref, name);
			d.Sender = sender ?? "";
			d.Direction = direction ?? "";
			d.Internal = @internal;
			return d.RowId;
		}

		[OperationContract]
		public int Register(int diaryref, int caseref, int docref)
		{
			Case c = CaseOf(caseref);
			Document d = DocumentOf(docref);
			d.CaseRef = c.RowId;
			d.DiaryRef = c.DiaryRef;
			return 1;
		}

		[OperationContract]
		public int SetDescription(int diaryref, int docref, string description)
		{
			DocumentOf(docref).Description = description ?? "";
			return 1;
		}

		[OperationContract]
		public int SetInsDate(int diaryref, int docref, string date)
		{
			DocumentOf(docref).InsDate = date ?? "";
			return 1;
		}

		[OperationContract]
		public int SetDocumentType(int diaryref, int docref, int documenttyperef)
		{
			DocumentOf(docref).DocType = documenttyperef;
			return 1;
		}

		[OperationContract]
		public int SetDocumentStatus(int diaryref, int docref, int documentstatusref)
		{
			DocumentOf(docref).DocStatus = documentstatusref;
			return 1;
		}

		[OperationContract]
		public int SetPerson(int diaryref, int docref, int personref)
		{
			Document d = DocumentOf(docref);
			PersonOf(personref);
			if (!d.Persons.Contains(personref))
				d.Persons.Add(personref);
			return 1;
		}
	}
}
