/*
 * Reads user settings and privileges from a Settings web service through one proxy that every
 * instance shares. Each public method calls Init, which creates or reuses the static proxy and
 * signs it in again when this instance's flag is false. The method then makes its call, and on
 * failure it clears the flag, signs in once more and retries. A static current_userid holds the
 * user who last signed in, so alternating instances for different users each trigger a new
 * sign-in.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace BELTEZO.BrivaVia
{
    public class wsSettings
    {
        private static W3D3Settings.Settings Settings = null;
        private bool bInitiated;
        private string userid = "";
        private string password = "";
        private string sysid = "";
        private string url = "";
        private static string current_userid = "";

        public wsSettings(string URL, string SYSID, string USERID, string PASSWORD)
        {
            userid = USERID;
            password = PASSWORD;
            sysid = SYSID;
            url = URL;
            // True only if the previous instance was built for the same user.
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
                string wsurl = url + "/Webservices/SGDII/Settings.asmx";
                UserCredientials uc = new UserCredientials(wsurl, userid, password);

                // A first use or a changed url builds a new proxy with cookies and credentials.
                // Otherwise the existing proxy is signed in again only when needed.
                if (Settings == null || Settings.Url != wsurl)
                {
                    Settings = new W3D3Settings.Settings();
                    Settings.PreAuthenticate = true;
                    Settings.Url = wsurl;
                    Settings.CookieContainer = theCookie.GetCookieContainer();
                    Settings.Credentials = uc.GetCredentials();
                    bInitiated = (Settings.Init(uc.Userid, uc.Password, sysid) == 1);
                }
                else if (!bInitiated)
                {
                    Settings.PreAuthenticate = true;
                    Settings.Credentials = uc.GetCredentials();
                    bInitiated = (Settings.Init(uc.Userid, uc.Password, sysid) == 1);
                }
            }
            catch
            {
                // Any failure leaves the instance unsigned, so the next call retries.
                bInitiated = false;
                theCookie.RenewCookieContainer();
            }
            return bInitiated;
        }

        public int GetDefaultDiary()
        {
            if (Init())
            {
                try
                {
                    return Settings.GetDefaultDiary();
                }
                catch
                {
                    bInitiated = false;
                    if (Init())
                        return Settings.GetDefaultDiary();
                }
            }
            // -1 when sign-in fails. An exception from the retried call reaches the caller.
            return -1;
        }

        public int HasRegistratorPrivileges(int diaryref)
        {
            if (Init())
            {
                try
                {
                    return Settings.HasRegistratorPrivileges(diaryref);
                }
                catch
                {
                    bInitiated = false;
                    if (Init())
                        return Settings.HasRegistratorPrivileges(diaryref);
                }
            }
            // 0 when sign-in fails.
            return 0;
        }

        public int QueryForMyUserDetails()
        {
            if (Init())
            {
                try
                {
                    return Settings.QueryForMyUserDetails();
                }
                catch
                {
                    // Unlike the other methods, the retry here is guarded as well, so a failing
                    // service call returns 0 instead of throwing.
                    bInitiated = false;
                    if (Init())
                    {
                        try
                        {
                            return Settings.QueryForMyUserDetails();
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                }
            }
            return 0;
        }

        public string FetchMyUserDetails(string colname)
        {
            if (Init())
            {
                try
                {
                    // ToString turns the returned value into text. A null result would throw here
                    // and trigger the retry.
                    return Settings.FetchMyUserDetails(colname).ToString();
                }
                catch
                {
                    bInitiated = false;
                    if (Init())
                        return Settings.FetchMyUserDetails(colname).ToString();
                }
            }
            // Empty string when sign-in fails.
            return "";
        }
    }
}
