// Stand-in for Outlook: its object model, as far as the add-in calls it. Accounts are the addresses
// given on the command line; a mail keeps its recipients, attachments and user properties in memory.
// The classes implement this stand-in's copy of the add-in's interop interfaces; Bridge hands them on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;
using Ol = Microsoft.Office.Interop.Outlook;

namespace OutlookStandIn
{
    public class Account : Ol.Account
    {
        public Account(string address) { SmtpAddress = address; }
        public string DisplayName => SmtpAddress;
        public string SmtpAddress { get; }
    }

    public class Accounts : Ol.Accounts
    {
        private readonly List<Account> accounts;

        public Accounts(IEnumerable<string> addresses) { accounts = addresses.Select(a => new Account(a)).ToList(); }

        /// <summary>By 1-based position or by display name; a name no account has throws, as in Outlook.</summary>
        public Ol.Account this[object index]
        {
            get
            {
                if (index is int position)
                    return accounts[position - 1];
                return accounts.FirstOrDefault(a => a.DisplayName == (string)index)
                    ?? throw new ArgumentException("No account is named '" + index + "'.");
            }
        }

        public IEnumerator GetEnumerator() => accounts.GetEnumerator();
    }

    public class NameSpace : Ol.NameSpace
    {
        public NameSpace(Accounts accounts) { Accounts = accounts; }
        public Ol.Accounts Accounts { get; }
    }

    public class UserProperty : Ol.UserProperty
    {
        public UserProperty(string name) { Name = name; }
        public string Name { get; }
        public object Value { get; set; }
    }

    public class UserProperties : Ol.UserProperties
    {
        private readonly List<UserProperty> properties = new List<UserProperty>();

        public Ol.UserProperty Add(string Name, Ol.OlUserPropertyType Type, object AddToFolderFields, object DisplayFormat)
        {
            UserProperty property = (UserProperty)Find(Name, null);
            if (property == null)
                properties.Add(property = new UserProperty(Name));
            return property;
        }

        public Ol.UserProperty Find(string Name, object Custom) => properties.FirstOrDefault(p => p.Name == Name);

        public IEnumerator GetEnumerator() => properties.GetEnumerator();
    }

    public class Recipient : Ol.Recipient
    {
        public Recipient(string address, Ol.OlMailRecipientType type) { Address = address; Type = (int)type; }
        public string Address { get; }
        /// <summary>The recipient's field: To 1, Cc 2, Bcc 3; setting it moves the recipient.</summary>
        public int Type { get; set; }
        public Ol.PropertyAccessor PropertyAccessor => throw new NotSupportedException("The stand-in has no MAPI properties.");
    }

    public class Recipients : Ol.Recipients
    {
        private readonly List<Recipient> recipients = new List<Recipient>();

        public void Add(string address, Ol.OlMailRecipientType type) => recipients.Add(new Recipient(address, type));
        public int Count => recipients.Count;

        public IEnumerable<string> In(Ol.OlMailRecipientType type)
            => recipients.Where(r => r.Type == (int)type).Select(r => r.Address);

        /// <summary>True when every recipient's address is an e-mail address.</summary>
        public bool ResolveAll() => recipients.All(r => IsMailAddress(r.Address));

        private static bool IsMailAddress(string address)
        {
            try { return new System.Net.Mail.MailAddress(address).Address == address; }
            catch (FormatException) { return false; }
        }

        public IEnumerator GetEnumerator() => recipients.GetEnumerator();
    }

    public class Attachments : Ol.Attachments
    {
        public List<string> Files { get; } = new List<string>();
        public int Count => Files.Count;
        public IEnumerator GetEnumerator() => Files.GetEnumerator();
    }

    public class MailItem : Ol.MailItem
    {
        private readonly Application application;

        public MailItem(Application application)
        {
            this.application = application;
            SendUsingAccount = application.Session.Accounts[1];
        }

        public Ol.UserProperties UserProperties { get; } = new UserProperties();
        public Ol.Account SendUsingAccount { get; set; }
        public string Subject { get; set; }
        public Ol.Recipients Recipients { get; } = new Recipients();
        public Ol.Attachments Attachments { get; } = new Attachments();

        /// <summary>Opens a compose window for the mail.</summary>
        public void Display(object Modal) => application.Display(this);
    }

    /// <summary>A window of Outlook, with the add-in's ribbons that it shows.</summary>
    public abstract class Window
    {
        public List<RibbonBase> Ribbons { get; } = new List<RibbonBase>();
    }

    public class Explorer : Window, Ol.Explorer
    {
    }

    public class Inspector : Window, Ol.Inspector
    {
        public Inspector(MailItem mail) { CurrentItem = mail; }
        public object CurrentItem { get; }
    }

    public class Application : Ol.Application, IServiceProvider
    {
        public Application(IEnumerable<string> accountAddresses) { Session = new NameSpace(new Accounts(accountAddresses)); }

        public Ol.NameSpace Session { get; }
        public List<Inspector> Inspectors { get; } = new List<Inspector>();
        public event Ol.ApplicationEvents_11_ItemSendEventHandler ItemSend;
        /// <summary>Raised when a compose window opens, so the host can show the add-in's ribbons.</summary>
        public event Action<Inspector> NewInspector;

        public object CreateItem(Ol.OlItemType ItemType)
        {
            if (ItemType != Ol.OlItemType.olMailItem)
                throw new NotSupportedException("The stand-in creates mail items only.");
            return new MailItem(this);
        }

        public void Display(MailItem mail)
        {
            Inspector inspector = new Inspector(mail);
            Inspectors.Add(inspector);
            NewInspector?.Invoke(inspector);
        }

        /// <summary>What Outlook does before an item leaves; true when a handler cancelled.</summary>
        public bool RaiseItemSend(object item)
        {
            bool cancel = false;
            ItemSend?.Invoke(Bridge.ToAddIn(item), ref cancel);
            return cancel;
        }

        /// <summary>The VSTO runtime asks the host for its Application here.</summary>
        public object GetService(Type serviceType) => serviceType.FullName == typeof(Ol.Application).FullName ? Bridge.ToAddIn(this) : null;
    }
}
