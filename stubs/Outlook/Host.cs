// Stand-in for Outlook: starts the add-in as Outlook and the VSTO runtime do, shows its ribbons per
// window and takes a user's typed commands. It draws no ribbon; the add-in's own dialogs are real
// Windows Forms windows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LanraRen;
using Microsoft.Office.Tools.Ribbon;
using Ol = Microsoft.Office.Interop.Outlook;

namespace OutlookStandIn
{
    public class Host
    {
        private const string ExplorerRibbon = "Microsoft.Outlook.Explorer";
        private const string ComposeRibbon = "Microsoft.Outlook.Mail.Compose";

        private readonly TextWriter output;

        public Host(string[] accountAddresses, TextWriter output)
        {
            this.output = output;
            Application = new Application(accountAddresses);
            Application.NewInspector += inspector => ShowRibbons(inspector, ComposeRibbon);
        }

        public Application Application { get; }
        public Explorer Explorer { get; private set; }
        public ThisAddIn AddIn { get; private set; }

        /// <summary>The newest open compose window, else the main window.</summary>
        public Window ActiveWindow => (Window)Application.Inspectors.LastOrDefault() ?? Explorer;

        /// <summary>The groups of the active window's ribbons.</summary>
        public IEnumerable<RibbonGroup> Groups => ActiveWindow.Ribbons.SelectMany(r => r.Tabs).SelectMany(t => t.Groups);

        public void Start()
        {
            AddIn = new ThisAddIn(new Microsoft.Office.Tools.Outlook.Factory(), Application);
            Guarded(AddIn.Start);
            OpenExplorer();
        }

        public void OpenExplorer()
        {
            Explorer = new Explorer();
            ShowRibbons(Explorer, ExplorerRibbon);
        }

        private void ShowRibbons(Window window, string ribbonType)
        {
            foreach (RibbonBase ribbon in AddIn.CreateRibbonObjects())
            {
                if (ribbon.RibbonType != ribbonType)
                {
                    ribbon.Dispose();
                    continue;
                }
                window.Ribbons.Add(ribbon);
                Guarded(() => ribbon.Open(Bridge.ToAddIn(window)));
            }
        }

        private void Guarded(Action action)
        {
            try { action(); }
            catch (Exception ex) { output.WriteLine("add-in error: " + ex.GetType().Name + ": " + ex.Message); }
        }

        /// <summary>Runs one typed command; false for quit.</summary>
        public bool Execute(string line)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 2);
            string command = words[0], rest = words.Length > 1 ? words[1].Trim() : "";
            string[] nameAndValue = rest.Split(new[] { ' ' }, 2);
            string value = nameAndValue.Length > 1 ? nameAndValue[1] : "";
            switch (command)
            {
                case "": break;
                case "ribbon": PrintRibbon(); break;
                case "click": OnControl<RibbonButton>(rest, b => b.PerformClick()); break;
                case "launcher": OnGroup(rest); break;
                case "select": OnControl<RibbonDropDown>(nameAndValue[0], d => Select(d, value)); break;
                case "type": OnControl<RibbonEditBox>(nameAndValue[0], e => e.PerformTextChange(value)); break;
                case "new": Guarded(() => ((MailItem)Application.CreateItem(Ol.OlItemType.olMailItem)).Display(null)); break;
                case "to": OnMail(m => ((Recipients)m.Recipients).Add(rest, Ol.OlMailRecipientType.olTo)); break;
                case "cc": OnMail(m => ((Recipients)m.Recipients).Add(rest, Ol.OlMailRecipientType.olCC)); break;
                case "bcc": OnMail(m => ((Recipients)m.Recipients).Add(rest, Ol.OlMailRecipientType.olBCC)); break;
                case "subject": OnMail(m => m.Subject = rest); break;
                case "attach": OnMail(m => ((Attachments)m.Attachments).Files.Add(rest)); break;
                case "send": OnMail(Send); break;
                case "quit": Guarded(AddIn.Stop); return false;
                default: output.WriteLine("unknown command: " + command); break;
            }
            return true;
        }

        private void PrintRibbon()
        {
            foreach (RibbonGroup group in Groups)
            {
                output.WriteLine(group.Name + " \"" + group.Label + "\"" + (group.DialogLauncher != null ? " [launcher]" : ""));
                foreach (RibbonControl control in group.Items)
                {
                    string state = "  " + control.Name + " \"" + control.Label + "\" "
                        + (control.Enabled ? "enabled" : "disabled") + ", " + (control.Visible ? "visible" : "hidden");
                    if (control is RibbonToggleButton toggle)
                        state += ", " + (toggle.Checked ? "checked" : "unchecked");
                    if (control is RibbonDropDown dropDown)
                        state += ", selected: " + dropDown.SelectedItem?.Label + " (of " + string.Join(", ", dropDown.Items.Select(i => i.Label)) + ")";
                    if (control is RibbonEditBox editBox)
                        state += ", text: " + editBox.Text;
                    output.WriteLine(state);
                }
            }
        }

        /// <summary>A hidden or disabled control gets no click from the ribbon, so it is refused.</summary>
        private void OnControl<T>(string name, Action<T> action) where T : RibbonControl
        {
            T control = Groups.SelectMany(g => g.Items).OfType<T>().FirstOrDefault(c => c.Name == name);
            if (control == null)
                output.WriteLine("no such control here: " + name);
            else if (!control.Visible || !control.Enabled)
                output.WriteLine(name + " is " + (control.Visible ? "disabled" : "hidden") + ": the ribbon does not deliver that");
            else
                Guarded(() => action(control));
        }

        private void OnGroup(string name)
        {
            RibbonGroup group = Groups.FirstOrDefault(g => g.Name == name && g.DialogLauncher != null);
            if (group == null)
                output.WriteLine("no group with a dialog launcher here: " + name);
            else
                Guarded(group.PerformDialogLauncherClick);
        }

        private void Select(RibbonDropDown dropDown, string label)
        {
            RibbonDropDownItem item = dropDown.Items.FirstOrDefault(i => i.Label == label);
            if (item == null)
                output.WriteLine(dropDown.Name + " has no item " + label);
            else
                dropDown.PerformSelect(item);
        }

        private void OnMail(Action<MailItem> action)
        {
            if (ActiveWindow is Inspector inspector)
                Guarded(() => action((MailItem)inspector.CurrentItem));
            else
                output.WriteLine("no mail is open: use new, or the add-in's button");
        }

        /// <summary>
        /// Unlike Outlook, which hands a mail that no ItemSend handler cancelled to the account's
        /// transport, sending here only writes out the sender account, the To, Cc and Bcc fields,
        /// the subject, the attachment count and each user property, then closes the compose window
        /// that holds the mail; nothing leaves.
        /// </summary>
        private void Send(MailItem mail)
        {
            if (Application.RaiseItemSend(mail))
            {
                output.WriteLine("send cancelled");
                return;
            }
            Recipients recipients = (Recipients)mail.Recipients;
            output.WriteLine("sent from " + mail.SendUsingAccount?.SmtpAddress);
            output.WriteLine("  To: " + string.Join(", ", recipients.In(Ol.OlMailRecipientType.olTo)));
            output.WriteLine("  Cc: " + string.Join(", ", recipients.In(Ol.OlMailRecipientType.olCC)));
            output.WriteLine("  Bcc: " + string.Join(", ", recipients.In(Ol.OlMailRecipientType.olBCC)));
            output.WriteLine("  Subject: " + mail.Subject);
            output.WriteLine("  Attachments: " + mail.Attachments.Count);
            foreach (UserProperty property in (UserProperties)mail.UserProperties)
                output.WriteLine("  " + property.Name + " = " + property.Value);
            Close(Application.Inspectors.Last(i => i.CurrentItem == mail));
        }

        /// <summary>Closes a compose window with its ribbons.</summary>
        public void Close(Inspector inspector)
        {
            inspector.Ribbons.ForEach(r => r.Dispose());
            Application.Inspectors.Remove(inspector);
        }
    }

    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: OutlookStandIn.exe ACCOUNT_ADDRESS [ACCOUNT_ADDRESS ...]");
                return 1;
            }
            Host host = new Host(args, Console.Out);
            host.Start();
            Console.WriteLine("Outlook stand-in: type ribbon, click, launcher, select, type, new, to, cc, bcc, subject, attach, send or quit.");
            string line;
            while ((line = Console.ReadLine()) != null && host.Execute(line))
            {
            }
            return 0;
        }
    }
}
