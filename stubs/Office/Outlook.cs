// Plain stand-in for the Office host's object model (Microsoft.Office.Interop.Outlook): the
// session, the explorer with its selection, and a store of mail folders kept on disk. The inbox
// is the folder of mails the stand-in is started with (one file per mail, see MailItem); its
// sub-folders are sub-directories, so folders and mails stay from one run to the next. Other
// default folders live in memory. Only the members the add-in uses.
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using Microsoft.Office.Core;

    public enum OlDefaultFolders
    {
        olFolderDeletedItems = 3,
        olFolderOutbox = 4,
        olFolderSentMail = 5,
        olFolderInbox = 6,
        olFolderDrafts = 16
    }

    public delegate void ItemsEvents_ItemAddEventHandler(object Item);

    /// <summary>Holds Application.Application, which a class cannot declare for its own name.</summary>
    public abstract class _Application
    {
        public Application Application
        {
            get { return (Application)this; }
        }
    }

    public class Application : _Application
    {
        private readonly Explorer explorer;

        /// <summary>Outlook on a store whose inbox is the folder storeFolder.</summary>
        public Application(string storeFolder)
            : this(storeFolder, Environment.UserName)
        {
        }

        /// <summary>currentUser names the user as a mail address does: "Name &lt;address&gt;".</summary>
        public Application(string storeFolder, string currentUser)
        {
            Session = new NameSpace(this, storeFolder, currentUser);
            explorer = new Explorer(Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox));
        }

        public string Name
        {
            get { return "Outlook"; }
        }

        public NameSpace Session { get; private set; }

        public Explorer ActiveExplorer()
        {
            return explorer;
        }
    }

    public class NameSpace
    {
        private readonly MAPIFolder root;

        internal NameSpace(Application application, string storeFolder, string currentUser)
        {
            Application = application;
            StorePath = Path.GetFullPath(storeFolder);
            StoreID = Guid.NewGuid().ToString("N").ToUpperInvariant();
            CurrentUser = MailAddress.Parse(currentUser, OlMailRecipientType.olOriginator);
            Folders = new Folders(null, this);
            root = new MAPIFolder(this, null, "Personliga mappar", null);
            Folders.Insert(root);
            root.Folders.Insert(new MAPIFolder(this, root, "Inkorgen", StorePath));
        }

        public Application Application { get; private set; }

        internal string StorePath { get; private set; }

        internal string StoreID { get; private set; }

        public Recipient CurrentUser { get; private set; }

        /// <summary>The stores: one, whose root folder holds the default folders.</summary>
        public Folders Folders { get; private set; }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            string name;
            switch (FolderType)
            {
                case OlDefaultFolders.olFolderInbox:
                    name = "Inkorgen";
                    break;
                case OlDefaultFolders.olFolderSentMail:
                    name = "Skickat";
                    break;
                case OlDefaultFolders.olFolderOutbox:
                    name = "Utkorgen";
                    break;
                case OlDefaultFolders.olFolderDrafts:
                    name = "Utkast";
                    break;
                default:
                    name = "Borttaget";
                    break;
            }
            foreach (MAPIFolder folder in root.Folders)
            {
                if (folder.Name == name)
                    return folder;
            }
            MAPIFolder created = new MAPIFolder(this, root, name, null);
            root.Folders.Insert(created);
            return created;
        }

        /// <summary>A folder by its EntryID; one that is gone is refused, as in Outlook.</summary>
        public MAPIFolder GetFolderFromID(string EntryIDFolder, object EntryIDStore)
        {
            MAPIFolder folder = Find(root, EntryIDFolder);
            if (folder == null)
                throw new ArgumentException("No folder has the EntryID " + EntryIDFolder);
            return folder;
        }

        private static MAPIFolder Find(MAPIFolder folder, string entryID)
        {
            if (folder.EntryID == entryID)
                return folder;
            foreach (MAPIFolder child in folder.Folders)
            {
                MAPIFolder found = Find(child, entryID);
                if (found != null)
                    return found;
            }
            return null;
        }
    }

    public class Explorer
    {
        internal Explorer(MAPIFolder currentFolder)
        {
            CurrentFolder = currentFolder;
            Selection = new Selection();
            CommandBars = new CommandBars();
        }

        public MAPIFolder CurrentFolder { get; set; }

        /// <summary>The mails the user has selected.</summary>
        public Selection Selection { get; private set; }

        public CommandBars CommandBars { get; private set; }

        public void ClearSelection()
        {
            Selection.List.Clear();
        }

        public void AddToSelection(object Item)
        {
            Selection.List.Add(Item);
        }
    }

    public class Selection : IEnumerable
    {
        internal readonly List<object> List = new List<object>();

        public int Count
        {
            get { return List.Count; }
        }

        public object this[object Index]
        {
            get { return List[Convert.ToInt32(Index) - 1]; }
        }

        public IEnumerator GetEnumerator()
        {
            return List.ToArray().GetEnumerator();
        }
    }

    /// <summary>
    /// A mail folder. A folder kept on disk is a directory: its mails are files there, its
    /// sub-folders sub-directories (a "/" in the name is "%2F" in the directory's), its EntryID and
    /// description are in the files ".entryid" and ".description".
    /// </summary>
    public class MAPIFolder
    {
        private readonly NameSpace session;
        private readonly string storeDirectory;
        private readonly bool onDisk;
        private string name;
        private string description = "";

        /// <summary>storeDirectory: the directory of the inbox; onDisk: a sub-folder of a folder on disk.</summary>
        internal MAPIFolder(NameSpace session, MAPIFolder parent, string name, string storeDirectory, bool onDisk = false)
        {
            this.session = session;
            Parent = parent;
            this.name = name;
            this.storeDirectory = storeDirectory;
            this.onDisk = onDisk;
            Items = new Items(this);
            Folders = new Folders(this, session);
            EntryID = Guid.NewGuid().ToString("N").ToUpperInvariant();
            string directory = Directory;
            if (directory == null)
                return;
            System.IO.Directory.CreateDirectory(directory);
            string entryIDFile = System.IO.Path.Combine(directory, ".entryid");
            if (File.Exists(entryIDFile))
                EntryID = File.ReadAllText(entryIDFile).Trim();
            else
                File.WriteAllText(entryIDFile, EntryID);
            string descriptionFile = System.IO.Path.Combine(directory, ".description");
            if (File.Exists(descriptionFile))
                description = File.ReadAllText(descriptionFile);
            string[] mails = System.IO.Directory.GetFiles(directory, "*.eml");
            Array.Sort(mails, StringComparer.Ordinal);
            foreach (string mail in mails)
                Items.Insert(MailItem.Load(mail, this), false);
            string[] subdirectories = System.IO.Directory.GetDirectories(directory);
            Array.Sort(subdirectories, StringComparer.Ordinal);
            foreach (string subdirectory in subdirectories)
                Folders.Insert(new MAPIFolder(session, this, System.IO.Path.GetFileName(subdirectory).Replace("%2F", "/"), null, true));
        }

        /// <summary>The folder's directory, or null for a folder kept in memory.</summary>
        internal string Directory
        {
            get
            {
                if (storeDirectory != null)
                    return storeDirectory;
                return onDisk ? System.IO.Path.Combine(((MAPIFolder)Parent).Directory, name.Replace("/", "%2F")) : null;
            }
        }

        /// <summary>The parent folder, or null for a store's root.</summary>
        public object Parent { get; private set; }

        /// <summary>Renaming a folder on disk renames its directory; an empty name is refused, as in Outlook.</summary>
        public string Name
        {
            get { return name; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentException("A folder name cannot be empty.");
                string oldDirectory = Directory;
                name = value;
                if (oldDirectory != null && Directory != oldDirectory)
                    System.IO.Directory.Move(oldDirectory, Directory);
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                description = value ?? "";
                if (Directory != null)
                    File.WriteAllText(System.IO.Path.Combine(Directory, ".description"), description);
            }
        }

        /// <summary>The path of names from the store's root, e.g. \\Personliga mappar\Inkorgen.</summary>
        public string FolderPath
        {
            get
            {
                MAPIFolder parent = Parent as MAPIFolder;
                return parent == null ? "\\\\" + Name : parent.FolderPath + "\\" + Name;
            }
        }

        /// <summary>Stays the same from one run to the next for a folder kept on disk.</summary>
        public string EntryID { get; private set; }

        public string StoreID
        {
            get { return session.StoreID; }
        }

        public Items Items { get; private set; }

        public Folders Folders { get; private set; }

        /// <summary>Removes the folder with its mails and sub-folders.</summary>
        public void Delete()
        {
            string directory = Directory;
            MAPIFolder parent = Parent as MAPIFolder;
            if (parent != null)
                parent.Folders.Remove(this);
            if (directory != null && System.IO.Directory.Exists(directory))
                System.IO.Directory.Delete(directory, true);
        }
    }

    public class Folders : IEnumerable
    {
        private readonly MAPIFolder parent;
        private readonly NameSpace session;
        private readonly List<MAPIFolder> folders = new List<MAPIFolder>();

        internal Folders(MAPIFolder parent, NameSpace session)
        {
            this.parent = parent;
            this.session = session;
        }

        public object Parent
        {
            get { return parent; }
        }

        public int Count
        {
            get { return folders.Count; }
        }

        /// <summary>A folder by its 1-based position or by its name.</summary>
        public MAPIFolder this[object Index]
        {
            get
            {
                if (Index is string)
                {
                    MAPIFolder folder = folders.Find(f => f.Name == (string)Index);
                    if (folder == null)
                        throw new ArgumentException("No folder named " + Index);
                    return folder;
                }
                return folders[Convert.ToInt32(Index) - 1];
            }
        }

        /// <summary>A new sub-folder; an empty name or one that is taken is refused, as in Outlook.</summary>
        public MAPIFolder Add(string Name, object Type)
        {
            if (string.IsNullOrEmpty(Name))
                throw new ArgumentException("A folder name cannot be empty.");
            if (folders.Exists(f => f.Name == Name))
                throw new ArgumentException("A folder named " + Name + " already exists.");
            MAPIFolder folder = new MAPIFolder(session, parent, Name, null, parent != null && parent.Directory != null);
            folders.Add(folder);
            return folder;
        }

        public void Remove(int Index)
        {
            this[Index].Delete();
        }

        internal void Insert(MAPIFolder folder)
        {
            folders.Add(folder);
        }

        internal void Remove(MAPIFolder folder)
        {
            folders.Remove(folder);
        }

        public IEnumerator GetEnumerator()
        {
            return folders.ToArray().GetEnumerator();
        }
    }

    /// <summary>The mails of a folder; ItemAdd is raised for each mail moved into it.</summary>
    public class Items : IEnumerable
    {
        private readonly List<MailItem> items = new List<MailItem>();

        internal Items(MAPIFolder parent)
        {
            Parent = parent;
        }

        public MAPIFolder Parent { get; private set; }

        public int Count
        {
            get { return items.Count; }
        }

        public object this[object Index]
        {
            get { return items[Convert.ToInt32(Index) - 1]; }
        }

        public event ItemsEvents_ItemAddEventHandler ItemAdd;

        /// <summary>Deletes the mail at the 1-based position.</summary>
        public void Remove(int Index)
        {
            items[Index - 1].Delete();
        }

        internal void Insert(MailItem item, bool raise)
        {
            items.Add(item);
            ItemsEvents_ItemAddEventHandler itemAdd = ItemAdd;
            if (raise && itemAdd != null)
                itemAdd(item);
        }

        internal void Remove(MailItem item)
        {
            items.Remove(item);
        }

        public IEnumerator GetEnumerator()
        {
            return items.ToArray().GetEnumerator();
        }
    }
}
