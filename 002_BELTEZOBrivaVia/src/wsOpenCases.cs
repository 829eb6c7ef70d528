/*
 * Wraps the open-cases web service proxy, which is held in a static field and so shared by every
 * instance. The proxy is signed in lazily. The static current_userid records which user last used
 * the proxy, and a change of user clears bInitiated so the next Init signs in again. GetOpenCases
 * calls Init, runs the query, re-initialises and retries once if the query throws, then fetches
 * the result table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BELTEZO.BrivaVia.W3D3OfficialOpenCasesList;

namespace BELTEZO.BrivaVia
{
	public class wsOpenCases
	{
		private static BELTEZO.BrivaVia.W3D3OfficialOpenCasesList.OfficialOpenCasesList OpenCaseList = null;
        private static string current_userid = "";
        private bool bInitiated = false;

		private string url = "";
		private string sysid = "";
		private string userid = "";
		private string password= "";

		public wsOpenCases(string URL, string SYSID, string USERID, string PASSWORD)
		{
            url = URL;
            sysid = SYSID;
            userid = USERID;
            password = PASSWORD;
            // A new instance counts as signed in only if it is for the same user as the previous
            // instance. The shared user id is then switched to this one.
            bInitiated = (userid.CompareTo(current_userid) == 0);
            current_userid = userid;
		}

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
                string theUrl = url + "/Webservices/W3D3System_4/OfficialOpenCasesList.asmx";
                UserCredientials usr = new UserCredientials(theUrl, userid, password);

                // A new proxy is built when none exists or the URL changed. Otherwise the existing
                // one is only signed in again when not yet initiated. The service's Init returning
                // 1 means success.
                if (OpenCaseList == null || OpenCaseList.Url != theUrl)
                {
                    OpenCaseList = new BELTEZO.BrivaVia.W3D3OfficialOpenCasesList.OfficialOpenCasesList();
                    OpenCaseList.PreAuthenticate = true;
                    OpenCaseList.Url = theUrl;
                    OpenCaseList.CookieContainer = theCookie.GetCookieContainer();
                    OpenCaseList.Credentials = usr.GetCredentials();
					bInitiated = OpenCaseList.Init(usr.Userid, usr.Password, sysid) == 1;
                }
                else if (!bInitiated) 
                {
                    OpenCaseList.PreAuthenticate = true;
                    OpenCaseList.Credentials = usr.GetCredentials();
					bInitiated = OpenCaseList.Init(usr.Userid, usr.Password, sysid) == 1;
                }
			}
			catch {
                // On any failure, the cookie container is renewed and the method reports not
                // initiated, so the next call starts a fresh session.
                theCookie.RenewCookieContainer();
                bInitiated = false;
            }
			return bInitiated;
		}

		public DataTable GetOpenCases(int diaryref, string[] cols)
		{
			if (this.Init())
			{
				// Stays -1 if the retry cannot initialise, which makes the method return null.
				int rows = -1;
				try 
				{
                    rows = OpenCaseList.QueryForOpenCases(diaryref, "1");
				}
				catch 
				{
					bInitiated = false;
					if(this.Init())
					{
                        rows = OpenCaseList.QueryForOpenCases(diaryref,"1");
					}
				}
				if(rows >= 0)
				{
					// The query's returned count is passed as the last argument when fetching the
					// requested columns.
					DataSet dataSetResult = OpenCaseList.FetchOpenCasesDataSet(cols, diaryref, 1, rows);
					return dataSetResult.Tables["result"];
				} 
			}
			return null;
		}
	}
}
