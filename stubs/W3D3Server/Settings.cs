// Stand-in for the W3D3 web-service server: SGDII/Settings.asmx, the signed-in user's settings.
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	[ServiceContract(Namespace = "http://w3d3.example/secure")]
	public class Settings : ServiceBase
	{
		public Settings(Store store, Sessions sessions, IHttpContextAccessor http) : base(store, sessions, http) { }

		[OperationContract]
		public int Init(string userid, string password, string systemid)
		{
			return Login(userid, password, systemid);
		}

		[OperationContract]
		public int GetDefaultDiary()
		{
			return User.DefaultDiary;
		}

		// 1 when the user is registrator of the diary, else 0.
		[OperationContract]
		public int HasRegistratorPrivileges(int diaryref)
		{
			return User.Registrator.Contains(diaryref) ? 1 : 0;
		}

		[OperationContract]
		public int QueryForMyUserDetails()
		{
			return KeepRows("details", new List<Row> { new Row { ["c_userid"] = User.UserId } });
		}

		[OperationContract]
		public AnyValue FetchMyUserDetails(string colname)
		{
			return ValueAt(KeptRows("details"), 1, colname);
		}
	}
}
