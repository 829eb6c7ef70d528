using System;
using System.Net;

namespace BELTEZO.BrivaVia
{
    /// <summary>
    /// The one cookie container that every ws* wrapper gives its proxy, so all services share
    /// the server session that Init opens.
    /// </summary>
    public class theCookie
    {
        private static CookieContainer cookieContainer = null;

        public static CookieContainer GetCookieContainer()
        {
            if (cookieContainer == null)
                cookieContainer = new CookieContainer();
            return cookieContainer;
        }

        /// <summary>
        /// A new, empty container for the proxies made from now on.
        /// </summary>
        public static void RenewCookieContainer()
        {
            cookieContainer = new CookieContainer();
        }
    }
}
