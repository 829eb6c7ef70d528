/*
 * Wraps two web service proxies, one for recording persons, groups and document links and one for
 * searching persons and mail addresses, behind per-user methods. Both proxies live in static
 * fields, so every instance shares them, and current_userid records the user who last claimed
 * them; each instance keeps its own flags saying whether it has signed in. Most calls first run an
 * Init method that rebuilds the proxy when its URL changed or signs in again when the flag is
 * clear. On an exception the method clears the flag, signs in again and retries once.
 * InsertPersons ties the two services together: it matches each name and address pair against
 * search hits, reuses or creates the person, groups several persons, and attaches the group or the
 * single person to a document.
 */
using System;
using BELTEZO.BrivaVia.W3D3PersonForm;
using BELTEZO.BrivaVia.W3D3FindPerson;
using System.Data;

namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// Initializes and control specific methods in the PersonForm web service.
	/// </summary>
	public class wsPersonForm
	{
		/// <summary>
		/// Static, so one proxy is shared by all instances and users; InitPersonForm replaces it
		/// whenever the built URL differs.
		/// </summary>
		private static PersonForm PersonForm = null;
		private static FindPerson FindPerson = null;
		/// <summary>
		/// User of the instance that last claimed the shared proxies; compared against userid to
		/// tell whether they may still hold this user's session.
		/// </summary>
		private static string current_userid = "";
		/// <summary>
		/// Per-instance flags; set true only when the matching service's Init returned 1 for this
		/// instance.
		/// </summary>
		private bool bPersonFormInitiated;
		private bool bFindPersonInitiated;
		private string userid = "";
		private string password = "";
		private string sysid = "";
		private string url = "";
		
		public wsPersonForm(string URL, string SYSID, string USERID, string PASSWORD)
		{
			userid = USERID;
			password = PASSWORD;
			sysid = SYSID;
            url = URL;
			// A new instance for the same user as the previous one trusts the existing sign-in,
			// while a different user starts with both flags false. Example: instances built for
			// "a" then "a" start true, and a later one for "b" starts false.
			bFindPersonInitiated = (userid.CompareTo(current_userid) == 0);
			bPersonFormInitiated = (userid.CompareTo(current_userid) == 0);
			current_userid = userid;
		}
		
		/// <summary>
		/// Another user's instance may have signed in the shared proxies since this one did.
		/// </summary>
		private void ForgetOtherUsersSession()
		{
			// If another user's instance has taken over current_userid, both flags are cleared and
			// this user claims the proxies, so the next Init call signs in again.
			if (userid.CompareTo(current_userid) != 0)
			{
				bPersonFormInitiated = false;
				bFindPersonInitiated = false;
				current_userid = userid;
			}
		}

		private bool InitPersonForm()
		{
			ForgetOtherUsersSession();
			try
			{
				// Avoid the problem when the webservices starts with another root.
                string theCurrentURL = url + "/Webservices/VELLELIX_Registrator/PersonForm.asmx" ;
				UserCredientials usercredientials = new UserCredientials(theCurrentURL, userid, password);

				// A missing proxy or a different URL gets a fresh proxy with the shared cookie
				// container, followed by a sign-in. An existing proxy that this instance has not
				// signed in to only gets new credentials and an Init call. Otherwise nothing is
				// sent and the stored flag is returned.
				if (PersonForm == null || PersonForm.Url != theCurrentURL)
				{												
					PersonForm = new PersonForm();

					PersonForm.PreAuthenticate = true;
					PersonForm.Url = theCurrentURL;
					PersonForm.CookieContainer= theCookie.GetCookieContainer();
					PersonForm.Credentials   = usercredientials.GetCredentials();

					// Only a return value of 1 from Init counts as signed in.
					bPersonFormInitiated = (PersonForm.Init(usercredientials.Userid, usercredientials.Password, sysid) == 1);
				}
				else if (!bPersonFormInitiated)
				{
					PersonForm.PreAuthenticate = true;
					PersonForm.Credentials   = usercredientials.GetCredentials();

					bPersonFormInitiated = (PersonForm.Init(usercredientials.Userid, usercredientials.Password, sysid) == 1);
				}
			}
			catch
			{
				// Any failure during setup renews the shared cookie container, so the next attempt
				// starts with fresh cookies, and the method reports that it is not signed in.
				theCookie.RenewCookieContainer();
				bPersonFormInitiated = false;
			}

			return bPersonFormInitiated;
		}
		
		private int InsertGroup(int diaryref, int caseref)
		{
			if (InitPersonForm())
			{
				try
				{
					// Creates a group with a fixed name and all other fields empty; the result is
					// used as the group reference, and 0 is returned when sign-in fails.
					return PersonForm.InsertGroup(diaryref, caseref, "Mottagarlista", "", "", "", "", "", "", "", "", "", "", "", "", "");
				}
				catch
				{
					// Clearing the flag makes InitPersonForm call Init again on the existing proxy
					// before the single retry; an exception from the retry is not caught here and
					// reaches the caller.
					bPersonFormInitiated = false;

					if (InitPersonForm())
						return PersonForm.InsertGroup(diaryref, caseref, "Mottagarlista", "", "", "", "", "", "", "", "", "", "", "", "", "");
				}
			}

			return 0;
		}

		private int InsertOnePerson(int diaryref, int caseref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description)
		{
			if (InitPersonForm())
			{
				try
				{
					return PersonForm.InsertPerson(diaryref, caseref, name, organization, postaddr, postaddr2, postno, city, country, phone, cellular, fax, email, gender, id, description);
				}
				catch
				{
					bPersonFormInitiated = false;

					if (InitPersonForm())
						return PersonForm.InsertPerson(diaryref, caseref, name, organization, postaddr, postaddr2, postno, city, country, phone, cellular, fax, email, gender, id, description);
				}
			}

			return 0;
		}

		public int InsertDocumentPerson(int personref, int diaryref, int caseref, int docref, string name, string organization, string postaddr, string postaddr2, string postno, string city, string country, string phone, string cellular, string fax, string email, string gender, string id, string description)
		{
			if (InitPersonForm())
			{
				try
				{
					// if the person is not in the groupmembers. We create the person.
					if (personref == 0)
						personref = PersonForm.InsertPerson(diaryref, caseref, name, organization, postaddr, postaddr2, postno, city, country, phone, cellular, fax, email, gender, id, description);

					// A personref of 0 means the person is created first; only a positive
					// reference is then copied to the document, and otherwise 0 is returned.
					if (personref > 0)
						return PersonForm.CopyPersonToDocument(diaryref, caseref, docref, personref);
				}
				catch
				{
					bPersonFormInitiated = false;

					// If InsertPerson succeeded before the failure, personref already holds the
					// new reference, so the retry copies that person and does not insert it again.
					if (InitPersonForm())
					{
						// if the person is not in the groupmembers. We create the person.
						if (personref == 0)
							personref = PersonForm.InsertPerson(diaryref, caseref, name, organization, postaddr, postaddr2, postno, city, country, phone, cellular, fax, email, gender, id, description);

						if (personref > 0)
							return PersonForm.CopyPersonToDocument(diaryref, caseref, docref, personref);
					}
				}
			}

			return 0;
		}

		private void AddPersonToGroup(int diaryref, int caseref, int groupref, int personref)
		{
			if (InitPersonForm())
			{
				try
				{
					PersonForm.AddPersonToGroup(diaryref, caseref, groupref, personref);
				}
				catch
				{
					bPersonFormInitiated = false;

					if (InitPersonForm())
						PersonForm.AddPersonToGroup(diaryref, caseref, groupref, personref);
				}
			}
		}

		private void SetDocumentGroupRef(int diaryref, int caseref, int docref, int groupref)
		{
			if (InitPersonForm())
			{
				try
				{
					PersonForm.SetDocumentGroupRef(diaryref, caseref, docref, groupref);
				}
				catch
				{
					bPersonFormInitiated = false;

					if (InitPersonForm())
						PersonForm.SetDocumentGroupRef(diaryref, caseref, docref, groupref);
				}
			}
		}

		private void CopyPersonToDocument(int diaryref, int caseref, int docref, int personref)
		{
			if (InitPersonForm())
			{
				try
				{
					PersonForm.CopyPersonToDocument(diaryref, caseref, docref, personref);
				}
				catch
				{
					bPersonFormInitiated = false;

					if (InitPersonForm())
						PersonForm.CopyPersonToDocument(diaryref, caseref, docref, personref);
				}
			}
		}

		public void InsertPersons(int diaryref, int caseref, int docref, string[] personname, string[] personaddress)
		{
			// Nothing happens when either array is empty or the search service cannot sign in.
			if (personname.Length == 0 || personaddress.Length == 0 || !InitFindPerson())
				return;

			int persongroupref = 0;

			// A group is created only when both arrays hold more than one entry; with a single
			// recipient the person is copied straight to the document at the end.
			if (personname.Length > 1 && personaddress.Length > 1)
				persongroupref = InsertGroup(diaryref, caseref);

			int personref = 0;

			const string trimchars = "\"'";
			// Pairs are taken by index up to the shorter array. Example: three names and two
			// addresses process only indices 0 and 1.
			for (int i = 0; i < personname.Length && i < personaddress.Length; i++)
			{
				// Surrounding double and single quotes are stripped first, then whitespace.
				// Example: "'Ann Lee '" becomes "Ann Lee ", then "Ann Lee".
				string theName    = personname[i].Trim(trimchars.ToCharArray()).Trim();
				string theAddress = personaddress[i].Trim(trimchars.ToCharArray()).Trim();

			    string thePersonName      = "";
				string thePersonEMailAddr = "";

				// The returned hit count drives the loop below, and the hits are read back from
				// the shared FindPerson proxy by index, starting at 1.
				int NumberEmails = FindMailAddress(diaryref, theAddress);
				
				personref = 0;
				// Stops at the first hit whose c_type is "0" and whose encoded name and address
				// both match, ignoring case.
				for (int j = 1; j <= NumberEmails && personref == 0; j++)
				{
					thePersonName      = Utility.EncodeString(FindPerson.FetchMailAddress(j, "c_name").ToString());
					thePersonEMailAddr = FindPerson.FetchMailAddress(j, "c_email").ToString();

					if ((FindPerson.FetchMailAddress(j, "c_type").ToString() == "0") && (string.Compare(thePersonName, theName, true) == 0 && string.Compare(thePersonEMailAddr, theAddress, true) == 0))
						personref = (int)FindPerson.FetchMailAddress(j, "c_rowid");
				}

				// When no hit matches, a new person is inserted with only the name and e-mail
				// fields filled.
				if (personref == 0)
					personref = InsertOnePerson(diaryref, caseref, theName, "", "", "", "", "", "", "", "", "", theAddress, "", "", "");

				if (persongroupref > 0 && personref > 0)
						AddPersonToGroup(diaryref, caseref, persongroupref, personref);
			}

			// With a group, the group is set on the document; otherwise personref still holds the
			// last pair processed, so only that person is copied. Example: if InsertGroup returned
			// 0 for three pairs, only the third person reaches the document.
			if (persongroupref > 0)
				SetDocumentGroupRef(diaryref, caseref, docref, persongroupref);
			else if (personref > 0)
				CopyPersonToDocument(diaryref, caseref, docref, personref);
		}

		public int QueryForPerson(int diaryref, int caseref, int personref)
		{
			if (InitPersonForm())
			{
				try
				{
					return PersonForm.QueryForPersonDetails(diaryref, caseref, personref);
				}
				catch
				{
					bPersonFormInitiated = false;

					if (InitPersonForm())
						return PersonForm.QueryForPersonDetails(diaryref, caseref, personref);
				}
			}

			return 0;
		}

		public string GetPersonDetails(int diaryref, int caseref, string field)
		{
			if (InitPersonForm())
			{
				try
				{
					// The fetched value is passed through Utility.EncodeString; an empty string is
					// returned when sign-in fails.
					return Utility.EncodeString(PersonForm.FetchPersonDetails(diaryref, caseref, field).ToString());
				}
				catch
				{
					bPersonFormInitiated = false;

					if (InitPersonForm())
						return Utility.EncodeString(PersonForm.FetchPersonDetails(diaryref, caseref, field).ToString());
				}
			}

			return "";
		}
		
		public DataTable GetPersonDetails(int diaryref, int caseref, string[] cols)
		{
			try
			{
				// Does not call InitPersonForm or retry; any exception gives null, and so does a
				// result with no table named "result".
				return PersonForm.FetchPersonDetailsDataSet(diaryref, caseref, cols).Tables["result"];
			}
			catch
			{}

			return null;
		}

		private bool InitFindPerson()
		{
			ForgetOtherUsersSession();
			try
			{
				// Avoid the problem when the webservices starts with another root.
                string theCurrentURL = url + "/Webservices/W3D3System_1/FindPerson.asmx" ;
				UserCredientials usercredientials = new UserCredientials(theCurrentURL, userid, password);

				// Follows the same three cases as InitPersonForm for the search service, using the
				// same shared cookie container.
				if (FindPerson == null || FindPerson.Url != theCurrentURL)
				{
					FindPerson = new FindPerson();

					FindPerson.PreAuthenticate = true;
					FindPerson.Url = theCurrentURL;
					FindPerson.CookieContainer= theCookie.GetCookieContainer();
					FindPerson.Credentials   = usercredientials.GetCredentials();

					bFindPersonInitiated = (FindPerson.Init(usercredientials.Userid, usercredientials.Password, sysid) == 1);
				}
				else if (!bFindPersonInitiated)
				{
					FindPerson.PreAuthenticate = true;
					FindPerson.Credentials   = usercredientials.GetCredentials();

					bFindPersonInitiated = (FindPerson.Init(usercredientials.Userid, usercredientials.Password, sysid) == 1);
				}
			}
			catch
			{
				theCookie.RenewCookieContainer();
				bFindPersonInitiated = false;
			}

			return bFindPersonInitiated;
		}

		public int FindMailAddress(int diaryref, string address)
		{
			if (InitFindPerson())
			{
				try
				{
					// The hit count it returns is read by InsertPersons; 0 is also returned when
					// sign-in fails.
					return FindPerson.FindMailAddress(diaryref, address, "3");
				}
				catch
				{
					bFindPersonInitiated = false;

					if (InitFindPerson())
						return FindPerson.FindMailAddress(diaryref, address, "3");
				}
			}

			return 0;
		}

		public int FindName(int diaryref, string name)
		{
			if (InitFindPerson())
			{
				try
				{
					return FindPerson.Find(diaryref, name, "3");
				}
				catch
				{
					bFindPersonInitiated = false;

					if (InitFindPerson())
						return FindPerson.Find(diaryref, name, "3");
				}
			}

			return 0;
		}

		public string FetchPersonField(int index, string field)
		{
			if (InitFindPerson())
			{
				try
				{
					// Reads one field of a hit, by index, from the last search run on the shared
					// proxy.
					return FindPerson.FetchPerson(index, field).ToString();
				}
				catch
				{
					bFindPersonInitiated = false;

					if (InitFindPerson())
						return FindPerson.FetchPerson(index, field).ToString();
				}
			}

			return "";
		}
		
		public DataTable FetchPersonFieldsTable(string[] cols, int start, int count)
		{
			try
			{
				// Does not sign in or retry, and returns null on any exception.
				return FindPerson.FetchPersonDataSet(cols, start, count).Tables["result"];
			}
			catch
			{}

			return null;
		}

		public string FetchEmailField(int index, string field)
		{
			if (InitFindPerson())
			{
				try
				{
					return FindPerson.FetchMailAddress(index, field).ToString();
				}
				catch
				{
					bFindPersonInitiated = false;

					if (InitFindPerson())
						return FindPerson.FetchMailAddress(index, field).ToString();
				}
			}

			return "";
		}
		
		public DataTable FetchEmailFieldsTable(string[] cols, int start, int count)
		{
			try
			{
				// Reads rows from the last mail address search without signing in or retrying, and
				// returns null on any exception.
				return FindPerson.FetchMailAddressDataSet(cols, start, count).Tables["result"];
			}
			catch
			{}

			return null;
		}
	}
}
