// Plain stand-in for the Office host's object model (Microsoft.Office.Interop.Outlook): a mail
// with its sender, recipients, body, attachments and billing information, read from and saved to
// a plain file. Only the members the add-in uses.
//
// The mail file ("*.eml" in a folder of mails; what SaveAs olMSG writes) is text in UTF-8:
// header lines "Name: value", an empty line, then the body.
//   From: Anna Berg <anna.berg@example.se>
//   To: Registrator <registrator@example.se>; Bo Ek <bo.ek@example.se>
//   Cc: ...            Bcc: ...
//   Date: 2026-12-01 09:30          (the received time; any form DateTime reads)
//   Subject: Ansökan om bygglov
//   Content-Type: text/plain        (text/html or text/rtf give an HTML or RTF body)
//   X-Billing-Information: ...      (the mail's billing information)
//   X-Attachment: ritning.pdf       (a file beside the mail file, or "name; base64,<data>")
// Every header line but the last two is kept as the mail's transport headers.
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;

    public enum OlSaveAsType
    {
        olTXT = 0,
        olRTF = 1,
        olMSG = 3,
        olHTML = 5,
        olMSGUnicode = 9
    }

    public enum OlBodyFormat
    {
        olFormatUnspecified = 0,
        olFormatPlain = 1,
        olFormatHTML = 2,
        olFormatRichText = 3
    }

    public enum OlMailRecipientType
    {
        olOriginator = 0,
        olTo = 1,
        olCC = 2,
        olBCC = 3
    }

    public class MailItem
    {
        private const string BillingHeader = "X-Billing-Information";
        private const string AttachmentHeader = "X-Attachment";
        internal const string TransportHeaders = "http://schemas.microsoft.com/mapi/proptag/0x007D001E";
        internal const string TransportHeadersUnicode = "http://schemas.microsoft.com/mapi/proptag/0x007D001F";

        private readonly StringBuilder headers = new StringBuilder();
        private string fileName;
        private Recipient sender;

        private MailItem()
        {
            Subject = "";
            Body = "";
            BillingInformation = "";
            sender = new Recipient("", "", OlMailRecipientType.olOriginator);
            BodyFormat = OlBodyFormat.olFormatPlain;
            Recipients = new Recipients();
            Attachments = new Attachments();
            PropertyAccessor = new PropertyAccessor();
        }

        /// <summary>The folder the mail is in, or null.</summary>
        public MAPIFolder Parent { get; private set; }

        /// <summary>
        /// Load makes a new value each time, so it changes from one run to the next; in Outlook an
        /// item's EntryID stays the same while the item stays in its store.
        /// </summary>
        public string EntryID { get; private set; }

        /// <summary>
        /// Only Load sets Subject, Body and BodyFormat in this stub; in Outlook all three can be
        /// written.
        /// </summary>
        public string Subject { get; private set; }

        public string Body { get; private set; }

        public OlBodyFormat BodyFormat { get; private set; }

        public string SenderName
        {
            get { return sender.Name; }
        }

        public string SenderEmailAddress
        {
            get { return sender.Address; }
        }

        public DateTime ReceivedTime { get; private set; }

        public Recipients Recipients { get; private set; }

        public Attachments Attachments { get; private set; }

        public string BillingInformation { get; set; }

        public PropertyAccessor PropertyAccessor { get; private set; }

        /// <summary>Writes the mail to its file, when it is in a folder kept on disk.</summary>
        public void Save()
        {
            // For a mail in a folder kept in memory, Save does nothing in this stub; Outlook saves
            // the item to its store.
            if (FilePath != null)
                Write(FilePath);
        }

        /// <summary>olMSG (the default) writes the mail file; olTXT, olRTF and olHTML write the body.</summary>
        public void SaveAs(string Path, object Type)
        {
            // The olMSG types write the header-and-body text that Load reads, not an Outlook .msg
            // file, and olRTF and olHTML write Body as it stands; Outlook converts the mail to
            // each format.
            OlSaveAsType type = Microsoft.Office.Core.Arg.Given(Type) ? (OlSaveAsType)Convert.ToInt32(Type) : OlSaveAsType.olMSG;
            if (type == OlSaveAsType.olMSG || type == OlSaveAsType.olMSGUnicode)
                Write(Path);
            else
                File.WriteAllText(Path, Body, new UTF8Encoding(false));
        }

        /// <summary>Moves the mail into DestFldr, which raises the folder's ItemAdd.</summary>
        public object Move(MAPIFolder DestFldr)
        {
            string oldPath = FilePath;
            if (Parent != null)
                Parent.Items.Remove(this);
            Parent = DestFldr;
            if (DestFldr.Directory != null)
            {
                string name = System.IO.Path.GetFileNameWithoutExtension(fileName);
                fileName = name + ".eml";
                for (int i = 2; File.Exists(FilePath); i++)
                    fileName = name + " (" + i + ").eml";
                Write(FilePath);
            }
            if (oldPath != null)
                File.Delete(oldPath);
            DestFldr.Items.Insert(this, true);
            return this;
        }

        /// <summary>
        /// The mail and its file are removed at once; Outlook moves a deleted item into the Deleted
        /// Items folder.
        /// </summary>
        public void Delete()
        {
            if (FilePath != null)
                File.Delete(FilePath);
            if (Parent != null)
                Parent.Items.Remove(this);
            Parent = null;
        }

        /// <summary>The mail's file, or null when its folder is not kept on disk.</summary>
        private string FilePath
        {
            get { return Parent == null || Parent.Directory == null ? null : System.IO.Path.Combine(Parent.Directory, fileName); }
        }

        private void Write(string file)
        {
            StringBuilder text = new StringBuilder(headers.ToString());
            if (BillingInformation != "")
                text.Append(BillingHeader + ": " + BillingInformation + "\r\n");
            foreach (Attachment attachment in Attachments)
                text.Append(AttachmentHeader + ": " + attachment.FileName + "; base64," + Convert.ToBase64String(attachment.Data) + "\r\n");
            text.Append("\r\n");
            text.Append(Body);
            File.WriteAllText(file, text.ToString(), new UTF8Encoding(false));
        }

        internal static MailItem Load(string file, MAPIFolder folder)
        {
            MailItem item = new MailItem();
            item.fileName = System.IO.Path.GetFileName(file);
            item.EntryID = Guid.NewGuid().ToString("N").ToUpperInvariant();
            string text = File.ReadAllText(file, Encoding.UTF8).Replace("\r\n", "\n");
            int end = text.IndexOf("\n\n", StringComparison.Ordinal);
            if (text.StartsWith("\n", StringComparison.Ordinal))
                end = 0;
            string head = end < 0 ? text : text.Substring(0, end);
            item.Body = end < 0 ? "" : text.Substring(end + (end == 0 ? 1 : 2)).Replace("\n", "\r\n");
            item.ReceivedTime = File.GetLastWriteTime(file);

            List<string> lines = new List<string>();
            foreach (string line in head.Split('\n'))
            {
                if (line.Length == 0)
                    continue;
                if ((line[0] == ' ' || line[0] == '\t') && lines.Count > 0)
                    lines[lines.Count - 1] += "\n" + line;
                else
                    lines.Add(line);
            }
            foreach (string line in lines)
            {
                int colon = line.IndexOf(':');
                string name = colon < 0 ? line : line.Substring(0, colon).Trim();
                string value = colon < 0 ? "" : line.Substring(colon + 1).Replace("\n", "").Trim();
                if (string.Equals(name, BillingHeader, StringComparison.OrdinalIgnoreCase))
                {
                    item.BillingInformation = value;
                    continue;
                }
                if (string.Equals(name, AttachmentHeader, StringComparison.OrdinalIgnoreCase))
                {
                    item.Attachments.Add(Attachment.Read(value, System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(file))));
                    continue;
                }
                item.headers.Append(line.Replace("\n", "\r\n") + "\r\n");
                switch (name.ToLowerInvariant())
                {
                    case "from":
                        item.sender = MailAddress.Parse(value, OlMailRecipientType.olOriginator);
                        break;
                    case "to":
                        item.Recipients.AddAll(value, OlMailRecipientType.olTo);
                        break;
                    case "cc":
                        item.Recipients.AddAll(value, OlMailRecipientType.olCC);
                        break;
                    case "bcc":
                        item.Recipients.AddAll(value, OlMailRecipientType.olBCC);
                        break;
                    case "subject":
                        item.Subject = value;
                        break;
                    case "date":
                        DateTime date;
                        if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date))
                            item.ReceivedTime = date;
                        break;
                    case "content-type":
                        string type = value.Split(';')[0].Trim().ToLowerInvariant();
                        if (type == "text/html")
                            item.BodyFormat = OlBodyFormat.olFormatHTML;
                        else if (type == "text/rtf" || type == "application/rtf")
                            item.BodyFormat = OlBodyFormat.olFormatRichText;
                        break;
                }
            }
            item.PropertyAccessor.Properties[TransportHeaders] = item.headers.ToString();
            item.PropertyAccessor.Properties[TransportHeadersUnicode] = item.headers.ToString();
            item.Parent = folder;
            return item;
        }
    }

    /// <summary>Reads the mail's properties by their schema name.</summary>
    public class PropertyAccessor
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        /// <summary>
        /// Only the two transport-header names that Load stores are found, and any other name
        /// throws; Outlook reads any property the item has.
        /// </summary>
        public object GetProperty(string SchemaName)
        {
            object value;
            if (!Properties.TryGetValue(SchemaName, out value))
                throw new ArgumentException("The property " + SchemaName + " is not found.");
            return value;
        }
    }

    public class Recipients : IEnumerable
    {
        private readonly List<Recipient> recipients = new List<Recipient>();

        public int Count
        {
            get { return recipients.Count; }
        }

        public Recipient this[object Index]
        {
            get { return recipients[Convert.ToInt32(Index) - 1]; }
        }

        internal void AddAll(string addresses, OlMailRecipientType type)
        {
            foreach (string address in MailAddress.Split(addresses))
                recipients.Add(MailAddress.Parse(address, type));
        }

        public IEnumerator GetEnumerator()
        {
            return recipients.ToArray().GetEnumerator();
        }
    }

    public class Recipient
    {
        internal Recipient(string name, string address, OlMailRecipientType type)
        {
            Name = name;
            Address = address;
            Type = (int)type;
        }

        public string Name { get; private set; }

        public string Address { get; private set; }

        /// <summary>An OlMailRecipientType: To, Cc or Bcc.</summary>
        public int Type { get; private set; }
    }

    public class Attachments : IEnumerable
    {
        private readonly List<Attachment> attachments = new List<Attachment>();

        public int Count
        {
            get { return attachments.Count; }
        }

        public Attachment this[object Index]
        {
            get { return attachments[Convert.ToInt32(Index) - 1]; }
        }

        internal void Add(Attachment attachment)
        {
            attachments.Add(attachment);
        }

        public IEnumerator GetEnumerator()
        {
            return attachments.ToArray().GetEnumerator();
        }
    }

    public class Attachment
    {
        private Attachment(string fileName, byte[] data)
        {
            FileName = fileName;
            Data = data;
        }

        internal byte[] Data { get; private set; }

        public string FileName { get; private set; }

        public int Size
        {
            get { return Data.Length; }
        }

        public void SaveAsFile(string Path)
        {
            File.WriteAllBytes(Path, Data);
        }

        /// <summary>"name; base64,data" or the name of a file in directory.</summary>
        internal static Attachment Read(string value, string directory)
        {
            int embedded = value.IndexOf("; base64,", StringComparison.Ordinal);
            if (embedded >= 0)
                return new Attachment(value.Substring(0, embedded), Convert.FromBase64String(value.Substring(embedded + 9)));
            return new Attachment(System.IO.Path.GetFileName(value), File.ReadAllBytes(System.IO.Path.Combine(directory, value)));
        }
    }

    /// <summary>Mail addresses as header lines write them: "Name &lt;address&gt;" or "address".</summary>
    internal static class MailAddress
    {
        public static Recipient Parse(string text, OlMailRecipientType type)
        {
            text = text.Trim();
            int open = text.LastIndexOf('<');
            int close = text.LastIndexOf('>');
            if (open < 0 || close < open)
                return new Recipient(text, text, type);
            string address = text.Substring(open + 1, close - open - 1).Trim();
            string name = text.Substring(0, open).Trim().Trim('"').Trim();
            return new Recipient(name == "" ? address : name, address, type);
        }

        /// <summary>Splits at ';' and ',' outside quotes and angle brackets.</summary>
        public static List<string> Split(string text)
        {
            List<string> parts = new List<string>();
            StringBuilder part = new StringBuilder();
            bool quoted = false;
            bool bracketed = false;
            foreach (char c in text)
            {
                if (c == '"')
                    quoted = !quoted;
                else if (c == '<')
                    bracketed = true;
                else if (c == '>')
                    bracketed = false;
                if ((c == ';' || c == ',') && !quoted && !bracketed)
                {
                    if (part.ToString().Trim() != "")
                        parts.Add(part.ToString());
                    part.Length = 0;
                }
                else
                    part.Append(c);
            }
            if (part.ToString().Trim() != "")
                parts.Add(part.ToString());
            return parts;
        }
    }
}
