using System;
using System.Net;

namespace BELTEZO.BrivaVia
{
    /// <summary>
    /// Credential cache that holds either one Digest credential for the service URL or nothing, in
    /// which case the process's default network credentials are used.
    /// </summary>
    class UserCredientials : System.Net.CredentialCache
    {
        private Uri uriPrefix;
        private bool useDefault = true;
        private string m_domain = "";
        private string m_userid = "";
        private string m_password = "";
        public string Domain
        {
            get { return m_domain; }
            set { m_domain = value; }
        }
        public string Userid
        {
            get { return m_userid; }
            set { m_userid = value; }
        }
        public string Password
        {
            get { return m_password; }
            set { m_password = value; }
        }
        public UserCredientials(string url, string userid, string password)
        {

            string s = userid;
            string[] values = s.Split('\\');
          
            if (values.Length == 2)
            {
                uriPrefix = new Uri(url);
                m_domain = values[0];
                m_userid = "";
                m_password = "";
                NetworkCredential nc = new NetworkCredential(values[1], password, m_domain);
                Add(uriPrefix, "Digest", nc);
                useDefault = false;
            }
            else
            {
                // These values are kept on the object, but GetCredentials still returns the
                // default credentials on this path.
                m_userid = userid;
                m_password = password;
                m_domain = "";
            }
        }
        public NetworkCredential GetCredentials()
        {
            // useDefault is false only when the constructor registered a Digest credential for
            // uriPrefix.
            if (useDefault)
            {
                return CredentialCache.DefaultNetworkCredentials;
            }
            else
            {
                return GetCredential(uriPrefix, "Digest");
            }
        }
    }
}
