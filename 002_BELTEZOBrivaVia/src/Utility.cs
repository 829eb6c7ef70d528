using System;
using System.Reflection;
using Microsoft.Win32;
using BELTEZO.W3D3WorkSpaceClientWS;

namespace BELTEZO.BrivaVia
{
    /// <summary>
    /// Text and registry helpers shared by the add-in's dialogs and ws* wrappers.
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// Text from the server, as the workspace client reads it (EncDec.EncodeString).
        /// </summary>
        public static string EncodeString(string text)
        {
            return EncDec.EncodeString(text);
        }

        /// <summary>
        /// Server text for the grid and the tab-separated merge file: tabs and line breaks become
        /// spaces, so a value stays one field on one line.
        /// </summary>
        public static string CleanDataGridString(string text)
        {
            return EncodeString(text).Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
        }

        public static string GetVersion()
        {
            return "W3D3 OfficeAddin version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Keeps a login that the server accepted: the URL as a subkey of the add-in's key (the
        /// list of the system dialogs), the current URL, system id and, with "save login", user,
        /// and the password where the workspace client looks for it, encrypted with its key.
        /// </summary>
        public static void UpdateRegistry(string url, string sysid, string userid, string password, bool savelogin)
        {
            RegistryKey addinKey = Registry.CurrentUser.CreateSubKey("software\\digital diary\\BrivaVia");
            if (addinKey != null)
            {
                RegistryKey urlKey = addinKey.CreateSubKey(url);
                if (urlKey != null)
                    urlKey.Close();
                addinKey.SetValue("AddinCurrentUrl", url);
                addinKey.SetValue("AddinCurrentSysId", sysid);
                if (savelogin)
                    addinKey.SetValue("AddinCurrentUser", userid);
                addinKey.Close();
            }

            // An empty user is a Windows login: the workspace client gets LOGON_USER and no password.
            if (userid != "")
            {
                RegistryKey pswKey = Registry.CurrentUser.CreateSubKey("Software\\Digital Diary\\W3D3WorkSpaceClient\\" + url + "\\" + sysid + "\\" + userid);
                if (pswKey != null)
                {
                    pswKey.SetValue("psw", EncDec.Encrypt(password, "ENCRYPTION_KEY_PLACEHOLDER"));
                    pswKey.Close();
                }
            }
        }
    }
}
