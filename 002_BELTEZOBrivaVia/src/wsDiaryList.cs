/*
 * Signs a RegStartForm web-service proxy in on demand and runs the diary-list query and fetches
 * through it. The proxy and the id of the user who last signed it in are static, so every instance
 * shares them, and Init signs in again when that user differs or the service url has changed.
 * QueryForDiaryList must run first, because the fetch methods use the shared proxy without signing
 * in.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Data;
using BELTEZO.BrivaVia.W3D3RegStartForm;

namespace BELTEZO.BrivaVia
{
    public class wsDiaryList
    {
        private static RegStartForm DiaryList = null;
        private bool bInitiated;
        private string userid = "";
        private string password = "";
        private string sysid = "";
        private string url = "";
        private static string current_userid = "";

        public wsDiaryList(string URL, string SYSID, string USERID, string PASSWORD)
        {
            userid = USERID;
            password = PASSWORD;
            sysid = SYSID;
            url = URL;
            // True only when the last instance built was for the same user: A then A gives true,
            // while A then B leaves this false.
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
                string ws_url = url + "/Webservices/VELLELIX_Registrator/RegStartForm.asmx";
                UserCredientials uc = new UserCredientials(ws_url, userid, password);

                // A new proxy is built on first use or when the url differs. An existing proxy is
                // signed in again only when this instance's flag is false.
                if (DiaryList == null || DiaryList.Url != ws_url)
                {
                    DiaryList = new RegStartForm();
                    DiaryList.PreAuthenticate = true;
                    DiaryList.Url = ws_url;
                    DiaryList.CookieContainer = theCookie.GetCookieContainer();
                    DiaryList.Credentials = uc.GetCredentials();
                    bInitiated = (DiaryList.Init(uc.Userid, uc.Password, sysid) == 1);
                }
                else if (!bInitiated)
                {
                    DiaryList.PreAuthenticate = true;
                    DiaryList.Credentials = uc.GetCredentials();
                    bInitiated = (DiaryList.Init(uc.Userid, uc.Password, sysid) == 1);
                }
            }
            catch
            {
                // Any failure leaves the instance unsigned and calls RenewCookieContainer before
                // the next try.
                theCookie.RenewCookieContainer();
                bInitiated = false;
            }
            return bInitiated;
        }

        public int QueryForDiaryList()
        {
            if (Init())
            {
                try
                {
                    return DiaryList.QueryForDiaryList();
                }
                catch
                {
                    // Clearing the flag makes Init sign in again before one retry. An exception
                    // from the retry reaches the caller.
                    bInitiated = false;
                    if (Init())
                        return DiaryList.QueryForDiaryList();
                }
            }
            return -1;
        }

        public string FetchDiaryList(int pos, string col)
        {
            // A missing proxy or any failed call yields an empty string.
            try { return BELTEZO.BrivaVia.Utility.EncodeString(DiaryList.FetchDiaryList(pos, col).ToString()); }
            catch { };
            return "";
        }

        public DataTable FetchDiaryListDataSet(string[] cols, int start, int count)
        {
            try { return DiaryList.FetchDiaryListDataSet(cols, start, count).Tables["result"]; }
            catch { };
            return null;
        }
    }
}
