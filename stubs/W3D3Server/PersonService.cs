// Stand-in for the W3D3 web-service server: W3D3System_4/Person.asmx, the persons (parties) of a case.
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	[ServiceContract(Namespace = "http://w3d3.se/secure")]
	public class PersonService : ServiceBase
	{
		public PersonService(Store store, Sessions sessions, IHttpContextAccessor http) : base(store, sessions, http) { }

		[OperationContract]
		public int Init(string userid, string password, string systemid)
		{
			return Login(userid, password, systemid);
		}

		[OperationContract]
		public int QueryForCasePersons(int diaryref, int caseref)
		{
			Case c = CaseOf(caseref);
			return KeepRows("persons", c.Persons.Select(store.FindPerson).Where(p => p != null).Select(PersonRow).ToList());
		}

		[OperationContract]
		[return: XmlElement("FetchPersonListDataSetResult")]
		public DataSet FetchPersonListDataSet(int diaryref, string[] cols, int startIndex, int count)
		{
			return ResultSet(KeptRows("persons"), cols, startIndex, count);
		}
	}
}
