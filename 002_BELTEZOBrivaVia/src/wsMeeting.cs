/*
 * Keeps one web service proxy shared by every instance and tracks which user last claimed it,
 * signing in only when needed. QueryForParagraphList goes through Init, which rebuilds the proxy
 * when the address changes and signs in again when another user has taken it over. The Fetch
 * methods reuse the proxy as a prior query left it and return "" or null on any error.
 */
using System;

using BELTEZO.BrivaVia;
using BELTEZO.BrivaVia.W3D3Meeting;

namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// Summary description for wsMeeting.
	/// </summary>
	public class wsMeeting
	{
		bool bInitiated;

		private string userid = "";
		private string password = "";
		private string sysid = "";
		private string url = "";

		private static Meeting Meeting = null;
		private static string current_userid = "";

		public wsMeeting(
			string URL,
			string SYSID,
			string USERID, 
			string PASSWORD) 
		{
			userid = USERID;
			password = PASSWORD;
			sysid = SYSID;
			url = URL;
			// An instance starts signed in only if the same user built the last instance;
			// constructing then claims the shared proxy.
			bInitiated = userid.CompareTo(current_userid) == 0;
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
				string loc = url + "/Webservices/W3D3Meeting/Meeting.asmx";
				UserCredientials creds = new UserCredientials(loc, userid, password);

				// A new proxy is built when none exists or it points at another address; otherwise
				// it is kept.
				if (Meeting == null || Meeting.Url != loc)
				{
					Meeting = new Meeting();
					Meeting.PreAuthenticate = true;
					Meeting.Url = loc;
					Meeting.CookieContainer = theCookie.GetCookieContainer();
					Meeting.Credentials = creds.GetCredentials();
					// Sign-in succeeds only when the service returns 1.
					bInitiated = Meeting.Init(creds.Userid, creds.Password,sysid) == 1;
				}
				else
				{
					if (!bInitiated)
					{
						Meeting.PreAuthenticate = true;
						Meeting.Credentials = creds.GetCredentials();
						bInitiated = Meeting.Init(creds.Userid, creds.Password,sysid) == 1;
					}
				}
			}
			catch
			{ 
				theCookie.RenewCookieContainer();
				// Any exception marks the instance signed out, so the next call signs in again.
				bInitiated = false;
			}

			return bInitiated;
		}

		public int QueryForParagraphList(int diaryref, int meetingref)
		{
			if (Init())
			{
				try
				{
					return Meeting.QueryForParagraphList(diaryref, meetingref);
				}
				catch
				{
					// After one forced sign-in, the retry's own exception is not caught and
					// reaches the caller.
					bInitiated = false;
					if (Init())
					{
						return Meeting.QueryForParagraphList(diaryref, meetingref);
					}
				}
			}

			return -1;
		}

		public string FetchParagraphList(int diaryref, int index, string colname)
		{
			try
			{
				// If no query has built the proxy yet, the exception is swallowed and "" is
				// returned.
				return Meeting.FetchParagraphList(diaryref, index, colname).ToString();
			}
			catch
			{
			}

			return "";
		}

		public System.Data.DataTable FetchParagraphListDataSet(int diaryref, string[] cols, int start, int count)
		{
			try
			{
				return Meeting.FetchParagraphListDataSet(diaryref, cols, start, count).Tables["result"];
			}
			catch
			{
			}
			return null;
		}
	}
}
