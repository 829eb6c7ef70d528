/*
 * Drives a search on the ExecQuery web service through a proxy that every instance shares. Prepare
 * signs in through Init and prepares the search. The row, column and execute calls and
 * GetSearchResult then use the same static proxy without signing in, and each turns any exception
 * into 0 or null. A static current_userid tracks which user last signed the proxy in, so
 * alternating instances for different users run the service's Init again.
 */
using System;
using System.Data;
using BELTEZO.BrivaVia.W3D3ExecQuery;

namespace BELTEZO.BrivaVia
{
    public class wsExecQuery
    {
        /// <summary>
        /// One proxy for the process, created in Init and replaced when the service url no longer
        /// matches.
        /// </summary>
        static private ExecQuery ExecQuery = null;
        private bool bInitiated;


        private string userid = "";
        private string password = "";
        private string sysid = "";
        private string url = "";
        private static string current_userid = "";

        public wsExecQuery(string URL, string SYSID, string USERID, string PASSWORD)
        {
            userid = USERID;
            password = PASSWORD;
            sysid = SYSID;
            url = URL;
            // Starts as signed in only if the previous instance was for the same user.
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
                string ws_url = url + "/Webservices/W3D3sb/ExecQuery.asmx";
                UserCredientials uc = new UserCredientials(ws_url, userid, password);

                // A new proxy gets a cookie container, credentials and Init. A reused proxy is
                // signed in again only when this instance's flag is false.
                if (ExecQuery == null || ExecQuery.Url != ws_url)
                {
                    ExecQuery = new ExecQuery();
                    ExecQuery.PreAuthenticate = true;
                    ExecQuery.Url = ws_url;
                    ExecQuery.CookieContainer = theCookie.GetCookieContainer();
                    ExecQuery.Credentials = uc.GetCredentials();
                    bInitiated = (ExecQuery.Init(uc.Userid, uc.Password, sysid) == 1);
                }
                else if (!bInitiated)
                {
                    ExecQuery.PreAuthenticate = true;
                    ExecQuery.Credentials = uc.GetCredentials();
                    bInitiated = (ExecQuery.Init(uc.Userid, uc.Password, sysid) == 1);
                }
            }
            catch
            {
                theCookie.RenewCookieContainer();
                bInitiated = false;
            }
            return bInitiated;
        }

        public bool Prepare(int diaryref, string maxhits)
        {
            if (Init())
            {
                try
                {
                    // The service reports success as 1, and any other value gives false.
                    return ExecQuery.Prepare(diaryref, maxhits) == 1;
                }
                catch
                {
                    // Retries once after a fresh sign-in. An exception from the retry is not
                    // caught here.
                    bInitiated = false;
                    if (Init())
                        return ExecQuery.Prepare(diaryref, maxhits) == 1;
                }
            }
            return false;
        }

        public int AddRowEx(string notop, string group, string objectname, string fieldname, string compareop, string cmp_value, string logicop)
        {
            // Returns 0 on any exception, including when Prepare never created the proxy.
            try { return ExecQuery.AddRowEx(notop, group, objectname, fieldname, compareop, cmp_value, logicop); }
            catch { };
            return 0;
        }

        public int AddColEx(string group, string objectname, string fieldname, string ascdesc)
        {
            try { return ExecQuery.AddColEx(group, objectname, fieldname, ascdesc); }
            catch { };
            return 0;
        }

        public int AddRowsAndCols(DataSet dataSet)
        {
            try { return ExecQuery.AddRowsAndCols(dataSet); }
            catch { };
            return 0;
        }

        public int Execute(int res)
        {
            // The service result is cast to int, and 0 also stands for a failed call.
            try { return (int)ExecQuery.Execute(res); }
            catch { }
            return 0;
        }

        public DataTable GetSearchResult(string[] cols, int startIndex, int count)
        {
            // Null when the call fails or when the data set has no table named result.
            try { return ExecQuery.FetchDataSet(cols, startIndex, count).Tables["result"]; }
            catch { };
            return null;
        }
    }
}
