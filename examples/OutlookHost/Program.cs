// Outlook's part for the add-in 005 and no more: fills the Outlook stand-in's folders with the .eml files of the
// folder named on the command line (files there go to Inbox, each subfolder becomes a folder of that name), starts
// the add-in as the VSTO runtime would (ThisAddIn, Startup, CreateRibbonObjects) and shows the Explorer: its menu
// bar with the add-in's command-bar buttons, the folders and their mail. A mail opens in a read inspector (read
// ribbon); "Nová zpráva" opens a compose inspector (new-mail ribbon).
// Usage: OutlookHost.exe MAILDIR [MY-ADDRESS]   (MY-ADDRESS: the mailbox owner; mail from it counts as sent)
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using MimeKit;
using Office = Microsoft.Office.Core;
using Outlook = Microsoft.Office.Interop.Outlook;

static class Program
{
    static Outlook.Application app = new Outlook.Application();
    static OfficeRibbon readRibbon, composeRibbon;

    [STAThread]
    static void Main(string[] args)
    {
        if (args.Length > 1) app.Session.CurrentUser = NewRecipient(args[1]);
        Outlook.MAPIFolder inbox = app.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox);
        if (args.Length > 0) Fill(args[0], inbox);
        Outlook.Explorer explorer = app.Explorers.Add(inbox);

        PrineTro.ThisAddIn addIn = new PrineTro.ThisAddIn(app);
        addIn.OnStartup();
        foreach (OfficeRibbon r in addIn.CreateRibbonObjects())
            if (r.RibbonType == "Microsoft.Outlook.Mail.Read") readRibbon = r; else composeRibbon = r;

        Form form = new Form { Text = "Outlook stand-in", Width = 1000, Height = 600 };
        MenuStrip menu = new MenuStrip();
        foreach (Office.CommandBarControl c in explorer.CommandBars.ActiveMenuBar.Controls)
        {
            Office.CommandBarControl control = c;
            menu.Items.Add(control.Caption, null, (s, e) => control.Execute());
        }
        menu.Items.Add("Nová zpráva", null, (s, e) => Open((Outlook.MailItem)app.CreateItem(Outlook.OlItemType.olMailItem), composeRibbon));
        TreeView folders = new TreeView { Dock = DockStyle.Left, Width = 220, HideSelection = false };
        ListView mails = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        mails.Columns.Add("Od", 220); mails.Columns.Add("Předmět", 420); mails.Columns.Add("Přijato", 140);
        Action showFolder = () =>
        {
            mails.Items.Clear();
            foreach (Outlook.MailItem m in explorer.CurrentFolder.Items)
                mails.Items.Add(new ListViewItem(new[] { m.SenderName, m.Subject, m.ReceivedTime.ToString("g") }) { Tag = m });
        };
        AddFolders(folders.Nodes, app.Session.Folders);
        folders.ExpandAll();
        folders.AfterSelect += (s, e) => { explorer.CurrentFolder = (Outlook.MAPIFolder)e.Node.Tag; showFolder(); };
        mails.ItemActivate += (s, e) => { if (mails.SelectedItems.Count > 0) Open((Outlook.MailItem)mails.SelectedItems[0].Tag, readRibbon); };
        form.Activated += (s, e) => showFolder();
        form.Controls.Add(mails);
        form.Controls.Add(folders);
        form.Controls.Add(menu);
        form.MainMenuStrip = menu;
        showFolder();
        Application.Run(form);
        addIn.OnShutdown();
    }

    static Outlook.Recipient NewRecipient(string address)
    {
        Outlook.MailItem m = (Outlook.MailItem)app.CreateItem(Outlook.OlItemType.olMailItem);
        return m.Recipients.Add(address);
    }

    static void AddFolders(TreeNodeCollection nodes, Outlook.Folders folders)
    {
        foreach (Outlook.MAPIFolder f in folders)
        {
            TreeNode n = nodes.Add(f.Name);
            n.Tag = f;
            AddFolders(n.Nodes, f.Folders);
        }
    }

    /// <summary>Files in dir go to folder; each subdirectory fills the store's folder of that name (made if missing).</summary>
    static void Fill(string dir, Outlook.MAPIFolder folder)
    {
        foreach (string file in Directory.GetFiles(dir, "*.eml").OrderBy(f => f))
            ((Outlook.MailItem)Load(file)).Move(folder);
        Outlook.Folders store = folder.Parent.Folders;
        foreach (string sub in Directory.GetDirectories(dir).OrderBy(d => d))
            Fill(sub, store[Path.GetFileName(sub)] ?? store.Add(Path.GetFileName(sub)));
    }

    static Outlook.MailItem Load(string file)
    {
        MimeMessage msg = MimeMessage.Load(file);
        Outlook.MailItem m = (Outlook.MailItem)app.CreateItem(Outlook.OlItemType.olMailItem);
        MailboxAddress from = msg.From.Mailboxes.FirstOrDefault();
        m.SenderName = from == null ? "" : string.IsNullOrEmpty(from.Name) ? from.Address : from.Name;
        m.SenderEmailAddress = from == null ? "" : from.Address;
        m.Subject = msg.Subject;
        m.Body = msg.TextBody ?? "";
        m.HTMLBody = msg.HtmlBody;
        m.SentOn = m.ReceivedTime = msg.Date.LocalDateTime;
        m.Sent = true;
        foreach (MailboxAddress to in msg.To.Mailboxes) m.Recipients.Add(to.ToString());
        m.CC = string.Join("; ", msg.Cc.Mailboxes.Select(a => a.ToString()));
        string tmp = Path.Combine(Path.GetTempPath(), "OutlookHost", Guid.NewGuid().ToString("N"));
        foreach (MimePart part in msg.Attachments.OfType<MimePart>())
        {
            Directory.CreateDirectory(tmp);
            string path = Path.Combine(tmp, Path.GetFileName(part.FileName ?? "priloha"));
            using (FileStream s = File.Create(path)) part.Content.DecodeTo(s);
            m.Attachments.Add(path);
        }
        return m;
    }

    /// <summary>An inspector window: the ribbon for its kind (Load raised as Office does) above the mail.</summary>
    static void Open(Outlook.MailItem mail, OfficeRibbon ribbon)
    {
        mail.Display();
        ribbon.PerformLoad();
        Form w = new Form { Text = mail.Subject ?? "Nová zpráva", Width = 800, Height = 500 };
        TextBox text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical, ReadOnly = true };
        RibbonView view = new RibbonView(ribbon);
        Action show = () =>
        {
            string to = string.Join("; ", mail.Recipients.Cast<Outlook.Recipient>().Select(r => r.Name));
            text.Text = "Od: " + mail.SenderName + " <" + mail.SenderEmailAddress + ">\r\nKomu: " + to + "\r\nKopie: " + mail.CC +
                (string.IsNullOrEmpty(mail.BCC) ? "" : "\r\nSkrytá kopie: " + mail.BCC) + "\r\nPředmět: " + mail.Subject +
                "\r\nKategorie: " + mail.Categories + "\r\n\r\n" + mail.Body;
        };
        w.Activated += (s, e) => { mail.Display(); show(); };
        view.Changed += (s, e) => show();
        w.Controls.Add(text);
        w.Controls.Add(view);
        show();
        w.Show();
    }
}
