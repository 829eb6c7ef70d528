using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// Outlook folders whose new mail is filed to a case. Each folder's definition is kept in
	/// the registry (one subkey per folder with its EntryID), so the watch survives a restart; a mail added to a watched folder is filed like SaveMail does with its default
	/// choices (text, header and attachments), without a dialog.
	/// </summary>
	public class WatchMailFolders
	{
		public const string RegistryPath = "software\\digital diary\\BrivaViaMailFolders";

		private static Outlook.Application s_app;
		private ArrayList m_folders = new ArrayList();

		private string m_url = "";
		private string m_sysid = "";
		private string m_userid = "";
		private string m_password = "";

		/// <summary>
		/// One watched folder. The Items object is kept so that its ItemAdd event stays attached.
		/// </summary>
		private class WatchedFolder
		{
			public WatchMailFolders Owner;
			public string KeyName;
			public string EntryID;
			public Outlook.Items Items;

			public void Items_ItemAdd(object Item)
			{
				Owner.FileMail(KeyName, Item);
			}
		}

		public WatchMailFolders(Outlook.Application app)
		{
			s_app = app;
		}

		/// <summary>
		/// Takes the login to file with and (re)attaches every stored folder.
		/// </summary>
		public void InitWatchFolders(string url, string sysid, string userid, string password)
		{
			m_url = url;
			m_sysid = sysid;
			m_userid = userid;
			m_password = password;

			foreach (WatchedFolder wf in m_folders)
			{
				wf.Items.ItemAdd -= new Outlook.ItemsEvents_ItemAddEventHandler(wf.Items_ItemAdd);
			}
			m_folders.Clear();

			RegistryKey rkey = Registry.CurrentUser.OpenSubKey(RegistryPath);
			if (rkey == null)
				return;
			foreach (string keyname in rkey.GetSubKeyNames())
			{
				RegistryKey fkey = rkey.OpenSubKey(keyname);
				try
				{
					Outlook.MAPIFolder folder = s_app.Session.GetFolderFromID(fkey.GetValue("EntryID", "").ToString(), fkey.GetValue("StoreID", "").ToString());
					if (folder != null)
						Watch(keyname, folder);
				}
				catch
				{
					// The folder no longer exists in Outlook; its definition stays until removed.
				}
				fkey.Close();
			}
			rkey.Close();
		}

		/// <summary>
		/// Creates the folder under the inbox (or takes the one of that name), sets its
		/// description, stores the definition and starts watching it.
		/// </summary>
		public void AddMailWatchFolder(string foldername, string description, int diaryref, int caseref, string url, string sysid, string user)
		{
			Outlook.MAPIFolder inbox = s_app.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox);
			Outlook.MAPIFolder folder = null;
			for (int i = 1; i <= inbox.Folders.Count; i++)
			{
				if (inbox.Folders[i].Name == foldername)
					folder = inbox.Folders[i];
			}
			if (folder == null)
				folder = inbox.Folders.Add(foldername, Type.Missing);
			folder.Description = description;

			foreach (WatchedFolder wf in m_folders)
			{
				if (wf.EntryID == folder.EntryID)
					Registry.CurrentUser.DeleteSubKeyTree(RegistryPath + "\\" + wf.KeyName, false);
			}
			string keyname = Guid.NewGuid().ToString();
			RegistryKey fkey = Registry.CurrentUser.CreateSubKey(RegistryPath + "\\" + keyname);
			fkey.SetValue("EntryID", folder.EntryID);
			fkey.SetValue("Name", foldername);
			fkey.SetValue("Description", description);
			fkey.SetValue("StoreID", folder.StoreID);
			fkey.SetValue("Diaryref", diaryref);
			fkey.SetValue("Caseref", caseref);
			fkey.SetValue("Url", url);
			fkey.SetValue("SysId", sysid);
			fkey.SetValue("User", user);
			fkey.Close();

			foreach (WatchedFolder wf in m_folders)
			{
				if (wf.EntryID == folder.EntryID)
				{
					wf.KeyName = keyname;
					return;
				}
			}
			Watch(keyname, folder);
		}

		/// <summary>
		/// Renames a watched folder in Outlook and in its stored definition; it stays watched.
		/// </summary>
		public static void RenameMailWatchFolder(string keyname, string foldername)
		{
			RegistryKey fkey = Registry.CurrentUser.OpenSubKey(RegistryPath + "\\" + keyname, true);
			if (fkey == null)
				return;
			try
			{
				Outlook.MAPIFolder folder = s_app.Session.GetFolderFromID(fkey.GetValue("EntryID", "").ToString(), fkey.GetValue("StoreID", "").ToString());
				folder.Name = foldername;
				fkey.SetValue("Name", foldername);
			}
			finally
			{
				fkey.Close();
			}
		}

		private void Watch(string keyname, Outlook.MAPIFolder folder)
		{
			WatchedFolder wf = new WatchedFolder();
			wf.Owner = this;
			wf.KeyName = keyname;
			wf.EntryID = folder.EntryID;
			wf.Items = folder.Items;
			wf.Items.ItemAdd += new Outlook.ItemsEvents_ItemAddEventHandler(wf.Items_ItemAdd);
			m_folders.Add(wf);
		}

		/// <summary>
		/// Files a mail that arrived in a watched folder. The definition is read again, so a
		/// folder removed from the list files nothing. Only the current login can file: a folder
		/// set up for another server, system or user waits until that login is made. A mail
		/// already stamped for this case is skipped.
		/// </summary>
		private void FileMail(string keyname, object Item)
		{
			Outlook.MailItem mlItem = Item as Outlook.MailItem;
			if (mlItem == null)
				return;
			RegistryKey fkey = Registry.CurrentUser.OpenSubKey(RegistryPath + "\\" + keyname);
			if (fkey == null)
				return;
			int diaryref = Convert.ToInt32(fkey.GetValue("Diaryref", 0));
			int caseref = Convert.ToInt32(fkey.GetValue("Caseref", 0));
			string url = fkey.GetValue("Url", "").ToString();
			string sysid = fkey.GetValue("SysId", "").ToString();
			string user = fkey.GetValue("User", "").ToString();
			fkey.Close();

			string loguser = m_userid.Length == 0 ? "LOGON_USER" : m_userid;
			if (url != m_url || sysid != m_sysid || user != loguser || diaryref <= 0)
				return;

			string billinginfo = "W3D3: " + m_url + ":" + m_sysid + ":" + diaryref.ToString() + ":" + caseref.ToString();
			if (mlItem.BillingInformation == billinginfo)
				return;

			try
			{
				MailUtility mailUtility = new MailUtility(s_app);
				string extaddr = "";
				string extname = "";
				string direction = mailUtility.GetMailInfo(mlItem, ref extaddr, ref extname);
				string subject = mlItem.Subject;
				if (subject == null || subject == "")
					subject = "---";

				wsDocumentCtrl docctrl = new wsDocumentCtrl(m_url, m_sysid, m_userid, m_password);
				int docref = docctrl.CreateDocument(diaryref, subject, m_userid, direction);
				if (docref <= 0)
					return;
				if (caseref > 0)
					docctrl.RegisterOnCase(diaryref, caseref, docref);
				docctrl.SetDescription(diaryref, docref, "Sparat från Outlook");
				docctrl.SetInsDate(diaryref, docref, mlItem.ReceivedTime.ToString());

				UploadFileForm fileUploadForm = new UploadFileForm(m_url, m_userid, m_password, m_sysid);
				fileUploadForm.Show();
				string tmpDir = System.IO.Path.GetTempPath() + "\\" + Guid.NewGuid().ToString();
				System.IO.Directory.CreateDirectory(tmpDir);
				string fileToUpload = "";

				if (mlItem.BodyFormat == Outlook.OlBodyFormat.olFormatPlain)
				{
					fileToUpload = tmpDir + "\\Meddelande.txt";
					mlItem.SaveAs(fileToUpload, Outlook.OlSaveAsType.olTXT);
				}
				else if (mlItem.BodyFormat == Outlook.OlBodyFormat.olFormatRichText)
				{
					fileToUpload = tmpDir + "\\Meddelande.rtf";
					mlItem.SaveAs(fileToUpload, Outlook.OlSaveAsType.olRTF);
				}
				else if (mlItem.BodyFormat == Outlook.OlBodyFormat.olFormatHTML)
				{
					fileToUpload = tmpDir + "\\Meddelande.htm";
					mlItem.SaveAs(fileToUpload, Outlook.OlSaveAsType.olHTML);
				}
				else
				{
					fileToUpload = tmpDir + "\\Meddelande.txt";
					StreamWriter bodysw = new StreamWriter(fileToUpload, false, System.Text.Encoding.Default);
					bodysw.Write(mlItem.Body.ToCharArray());
					bodysw.Close();
				}
				fileUploadForm.Upload(fileToUpload, docref);

				string mailheader = mailUtility.GetSMTPHeader(mlItem);
				if (mailheader.Length > 0)
				{
					fileToUpload = tmpDir + "\\Meddelandehuvud.txt";
					StreamWriter headersw = new StreamWriter(fileToUpload, false, System.Text.Encoding.Default);
					headersw.Write(mailheader);
					headersw.Close();
					fileUploadForm.Upload(fileToUpload, docref);
				}

				for (int j = 1; j <= mlItem.Attachments.Count; j++)
				{
					try
					{
						fileToUpload = tmpDir + "\\" + Path.GetFileName(mlItem.Attachments[j].FileName);
						mlItem.Attachments[j].SaveAsFile(fileToUpload);
						fileUploadForm.Upload(fileToUpload, docref);
					}
					catch
					{
					}
				}
				fileUploadForm.Hide();
				fileUploadForm.Dispose();

				if (extaddr.Length > 0)
				{
					wsPersonForm persform = new wsPersonForm(m_url, m_sysid, m_userid, m_password);
					persform.InsertPersons(diaryref, caseref, docref, extname.Split(new char[] { ';' }), extaddr.Split(new char[] { ';' }));
				}

				try
				{
					System.IO.Directory.Delete(tmpDir, true);
				}
				catch
				{
				}
				mlItem.BillingInformation = billinginfo;
				mlItem.Save();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + "\n\nBrevet kunde inte sparas i ärendet.");
			}
		}
	}
}
