// Stand-in for the W3D3 web-service server: VELLELIX_Registrator/RegStartForm.asmx, the diaries
// (series) the signed-in user may use.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	[ServiceContract(Namespace = "http://w3d3.example/secure")]
	public class RegStartForm : ServiceBase
	{
		public RegStartForm(Store store, Sessions sessions, IHttpContextAccessor http) : base(store, sessions, http) { }

		[OperationContract]
		public int Init(string userid, string password, string systemid)
		{
			return Login(userid, password, systemid);
		}

		// The user's diaries by name.
		[OperationContract]
		public int QueryForDiaryList()
		{
			return KeepRows("diaries", store.DiariesOf(User).OrderBy(d => d.Name)
				.Select(d => new Row { ["c_name"] = d.Name, ["c_rowid"] = d.RowId }).ToList());
		}

		[OperationContract]
		[return: XmlElement("FetchDiaryListDataSetResult")]
		public DataSet FetchDiaryListDataSet(string[] cols, int startIndex, int count)
		{
			return ResultSet(KeptRows("diaries"), cols, startIndex, count);
		}

		[OperationContract]
		public AnyValue FetchDiaryList(int index, string colname)
		{
			return ValueAt(KeptRows("diaries"), index, colname);
		}
	}
}
