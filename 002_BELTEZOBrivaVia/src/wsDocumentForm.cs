/*
 * Signs in to the document form web service on one static proxy shared by all instances, and
 * passes case-number lookups and status and type list queries to it. The static current_userid
 * records which user last took the proxy, and each instance's bInitiated says whether the proxy is
 * signed in for its own user. Init signs in again when another user has taken the proxy, the URL
 * has changed or a call has failed. Every public method calls Init first and retries its first
 * service call once after it fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BELTEZO.BrivaVia.W3D3DocumentForm;

namespace BELTEZO.BrivaVia
{
    /// <summary>
    /// Wraps the document form service: case numbers to case refs, and the document statuses and
    /// types of a diary. One static client and session are shared by all instances.
    /// </summary>
    public class wsDocumentForm
    {
        /// <summary>
        /// Shared by every instance; it is replaced only when the service URL built in Init
        /// changes.
        /// </summary>
        private static DocumentForm DocumentForm = null;
        private bool bInitiated;
        private string userid = "";
        private string password = "";
        private string sysid = "";
        private string url = "";
        private static string current_userid = "";

        public wsDocumentForm(string URL, string SYSID, string USERID, string PASSWORD)
        {
            userid = USERID;
            password = PASSWORD;
            sysid = SYSID;
            url = URL;
            // For example, a first instance for anna starts unsigned because current_userid is
            // empty, and a second anna instance starts signed in. A bo instance then starts
            // unsigned and takes current_userid, so the next Init of either anna instance signs in
            // again.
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
                string ws_url = url + "/Webservices/VELLELIX_Registrator/DocumentForm.asmx";
                UserCredientials uc = new UserCredientials(ws_url, userid, password);

                // A new proxy gets its cookie container from theCookie and signs in at once; the
                // service reports success as 1.
                if (DocumentForm == null || DocumentForm.Url != ws_url)
                {
                    DocumentForm = new DocumentForm();
                    DocumentForm.PreAuthenticate = true;
                    DocumentForm.Url = ws_url;
                    DocumentForm.CookieContainer = theCookie.GetCookieContainer();
                    DocumentForm.Credentials = uc.GetCredentials();
                    bInitiated = (DocumentForm.Init(uc.Userid, uc.Password, sysid) == 1);
                }
                else if (!bInitiated)
                {
                    // The proxy is the same but not signed in for this user, so only the
                    // credentials and the sign-in are repeated and the cookies are kept.
                    DocumentForm.PreAuthenticate = true;
                    DocumentForm.Credentials = uc.GetCredentials();
                    bInitiated = (DocumentForm.Init(uc.Userid, uc.Password, sysid) == 1);
                }
            }
            catch
            {
                // Any exception while building the proxy or signing in renews the cookie container
                // held by theCookie and reports failure.
                theCookie.RenewCookieContainer();
                bInitiated = false;
            }
            return bInitiated;
        }

        /// <summary>
        /// The caseref of case number dno in the diary; 0 when there is no such case or sign-in
        /// fails.
        /// </summary>
        public int DNOToCaseref(int diaryref, string dno)
        {
            if (Init())
            {
                try
                {
                    return DocumentForm.DNOToCaseref(diaryref, dno);
                }
                catch
                {
                    // A failed call forces a fresh sign-in and one retry; an exception from the
                    // retry is not caught here and reaches the caller.
                    bInitiated = false;
                    if (Init())
                        return DocumentForm.DNOToCaseref(diaryref, dno);
                }
            }
            return 0;
        }

        /// <summary>
        /// Row id (the documentstatusref) to name; empty when sign-in fails.
        /// </summary>
        public Dictionary<string, string> GetDocStatusList(int diaryref)
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            if (Init())
            {
                int count;
                try
                {
                    count = DocumentForm.QueryForDocStatusList(diaryref);
                }
                catch
                {
                    bInitiated = false;
                    if (!Init())
                        return list;
                    count = DocumentForm.QueryForDocStatusList(diaryref);
                }
                // The count from the query bounds the fetch, which asks for rows 1 to count with
                // their c_rowid and c_name columns; a count of 0 or less leaves the list empty.
                if (count > 0)
                    AddRows(list, DocumentForm.FetchDocStatusListDataSet(diaryref, new string[] { "c_rowid", "c_name" }, 1, count));
            }
            return list;
        }

        /// <summary>
        /// Row id (the documenttyperef) to name; empty when sign-in fails.
        /// </summary>
        public Dictionary<string, string> GetDocTypeList(int diaryref)
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            if (Init())
            {
                int count;
                try
                {
                    count = DocumentForm.QueryForDocTypeList(diaryref);
                }
                catch
                {
                    bInitiated = false;
                    if (!Init())
                        return list;
                    count = DocumentForm.QueryForDocTypeList(diaryref);
                }
                // Same order of query, count check and fetch as in GetDocStatusList.
                if (count > 0)
                    AddRows(list, DocumentForm.FetchDocTypeListDataSet(diaryref, new string[] { "c_rowid", "c_name" }, 1, count));
            }
            return list;
        }

        private void AddRows(Dictionary<string, string> list, DataSet ds)
        {
            // Reads the table named result; a repeated c_rowid keeps the name from its last row.
            foreach (DataRow row in ds.Tables["result"].Rows)
                list[row["c_rowid"].ToString()] = row["c_name"].ToString();
        }
    }
}
