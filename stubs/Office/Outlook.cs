// Stand-in for the Outlook 2007 object model (Microsoft.Office.Interop.Outlook): plain classes that hold
// the session's folders, mail items, recipients and attachments in memory. Only the members 005 and
// examples/OutlookHost call. Collections are 1-based as in Outlook. Addresses are plain SMTP entries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlSaveAsType { olTXT = 0, olRTF = 1, olMSG = 3, olDoc = 4, olHTML = 5 }
    public enum OlItemType { olMailItem = 0, olPostItem = 6 }
    public enum OlDefaultFolders { olFolderSentMail = 5, olFolderInbox = 6, olFolderDrafts = 16 }
    public enum OlAddressEntryUserType
    {
        olExchangeUserAddressEntry, olExchangeDistributionListAddressEntry, olExchangePublicFolderAddressEntry,
        olExchangeAgentAddressEntry, olExchangeOrganizationAddressEntry, olExchangeRemoteUserAddressEntry,
        olOutlookContactAddressEntry, olOutlookDistributionListAddressEntry, olSmtpAddressEntry
    }

    public class Application
    {
        private Inspector activeInspector;
        public Application() { Session = new NameSpace(this); Explorers = new Explorers(this); }
        public NameSpace Session { get; private set; }
        public Explorers Explorers { get; private set; }
        /// <summary>
        /// Type is ignored here. Outlook accepts only "MAPI".
        /// </summary>
        public NameSpace GetNamespace(string Type) { return Session; }
        public Inspector ActiveInspector() { return activeInspector; }
        public Explorer ActiveExplorer() { return Explorers.Count > 0 ? Explorers[1] : null; }
        internal void Activate(Inspector inspector) { activeInspector = inspector; }

        /// <summary>
        /// Always a MailItem here. Outlook returns a PostItem for olPostItem.
        /// </summary>
        public object CreateItem(OlItemType ItemType) { return new MailItem(this); }

        /// <summary>Template files are read as RFC 822 text: "Name: value" header lines (Subject, To, CC,
        /// BCC), an empty line, then the body.</summary>
        public object CreateItemFromTemplate(string TemplatePath, object InFolder)
        {
            MailItem m = new MailItem(this);
            string[] lines = File.ReadAllLines(TemplatePath);
            int i = 0;
            for (; i < lines.Length && lines[i].Length > 0; i++)
            {
                int c = lines[i].IndexOf(':');
                if (c < 0) continue;
                string v = lines[i].Substring(c + 1).Trim();
                switch (lines[i].Substring(0, c).Trim().ToLowerInvariant())
                {
                    case "subject": m.Subject = v; break;
                    case "cc": m.CC = v; break;
                    case "bcc": m.BCC = v; break;
                    case "to": foreach (string a in v.Split(';', ',')) if (a.Trim().Length > 0) m.Recipients.Add(a.Trim()); break;
                }
            }
            m.Body = string.Join(Environment.NewLine, lines, Math.Min(i + 1, lines.Length), Math.Max(0, lines.Length - i - 1));
            return m;
        }
    }

    public class NameSpace
    {
        private readonly Dictionary<string, AddressEntry> entries = new Dictionary<string, AddressEntry>();
        private readonly MAPIFolder inbox, drafts, sent;
        internal NameSpace(Application application)
        {
            Application = application;
            Folders = new Folders(null);
            MAPIFolder store = Folders.Add("Mailbox");
            inbox = store.Folders.Add("Inbox");
            drafts = store.Folders.Add("Drafts");
            sent = store.Folders.Add("Sent Items");
            CurrentUser = new Recipient(Environment.UserName + "@localhost");
        }
        public Application Application { get; private set; }
        public Folders Folders { get; private set; }
        /// <summary>The mailbox owner; mail it sends carries this sender.</summary>
        public Recipient CurrentUser { get; set; }
        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            // Any type other than Inbox or Drafts gives Sent Items here. Outlook returns the
            // folder asked for.
            return FolderType == OlDefaultFolders.olFolderInbox ? inbox : FolderType == OlDefaultFolders.olFolderDrafts ? drafts : sent;
        }
        public AddressEntry GetAddressEntryFromID(string ID)
        {
            AddressEntry e;
            // Only IDs handed out by this session's PropertyAccessor resolve here. Outlook
            // resolves any valid entry ID.
            if (!entries.TryGetValue(ID, out e)) throw new ArgumentException("Unknown entry ID " + ID);
            return e;
        }
        internal byte[] EntryID(AddressEntry e)
        {
            byte[] id = Encoding.UTF8.GetBytes(e.Address);
            entries[BitConverter.ToString(id).Replace("-", "")] = e;
            return id;
        }
    }

    public class Explorer
    {
        internal Explorer(MAPIFolder folder) { CurrentFolder = folder; CommandBars = new Microsoft.Office.Core.CommandBars(); }
        public MAPIFolder CurrentFolder { get; set; }
        public Microsoft.Office.Core.CommandBars CommandBars { get; private set; }
    }

    public class Explorers : IEnumerable
    {
        private readonly List<Explorer> list = new List<Explorer>();
        internal Explorers(Application application) { }
        public int Count { get { return list.Count; } }
        public Explorer this[object Index] { get { return list[(int)Index - 1]; } }
        public Explorer Add(object Folder) { Explorer e = new Explorer((MAPIFolder)Folder); list.Add(e); return e; }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class Inspector
    {
        internal Inspector(object item) { CurrentItem = item; }
        public object CurrentItem { get; private set; }
    }

    public class MAPIFolder
    {
        internal MAPIFolder(string name, MAPIFolder parent, OlItemType type)
        {
            Name = name; Parent = parent; DefaultItemType = type;
            Items = new Items(); Folders = new Folders(this);
        }
        public string Name { get; set; }
        public MAPIFolder Parent { get; private set; }
        public OlItemType DefaultItemType { get; private set; }
        public Items Items { get; private set; }
        public Folders Folders { get; private set; }
        public string FolderPath { get { return (Parent == null ? "\\\\" : Parent.FolderPath + "\\") + Name; } }
    }

    public class Folder : MAPIFolder
    {
        internal Folder(string name, MAPIFolder parent, OlItemType type) : base(name, parent, type) { }
    }

    public class Folders : IEnumerable
    {
        private readonly List<MAPIFolder> list = new List<MAPIFolder>();
        private readonly MAPIFolder owner;
        internal Folders(MAPIFolder owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public MAPIFolder this[object Index]
        {
            // An unknown name gives null here, unlike Outlook, which throws.
            get { return Index is int ? list[(int)Index - 1] : list.Find(f => string.Equals(f.Name, (string)Index, StringComparison.OrdinalIgnoreCase)); }
        }
        public MAPIFolder Add(string Name, object Type = null)
        {
            MAPIFolder f = new Folder(Name, owner, Type is OlItemType ? (OlItemType)Type : OlItemType.olMailItem);
            list.Add(f);
            return f;
        }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class Items : IEnumerable
    {
        internal readonly List<object> list = new List<object>();
        public int Count { get { return list.Count; } }
        public object this[object Index] { get { return list[(int)Index - 1]; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class MailItem
    {
        internal MailItem(Application application)
        {
            Application = application;
            Recipients = new Recipients();
            Attachments = new Attachments();
            PropertyAccessor = new PropertyAccessor(this);
        }
        public Application Application { get; private set; }
        public MAPIFolder Parent { get; private set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string HTMLBody { get; set; }
        public string SenderName { get; set; }
        public string SenderEmailAddress { get; set; }
        public string CC { get; set; }
        public string BCC { get; set; }
        public string Categories { get; set; }
        public DateTime ReceivedTime { get; set; }
        public DateTime SentOn { get; set; }
        public bool Sent { get; set; }
        /// <summary>
        /// Set only by Save and never cleared by later edits. In Outlook, changing the item makes
        /// Saved false.
        /// </summary>
        public bool Saved { get; private set; }
        public Recipients Recipients { get; private set; }
        public Attachments Attachments { get; private set; }
        public PropertyAccessor PropertyAccessor { get; private set; }

        public object Move(MAPIFolder DestFldr)
        {
            if (Parent != null) Parent.Items.list.Remove(this);
            Parent = DestFldr;
            DestFldr.Items.list.Add(this);
            return this;
        }

        /// <summary>An unfiled item is saved into Drafts.</summary>
        public void Save()
        {
            if (Parent == null) Move(Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderDrafts));
            Saved = true;
        }

        /// <summary>Sends as the session's user: the item gets sender and times and goes to Sent Items.</summary>
        public void Send()
        {
            if (Recipients.Count == 0 && string.IsNullOrEmpty(CC) && string.IsNullOrEmpty(BCC))
                throw new InvalidOperationException("Outlook does not recognize one or more names.");
            Recipient me = Application.Session.CurrentUser;
            SenderName = me.Name; SenderEmailAddress = me.Address;
            SentOn = ReceivedTime = DateTime.Now; Sent = true;
            // Here the item lands in Sent Items at once and stays usable. Outlook queues it in the
            // Outbox, and the sent item can no longer be accessed.
            Move(Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderSentMail));
        }

        /// <summary>olHTML writes the HTML body; the other formats write the headers and the plain body as text.</summary>
        public void SaveAs(string Path, object Type = null)
        {
            if (Type is OlSaveAsType && (OlSaveAsType)Type == OlSaveAsType.olHTML && HTMLBody != null)
            {
                File.WriteAllText(Path, HTMLBody);
                return;
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("From: " + SenderName + " <" + SenderEmailAddress + ">");
            StringBuilder to = new StringBuilder();
            foreach (Recipient r in Recipients) to.Append((to.Length > 0 ? "; " : "") + r.Name);
            sb.AppendLine("To: " + to);
            if (!string.IsNullOrEmpty(CC)) sb.AppendLine("Cc: " + CC);
            sb.AppendLine("Date: " + (Sent ? SentOn : ReceivedTime).ToString("R"));
            sb.AppendLine("Subject: " + Subject);
            sb.AppendLine();
            sb.Append(Body);
            File.WriteAllText(Path, sb.ToString());
        }

        /// <summary>Opens the item in an inspector, which becomes the active one.</summary>
        public void Display(object Modal = null) { Application.Activate(new Inspector(this)); }
    }

    public class PropertyAccessor
    {
        private const string SenderEntryId = "http://schemas.microsoft.com/mapi/proptag/0x0C190102";
        private readonly MailItem mail;
        internal PropertyAccessor(MailItem mail) { this.mail = mail; }
        public object GetProperty(string SchemaName)
        {
            // Any other property throws here, unlike Outlook, which serves the item's MAPI
            // properties.
            if (SchemaName == SenderEntryId && !string.IsNullOrEmpty(mail.SenderEmailAddress))
                return mail.Application.Session.EntryID(new AddressEntry(mail.SenderName, mail.SenderEmailAddress));
            throw new ArgumentException("The property \"" + SchemaName + "\" is unknown or cannot be found.");
        }
        public string BinaryToString(object Value) { return BitConverter.ToString((byte[])Value).Replace("-", ""); }
    }

    public class Recipients : IEnumerable
    {
        private readonly List<Recipient> list = new List<Recipient>();
        public int Count { get { return list.Count; } }
        public Recipient this[object Index] { get { return list[(int)Index - 1]; } }
        public Recipient Add(string Name) { Recipient r = new Recipient(Name); list.Add(r); return r; }
        public void Remove(int Index) { list.RemoveAt(Index - 1); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>"Name &lt;address&gt;" or a bare address resolves to an SMTP entry; a text without '@' stays unresolved.</summary>
    public class Recipient
    {
        internal Recipient(string text)
        {
            text = text.Trim();
            int lt = text.IndexOf('<'), gt = text.IndexOf('>');
            string address = lt >= 0 && gt > lt ? text.Substring(lt + 1, gt - lt - 1).Trim() : text;
            Name = lt > 0 ? text.Substring(0, lt).Trim().Trim('"') : address;
            if (address.Contains("@"))
            {
                Address = address;
                AddressEntry = new AddressEntry(Name, address);
            }
        }
        public string Name { get; private set; }
        public string Address { get; private set; }
        public AddressEntry AddressEntry { get; private set; }
    }

    public class AddressEntry
    {
        public AddressEntry(string name, string address)
        {
            Name = string.IsNullOrEmpty(name) ? address : name;
            Address = address;
            AddressEntryUserType = OlAddressEntryUserType.olSmtpAddressEntry;
        }
        public string Name { get; private set; }
        public string Address { get; private set; }
        public OlAddressEntryUserType AddressEntryUserType { get; private set; }
        /// <summary>Members of a distribution list; null for a single address.</summary>
        public AddressEntries Members { get { return null; } }
        public ExchangeUser GetExchangeUser() { return null; }
        public ContactItem GetContact() { return null; }
        public ExchangeDistributionList GetExchangeDistributionList() { return null; }
    }

    public class AddressEntries : IEnumerable
    {
        internal readonly List<AddressEntry> list = new List<AddressEntry>();
        public int Count { get { return list.Count; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class ExchangeUser
    {
        public string Name { get; set; }
        public string PrimarySmtpAddress { get; set; }
    }

    public class ExchangeDistributionList
    {
        public AddressEntries GetExchangeDistributionListMembers() { return new AddressEntries(); }
    }

    public class ContactItem
    {
        public string Email1Address { get; set; }
        public string Email2Address { get; set; }
        public string Email3Address { get; set; }
    }

    public class Attachments : IEnumerable
    {
        private readonly List<Attachment> list = new List<Attachment>();
        public int Count { get { return list.Count; } }
        public Attachment this[object Index] { get { return list[(int)Index - 1]; } }
        /// <summary>Attaches a copy of the file at Source; DisplayName, when given, is the attachment's file name.</summary>
        public Attachment Add(object Source, object Type = null, object Position = null, object DisplayName = null)
        {
            string path = (string)Source;
            Attachment a = new Attachment(DisplayName as string ?? Path.GetFileName(path), File.ReadAllBytes(path));
            list.Add(a);
            return a;
        }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class Attachment
    {
        private readonly byte[] data;
        internal Attachment(string fileName, byte[] data) { FileName = fileName; this.data = data; }
        public string FileName { get; private set; }
        public int Size { get { return data.Length; } }
        public void SaveAsFile(string Path) { File.WriteAllBytes(Path, data); }
    }
}
