/*
 * Queries the persons on a case through a Person web-service proxy that every instance shares,
 * then reads them as a table. InitPerson creates or reuses the static proxy and signs it in
 * whenever this instance is not yet signed in, for example after another user's instance has used
 * it. QueryForCasePersons signs in and runs the query. FetchCasePersons must follow it, because it
 * neither signs in nor catches exceptions.
 */
using System;
using BELTEZO.BrivaVia.W3D3Person;
using System.Data;

namespace BELTEZO.BrivaVia
{
    public class wsPerson
    {
        static private Person Person;
        private bool bPersonInitiated;
        private string userid = "";
        private string password = "";
        private string sysid = "";
        private string url = "";
        private static string current_userid = "";

        public wsPerson(string URL, string SYSID, string USERID, string PASSWORD)
        {
            userid = USERID;
            password = PASSWORD;
            sysid = SYSID;
            url = URL;
            // Instances for A then A share the sign-in, while A then B makes B's first call sign
            // in again.
            bPersonInitiated = (userid.CompareTo(current_userid) == 0);
            current_userid = userid;
        }

        private bool InitPerson()
        {
            // Another user's instance may have signed in the shared proxy since this one did.
            if (userid.CompareTo(current_userid) != 0)
            {
                bPersonInitiated = false;
                current_userid = userid;
            }

            try
            {
                string ws_url = url + "/Webservices/W3D3System_4/Person.asmx";
                UserCredientials uc = new UserCredientials(ws_url, userid, password);

                // Only a new proxy gets a cookie container. Both branches set credentials and call
                // Init, which reports success as 1.
                if (Person == null || Person.Url != ws_url)
                {
                    Person = new Person();
                    Person.PreAuthenticate = true;
                    Person.Url = ws_url;
                    Person.CookieContainer = theCookie.GetCookieContainer();
                    Person.Credentials = uc.GetCredentials();
                    bPersonInitiated = (Person.Init(uc.Userid, uc.Password, sysid) == 1);
                }
                else if (!bPersonInitiated)
                {
                    Person.PreAuthenticate = true;
                    Person.Credentials = uc.GetCredentials();
                    bPersonInitiated = (Person.Init(uc.Userid, uc.Password, sysid) == 1);
                }
            }
            catch
            {
                // Any exception leaves the instance unsigned and renews the cookie container.
                theCookie.RenewCookieContainer();
                bPersonInitiated = false;
            }
            return bPersonInitiated;
        }

        public int QueryForCasePersons(int diaryref, int caseref)
        {
            if (InitPerson())
            {
                try
                {
                    return Person.QueryForCasePersons(diaryref, caseref);
                }
                catch
                {
                    // Clears the flag to force a new sign-in, then retries once. A second failure
                    // propagates.
                    bPersonInitiated = false;
                    if (InitPerson())
                        return Person.QueryForCasePersons(diaryref, caseref);
                }
            }
            // 0 when sign-in fails.
            return 0;
        }

        public DataTable FetchCasePersons(int diaryref, string[] cols, int start, int count)
        {
            // Exceptions reach the caller, and a proxy never created by InitPerson gives a
            // NullReferenceException.
            DataSet dsCasePersons = Person.FetchPersonListDataSet(diaryref, cols, start, count);
            return dsCasePersons.Tables["result"];
        }
    }
}
