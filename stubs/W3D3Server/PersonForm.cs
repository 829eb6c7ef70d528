// Stand-in for the W3D3 web-service server: VELLELIX_Registrator/PersonForm.asmx, new persons and
// recipient groups, and their links to a case and a document.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	[ServiceContract(Namespace = "http://evrivan.example/secure")]
	public class PersonForm : ServiceBase
	{
		public PersonForm(Store store, Sessions sessions, IHttpContextAccessor http) : base(store, sessions, http) { }

		[OperationContract]
		public int Init(string userid, string password, string systemid)
		{
			return Login(userid, password, systemid);
		}

		// A new recipient group; its ref, 0 when the user may not use the diary.
		[OperationContract]
		public int InsertGroup(int diaryref, int caseref, string name, string organization, string postaddr, string postadd2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description)
		{
			return Insert("1", diaryref, caseref, name, organization, postaddr, postadd2, postno, city, country, phone, cellular, fax, email, gender, id, description);
		}

		// A new person, a party of the case when caseref > 0; its ref, 0 when the user may not use the diary.
		[OperationContract]
		public int InsertPerson(int diaryref, int caseref, string name, string organization, string postaddr, string postadd2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description)
		{
			return Insert("0", diaryref, caseref, name, organization, postaddr, postadd2, postno, city, country, phone, cellular, fax, email, gender, id, description);
		}

		[OperationContract]
		public int AddPersonToGroup(int diaryref, int caseref, int groupref, int personref)
		{
			Person group = PersonOf(groupref);
			PersonOf(personref);
			if (!group.Members.Contains(personref))
				group.Members.Add(personref);
			return 1;
		}

		[OperationContract]
		public int SetDocumentGroupRef(int diaryref, int caseref, int documentref, int groupref)
		{
			PersonOf(groupref);
			DocumentOf(documentref).GroupRef = groupref;
			return 1;
		}

		[OperationContract]
		public int CopyPersonToDocument(int diaryref, int caseref, int documentref, int personref)
		{
			PersonOf(personref);
			Document d = DocumentOf(documentref);
			if (!d.Persons.Contains(personref))
				d.Persons.Add(personref);
			return 1;
		}

		[OperationContract]
		public int QueryForPersonDetails(int diaryref, int caseref, int personref)
		{
			User.ToString();
			Person p = store.FindPerson(personref);
			return KeepRows("details", p == null ? new List<Row>() : new List<Row> { PersonRow(p) });
		}

		[OperationContract]
		public AnyValue FetchPersonDetails(int diaryref, int caseref, string colname)
		{
			return ValueAt(KeptRows("details"), 1, colname);
		}

		[OperationContract]
		[return: XmlElement("FetchPersonDetailsDataSetResult")]
		public DataSet FetchPersonDetailsDataSet(int diaryref, int caseref, string[] cols)
		{
			List<Row> rows = KeptRows("details");
			return ResultSet(rows, cols, 1, rows.Count);
		}

		private int Insert(string type, int diaryref, int caseref, string name, string organization, string postaddr, string postadd2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description)
		{
			if (!store.MayUse(User, diaryref))
				return 0;
			Case c = caseref > 0 ? CaseOf(caseref) : null;
			Person p = new Person
			{
				RowId = store.NewId(), Type = type, Name = name ?? "", Organization = organization ?? "", PostAddr = postaddr ?? "",
				PostAddr2 = postadd2 ?? "", PostNo = postno ?? "", City = city ?? "", Country = country ?? "", Phone = phone ?? "",
				Cellular = cellular ?? "", Fax = fax ?? "", Email = email ?? "", Gender = gender ?? "", Id = id ?? "", Description = description ?? ""
			};
			store.Persons.Add(p);
			if (c != null && type == "0")
				c.Persons.Add(p.RowId);
			return p.RowId;
		}
	}
}
