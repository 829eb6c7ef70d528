/*
 * Lists and creates documents and folders of a case through a Workdocument web-service proxy that
 * every instance shares. Each public method calls Init, which creates the static proxy on first
 * use or when the url changes and signs it in when this instance's flag is false. The method then
 * makes one service call, and if that call throws, it clears the flag, signs in again and retries
 * once. The list methods run a query that returns a record count and then fetch that many rows as
 * a table.
 */
using System;
using BELTEZO.BrivaVia.W3D3Workdocument;
using System.Data;

namespace BELTEZO.BrivaVia
{
    public class wsWorkdocument
    {
        static private Workdocument WorkDoc = null;
        private bool bInitiated;
        private string url = "";
        private string sysid = "";
        private string userid = "";
        private string password = "";
        private static string current_userid = "";

        public wsWorkdocument(string URL, string SYSID, string USERID, string PASSWORD)
        {
            url = URL;
            sysid = SYSID;
            userid = USERID;
            password = PASSWORD;
            // Starts signed in only if the last instance was for the same user: A then B leaves B
            // unsigned.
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
                string wsurl = url + "/Webservices/VELLELIX_Registrator/Workdocument.asmx";
                UserCredientials uc = new UserCredientials(wsurl, userid, password);

                // Only a new proxy gets the shared cookie container. Either path calls Init, whose
                // result of 1 means signed in.
                if (WorkDoc == null || WorkDoc.Url != wsurl)
                {
                    WorkDoc = new Workdocument();
                    WorkDoc.PreAuthenticate = true;
                    WorkDoc.Url = wsurl;
                    WorkDoc.CookieContainer = theCookie.GetCookieContainer();
                    WorkDoc.Credentials = uc.GetCredentials();
                    bInitiated = (WorkDoc.Init(uc.Userid, uc.Password, sysid) == 1);
                }
                else if (!bInitiated)
                {
                    WorkDoc.Credentials = uc.GetCredentials();
                    WorkDoc.PreAuthenticate = true;
                    bInitiated = (WorkDoc.Init(uc.Userid, uc.Password, sysid) == 1);
                }
            }
            catch
            {
                // Any exception leaves the flag false and renews the cookie container.
                theCookie.RenewCookieContainer();
                bInitiated = false;
            }
            return bInitiated;
        }

        public DataTable GetDocumentList(int diaryref, int caseref, string[] cols)
        {
            if (Init())
            {
                // Stays 0 when the retry's sign-in fails, so the method returns null.
                int records = 0;
                try
                {
                    records = WorkDoc.QueryForDocumentList(diaryref, caseref, "1");
                }
                catch
                {
                    bInitiated = false;
                    if (Init())
                        records = WorkDoc.QueryForDocumentList(diaryref, caseref, "1");
                }

                // Fetches exactly the counted records starting at index 1: 12 records gives start
                // 1, count 12. No matches returns null, and the fetch itself is not guarded.
                if (records > 0)
                    return WorkDoc.FetchDocumentListDataSet(diaryref, caseref, cols, 1, records).Tables["result"];
            }
            return null;
        }

        public DataTable GetDocumentAndFolderList(int diaryref, int caseref, int parent, string[] cols)
        {
            if (Init())
            {
                int records = 0;
                try
                {
                    // As in GetDocumentList, the returned count sizes the fetch below.
                    records = WorkDoc.QueryForFolderAndDocumentList(diaryref, caseref, parent, "12 DESC,10");
                }
                catch
                {
                    bInitiated = false;
                    if (Init())
                        records = WorkDoc.QueryForFolderAndDocumentList(diaryref, caseref, parent, "12 DESC,10");

                }

                if (records > 0)
                    return WorkDoc.FetchDocumentListDataSet(diaryref, caseref, cols, 1, records).Tables["result"];
            }
            return null;
        }

        public Int32 CreateWorkdocFolder(int diaryref, int caseref, int parentref, string name)
        {
            if (Init())
            {
                try
                {
                    // Returns the service's result for the new folder, or 0 when sign-in fails.
                    return WorkDoc.CreateFolder(diaryref, caseref, parentref, name);
                }
                catch
                {
                    bInitiated = false;
                    if (Init())
                        return WorkDoc.CreateFolder(diaryref, caseref, parentref, name);
                }
            }
            return 0;
        }

        public Int32 CreateNewWorkdocument(int diaryref, int caseref, int parentref, string name)
        {
            if (Init())
            {
                try
                {
                    // Same retry pattern as CreateWorkdocFolder: an exception from the retry
                    // reaches the caller.
                    return WorkDoc.InsertDocumentEx(diaryref, caseref, parentref, name);
                }
                catch
                {
                    bInitiated = false;
                    if (Init())
                        return WorkDoc.InsertDocumentEx(diaryref, caseref, parentref, name);
                }
            }
            return 0;
        }
    }
}
