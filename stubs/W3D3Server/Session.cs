// Stand-in for the W3D3 web-service server: cookie sessions. A session holds the signed-in user,
// the query results waiting for their Fetch calls and the transfer buffers, keyed by service.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	public class Session
	{
		public string Id;
		public User User;
		public DateTime Seen;
		public Dictionary<string, object> Items = new Dictionary<string, object>();
	}

	public class Sessions
	{
		public const string CookieName = "ASP.NET_SessionId";
		private static readonly TimeSpan Timeout = TimeSpan.FromMinutes(20);
		private readonly Dictionary<string, Session> all = new Dictionary<string, Session>();
		private readonly Store store;

		public Sessions(Store store)
		{
			this.store = store;
		}

		// The request's session; a request without a known session cookie starts a new one.
		public Session Attach(HttpContext context)
		{
			DateTime now = DateTime.UtcNow;
			foreach (Session old in all.Values.Where(s => now - s.Seen > Timeout).ToList())
				Abandon(old);
			Session session;
			string id = context.Request.Cookies[CookieName];
			if (id == null || !all.TryGetValue(id, out session))
			{
				session = new Session { Id = Guid.NewGuid().ToString("N") };
				all[session.Id] = session;
				context.Response.Cookies.Append(CookieName, session.Id, new CookieOptions { Path = "/", HttpOnly = true });
			}
			session.Seen = now;
			context.Items["session"] = session;
			return session;
		}

		// The user whose session holds the lock, or null.
		public User Holder(string lockid)
		{
			string id;
			Session session;
			return store.Locks.TryGetValue(lockid, out id) && all.TryGetValue(id, out session) ? session.User : null;
		}

		// Ends the session and releases the locks it holds.
		public void Abandon(Session session)
		{
			all.Remove(session.Id);
			foreach (string lockid in store.Locks.Where(l => l.Value == session.Id).Select(l => l.Key).ToList())
				store.Locks.Remove(lockid);
			session.User = null;
			session.Items.Clear();
		}
	}
}
