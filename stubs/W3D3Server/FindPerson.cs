// Stand-in for the W3D3 web-service server: W3D3System_1/FindPerson.asmx, the address book looked
// up by e-mail address or by name (the text found anywhere in it, any letter case).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	[ServiceContract(Namespace = "http://w3d3.example/secure")]
	public class FindPerson : ServiceBase
	{
		public FindPerson(Store store, Sessions sessions, IHttpContextAccessor http) : base(store, sessions, http) { }

		[OperationContract]
		public int Init(string userid, string password, string systemid)
		{
			return Login(userid, password, systemid);
		}

		[OperationContract]
		public int FindMailAddress(int diaryref, string address, string mode)
		{
			return KeepRows("mail", Found(p => p.Email, address));
		}

		[OperationContract]
		public AnyValue FetchMailAddress(int index, string colname)
		{
			return ValueAt(KeptRows("mail"), index, colname);
		}

		[OperationContract]
		[return: XmlElement("FetchMailAddressDataSetResult")]
		public DataSet FetchMailAddressDataSet(string[] cols, int startIndex, int count)
		{
			return ResultSet(KeptRows("mail"), cols, startIndex, count);
		}

		[OperationContract]
		public int Find(int diaryref, string name, string mode)
		{
			return KeepRows("persons", Found(p => p.Name, name));
		}

		[OperationContract]
		public AnyValue FetchPerson(int index, string colname)
		{
			return ValueAt(KeptRows("persons"), index, colname);
		}

		[OperationContract]
		[return: XmlElement("FetchPersonDataSetResult")]
		public DataSet FetchPersonDataSet(string[] cols, int startIndex, int count)
		{
			return ResultSet(KeptRows("persons"), cols, startIndex, count);
		}

		private List<Row> Found(Func<Person, string> field, string text)
		{
			User.ToString();
			text = text ?? "";
			return store.Persons.Where(p => (field(p) ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
				.OrderBy(p => p.Name).Select(PersonRow).ToList();
		}
	}
}
