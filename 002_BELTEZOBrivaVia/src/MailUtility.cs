using System;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// Reads what the filing needs from a mail: its direction, the external party and the
	/// internet header.
	/// </summary>
	public class MailUtility
	{
		private const string PR_TRANSPORT_MESSAGE_HEADERS = "http://schemas.microsoft.com/mapi/proptag/0x007D001E";

		private Outlook.Application m_app;

		public MailUtility(Outlook.Application app)
		{
			m_app = app;
		}

		/// <summary>
		/// Returns "U" for a mail sent by the current user and "I" for any other. The external party
		/// is the sender of an incoming mail and the recipients of an outgoing one; names and
		/// addresses come back as parallel lists separated by ";".
		/// </summary>
		public string GetMailInfo(Outlook.MailItem item, ref string extaddr, ref string extname)
		{
			string sender = item.SenderEmailAddress ?? "";
			string me = "";
			Outlook.Recipient currentUser = m_app.Session.CurrentUser;
			if (currentUser != null && currentUser.Address != null)
				me = currentUser.Address;

			if (me != "" && string.Compare(sender, me, true) == 0)
			{
				string names = "";
				string addresses = "";
				for (int i = 1; i <= item.Recipients.Count; i++)
				{
					Outlook.Recipient recipient = item.Recipients[i];
					if (i > 1)
					{
						names += ";";
						addresses += ";";
					}
					names += recipient.Name;
					addresses += recipient.Address ?? "";
				}
				extname = names;
				extaddr = addresses;
				return "U";
			}

			extname = item.SenderName;
			extaddr = sender;
			return "I";
		}

		/// <summary>
		/// The internet transport header of the mail; "" when it has none (sent or local mail).
		/// </summary>
		public string GetSMTPHeader(Outlook.MailItem item)
		{
			try
			{
				object header = item.PropertyAccessor.GetProperty(PR_TRANSPORT_MESSAGE_HEADERS);
				if (header != null)
					return header.ToString();
			}
			catch
			{
			}
			return "";
		}
	}
}
