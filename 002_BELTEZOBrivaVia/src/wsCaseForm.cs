/*
 * Wraps a CaseForm web service proxy that all instances share through a static field. The static
 * current_userid records the user who last built an instance or signed in, and bInitiated says
 * whether the shared proxy is signed in for this instance's user. Every public method calls Init,
 * forwards the call to the proxy, and if it throws, marks the instance unsigned and retries once
 * after a new Init. When Init fails the method returns "", 0 or null.
 */
using System;

namespace BELTEZO.BrivaVia
{
	public class wsCaseForm
	{
		/// <summary>
		/// One proxy per process, replaced whenever the service address changes.
		/// </summary>
		static private W3D3CaseForm.CaseForm CaseForm = null;
		static private string current_userid="";
		private bool bInitiated = false;
		private string userid = "";
		private string password = "";
		private string sysid = "";
		private string url = "";

		public wsCaseForm(string URL, string SYSID, string USERID, string PASSWORD)
		{
			this.userid=USERID;
			this.password=PASSWORD;
			this.sysid=SYSID;
			this.url=URL;
			// A new instance for the same user as the last one assumes the shared proxy is already
			// signed in, while another user forces an Init.
			this.bInitiated=userid.CompareTo(current_userid)==0;
			current_userid=userid;
		}
 		#region private
		private bool Init()
		{
			// Another user's instance may have signed in the shared proxy since this one did.
			if (userid.CompareTo(current_userid) != 0)
			{
				bInitiated = false;
				current_userid = userid;
			}
			try
			{
				string url=this.url + "/Webservices/VELLELIX_Registrator/CaseForm.asmx";
				UserCredientials userCred = new UserCredientials(url, this.userid, this.password);
				// A proxy is made only when none exists or it points at another server. It gets
				// the shared cookie container and this user's credentials.
				if(CaseForm==null || CaseForm.Url != url) 
				{
					CaseForm = new W3D3CaseForm.CaseForm();
					CaseForm.PreAuthenticate = true;
					CaseForm.Url = url;
					CaseForm.CookieContainer = theCookie.GetCookieContainer();
					CaseForm.Credentials=userCred.GetCredentials();
					// The sign-in counts only when Init returns 1; any other value leaves the
					// instance unsigned.
					bInitiated = CaseForm.Init(userCred.Userid, userCred.Password,sysid)==1;
				}
				else if(!bInitiated) 
				{
					CaseForm.PreAuthenticate = true;
					CaseForm.Credentials=userCred.GetCredentials();
					bInitiated = CaseForm.Init(userCred.Userid, userCred.Password,sysid)==1;
				}
			}
			catch
			{
				// The cookie container is renewed and the instance marked unsigned, so the next
				// call signs in again.
				theCookie.RenewCookieContainer();
				this.bInitiated=false;
			}
			return bInitiated;
		}
		#endregion private.

		#region public methods
		public string GetMyName()
		{
			if(Init())
			{
				try
				{
					return CaseForm.GetMyName();
				}
				catch
				{
					// If the retried call throws as well, it is outside any try and the exception
					// reaches the caller.
					bInitiated=false;
					if(Init())
					{
						return CaseForm.GetMyName();
					}
				}
			}
			return "";
		}
		public int QueryForPersonDetails(int diaryref, int personref)
		{
			if(Init())
			{
				try
				{
					return CaseForm.QueryForPersonDetails(diaryref,personref);
				}
				catch
				{
					bInitiated=false;
					if(Init())
					{
						return CaseForm.QueryForPersonDetails(diaryref,personref);
					}
				}
			}
			return 0;
		}
		public int QueryForCaseDetails(int diaryref, int caseref)
		{
			if(Init())
			{
				try
				{
					return CaseForm.QueryForCaseDetails(diaryref,caseref);
				}
				catch
				{
					bInitiated=false;
					if(Init())
					{
						return CaseForm.QueryForCaseDetails(diaryref,caseref);
					}
				}
			}
			return 0;
		}
		public string FetchCaseDetails(int diaryref, string colname, int maxlen)
		{
			if(Init())
			{
				try
				{
					return CaseForm.FetchCaseDetails(diaryref,colname,maxlen).ToString();
				}
				catch
				{
					bInitiated=false;
					if(Init())
					{
						return CaseForm.FetchCaseDetails(diaryref,colname,maxlen).ToString();
					}
				}
			}
			return "";
		}
		public string FetchPersonDetails(int diaryref, string colname, int maxlen)
		{
			if(Init())
			{
				try
				{
					return CaseForm.FetchPersonDetails(diaryref,colname,maxlen).ToString();
				}
				catch
				{
					bInitiated=false;
					if(Init())
					{
						return CaseForm.FetchPersonDetails(diaryref,colname,maxlen).ToString();
					}
				}
			}
			return "";
		}
		public System.Data.DataTable FetchPersonDetailsDataTable(int diaryref, string[] cols, int maxlen)
		{
			if(Init())
			{
				try
				{
					// The DataSet's table named "result" is returned; the indexer gives null when
					// there is no such table.
					return CaseForm.FetchPersonDetailsDataSet(diaryref,cols,maxlen).Tables["result"];
				}
				catch
				{
					bInitiated=false;
					if(Init())
					{
						return CaseForm.FetchPersonDetailsDataSet(diaryref,cols,maxlen).Tables["result"];
					}
				}
			}
			return null;
		}
		#endregion public methods
	}
}
