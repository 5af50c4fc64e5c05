/*
 * Keeps the add-in's settings in two places: user-wide values as named entries under
 * HKCU\Software\GarnoZo, and per-message choices as Outlook user properties on a MailItem. The
 * constructor opens that registry key, applies the stored or UI-derived culture to the resource
 * strings, and collects the cultures that have resources. Each registry getter returns a fixed
 * default when its entry is absent. Several per-message getters fall back to a registry setting,
 * so a message that was never marked follows the user-wide choice. SetupCompleted, AmAvailable and
 * the recipient options are computed from stored values on every read.
 */
using System;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Globalization;
using LanraRen.Properties;

namespace LanraRen
{
    public class GarnoZo
    {
        /// <summary>
        /// Names of the values stored under the add-in's registry key.
        /// </summary>
        private const string CustomerRegistryKey = "klantnaam";
        private const string LanguageRegistryKey = "taal";
        private const string DomainRegistryKey = "domain";
        private const string NoAttachmentNotificationRegistryKey = "no_attachment_notification";
        private const string AttachmentRequiredRegistryKey = "attachment_required";
        private const string DefaultSendAddressRegistryKey = "default_send_address";
        private const string DigitalSignatureRegistryKey = "digital_signature";
        private const string DefaultMandateRegistryKey = "default_mandate";
        private const string DefaultMandateVisibleRegistryKey = "default_mandate_visible";
        private const string AdditionalRecipientsRegistryKey = "additional_recipients";
        private const string AvailableMailTypesRegistryKey = "available_mail_types";
        private const string TwoFactorAuthRegistryKey = "two_factor_auth";
        private const string TwoFactorAuthStandardCountryCodeRegistryKey = "two_factor_auth_standard_countrycode";

        /// <summary>
        /// Names of the user properties written onto individual mail items.
        /// </summary>
        private const string PROP_AMACTIVE = "AmActive";
        private const string PROP_EIDASACTIVE = "AmEidasActive";
        private const string PROP_SIGNATURE = "AmSignature";
        private const string PROP_2FA = "Am2FA";
        private const string PROP_LANG = "AmLanguage";
        private const string PROP_MANDATE = "AmMandate";

        private RegistryKey Register;

        /// <summary>
        /// Opens the key, creating it if needed, before anything reads settings; PluginCulture and
        /// the other properties depend on Register being set.
        /// </summary>
        public GarnoZo()
        {
            Register = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("GarnoZo");
            Resources.Culture = this.PluginCulture;
            this.AvailableCultures = this.FindAvailableCultures();
        }

        /// <summary>
        /// Returns def only when the mail has no user property of this name, so each getter's
        /// default applies just to mails never set. The dynamic result is converted to the caller's
        /// declared return type at run time.
        /// </summary>
        private dynamic Get(MailItem mailItem, String key, Object def)
        {
            UserProperty up = mailItem.UserProperties.Find(key);
            if (up != null)
                return up.Value;
            else
                return def;
        }
        /// <summary>
        /// Stores the value in a mail user property of the given Outlook type; the matching getter
        /// reads it back by the same name.
        /// </summary>
        private void Set(MailItem mailItem, String key, OlUserPropertyType type, Object value)
        {
            UserProperty up = mailItem.UserProperties.Find(key);
            if (up != null)
                up.Value = value;
            up = mailItem.UserProperties.Add(key, type);
            up.Value = value;
        }

        public Boolean GetAmActive(MailItem mailItem)
        {
            return Get(mailItem, PROP_AMACTIVE, false);
        }
        public void SetAmActive(MailItem mailItem, Boolean active)
        {
            Set(mailItem, PROP_AMACTIVE, OlUserPropertyType.olYesNo, active);
        }
        public Boolean GetEidasActive(MailItem mailItem)
        {
            return Get(mailItem, PROP_EIDASACTIVE, false);
        }
        public void SetEidasActive(MailItem mailItem, Boolean active)
        {
            Set(mailItem, PROP_EIDASACTIVE, OlUserPropertyType.olYesNo, active);
        }
        public Boolean GetSignatureActive(MailItem mailItem)
        {
            // An unmarked mail takes the user-wide DigitalSignature setting from the registry.
            return Get(mailItem, PROP_SIGNATURE, DigitalSignature);
        }
        public void SetSignatureActive(MailItem mailItem, Boolean active)
        {
            Set(mailItem, PROP_SIGNATURE, OlUserPropertyType.olYesNo, active);
        }
        public Boolean GetMandateActive(MailItem mailItem)
        {
            // An unmarked mail takes the user-wide DefaultMandate setting from the registry.
            return Get(mailItem, PROP_MANDATE, DefaultMandate);
        }
        public void SetMandateActive(MailItem mailItem, Boolean active)
        {
            Set(mailItem, PROP_MANDATE, OlUserPropertyType.olYesNo, active);
        }
        public String GetLanguage(MailItem mailItem)
        {
            // An unmarked mail takes the plugin culture's two-letter code; for example, a culture
            // of "nl" gives "nl".
            return Get(mailItem, PROP_LANG, PluginCulture.TwoLetterISOLanguageName);
        }
        public void SetLanguage(MailItem mailItem, String languageCode)
        {
            Set(mailItem, PROP_LANG, OlUserPropertyType.olText, languageCode);
        }
        public String Get2FA(MailItem mailItem)
        {
            // An empty string stands for no phone number stored on the mail.
            return Get(mailItem, PROP_2FA, "");
        }
        public void Set2FA(MailItem mailItem, String phoneNumber)
        {
            Set(mailItem, PROP_2FA, OlUserPropertyType.olText, phoneNumber);
        }

        /// <summary>
        /// Stored as the enum member's name; a missing entry gives NONE, and text that names no
        /// member makes Enum.Parse throw ArgumentException.
        /// </summary>
        public RecipientOption AdditionalRecipient
        {
            get
            {
                Object value = Register.GetValue(AdditionalRecipientsRegistryKey);
                if (value == null)
                    return RecipientOption.NONE;
                return (RecipientOption)Enum.Parse(typeof(RecipientOption), value.ToString());
            }
            set
            {
                Register.SetValue(AdditionalRecipientsRegistryKey, value.ToString());
            }
        }

        /// <summary>
        /// A missing entry reads as an empty string.
        /// </summary>
        public String CustomerName
        {
            get
            {
                Object value = Register.GetValue(CustomerRegistryKey);
                if (value == null)
                    return String.Empty;
                return (String)value;
            }
            set
            {
                // Setting the name also overwrites Domain. For example, "acme.nl" stores name
                // "acme" and domain ".nl"; a blank value stores two empty strings, which makes
                // SetupCompleted false.
                String[] nameAndDomain = GetNameAndDomain(value);

                this.Domain = nameAndDomain[1];
                Register.SetValue(CustomerRegistryKey, nameAndDomain[0]);
            }
        }


        /// <summary>
        /// RegistryKey.SetValue writes a bool as the text "True" or "False", which
        /// Convert.ToBoolean parses back; other text makes Convert.ToBoolean throw FormatException.
        /// </summary>
        public Boolean DigitalSignature
        {
            get
            {
                Object value = Register.GetValue(DigitalSignatureRegistryKey);
                if (value == null)
                    return false;
                return Convert.ToBoolean(value);
            }
            set
            {
                Register.SetValue(DigitalSignatureRegistryKey, value);
            }
        }

        /// <summary>
        /// Also the default for GetMandateActive on mails that have no mandate property.
        /// </summary>
        public Boolean DefaultMandate
        {
            get
            {
                Object value = Register.GetValue(DefaultMandateRegistryKey);
                if (value == null)
                    return false;
                return Convert.ToBoolean(value);
            }
            set
            {
                Register.SetValue(DefaultMandateRegistryKey, value);
            }
        }

        public Boolean DefaultMandateVisible
        {
            get
            {
                Object value = Register.GetValue(DefaultMandateVisibleRegistryKey);
                if (value == null)
                    return false;
                return Convert.ToBoolean(value);
            }
            set
            {
                Register.SetValue(DefaultMandateVisibleRegistryKey, value);
            }
        }

        /// <summary>
        /// Stored as the enum member's name. A missing entry gives AM, so by default AmAvailable is
        /// true and EidasAvailable is false.
        /// </summary>
        public MailType AvailableMailTypes
        {
            get
            {
                Object value = Register.GetValue(AvailableMailTypesRegistryKey);
                if (value == null)
                    return MailType.AM;
                return (MailType)Enum.Parse(typeof(MailType), value.ToString());
            }
            set
            {
                Register.SetValue(AvailableMailTypesRegistryKey, value.ToString());
            }
        }

        public Boolean TwoFactorAuth
        {
            get
            {
                Object value = Register.GetValue(TwoFactorAuthRegistryKey);
                if (value == null)
                    return false;
                return Convert.ToBoolean(value);
            }
            set
            {
                Register.SetValue(TwoFactorAuthRegistryKey, value);
            }
        }

        /// <summary>
        /// A missing entry reads as an empty string; the setter passes the text straight to the
        /// registry.
        /// </summary>
        public string TwoFactorAuthStandardCountryCode
        {
            get
            {
                Object value = Register.GetValue(TwoFactorAuthStandardCountryCodeRegistryKey);
                if (value == null)
                    return String.Empty;
                return (String)value;
            }
            set
            {
                Register.SetValue(TwoFactorAuthStandardCountryCodeRegistryKey, value);
            }
        }

        public Account DefaultSendAddress
        {
            get
            {
                Object value = Register.GetValue(DefaultSendAddressRegistryKey);
                if (value == null || value.Equals(string.Empty))
                    return null;
                // Looks up the account by the display name stored by the setter; a missing or
                // empty value gives null without touching Outlook.
                return Globals.ThisAddIn.Application.Session.Accounts[value.ToString()];
            }
            set
            {
                // Null is stored as an empty string, not as a missing value; the getter reads it
                // back as null.
                String accountDisplayName = value != null ? value.DisplayName : string.Empty;
                Register.SetValue(DefaultSendAddressRegistryKey, accountDisplayName);
            }
        }

        /// <summary>
        /// Without a stored language, the UI culture is used if it is neutral, otherwise its
        /// parent; for example, nl-NL gives nl.
        /// </summary>
        public CultureInfo PluginCulture
        {
            get
            {
                try
                {
                    Object value = Register.GetValue(LanguageRegistryKey);
                    if (value == null)
                    {
                        if (CultureInfo.CurrentUICulture.IsNeutralCulture)
                        {
                            return CultureInfo.CurrentUICulture;
                        }
                        else
                        {
                            return CultureInfo.CurrentUICulture.Parent;
                        }
                    }
                    else
                    {
                        // An unknown stored name throws CultureNotFoundException, which the catch
                        // below turns into the same UI-based fallback.
                        return CultureInfo.GetCultureInfo(value.ToString());
                    }

                }
                catch
                {
                    if (CultureInfo.CurrentUICulture.IsNeutralCulture)
                    {
                        return CultureInfo.CurrentUICulture;
                    }
                    else
                    {
                        return CultureInfo.CurrentUICulture.Parent;
                    }
                }
            }
            set
            {
                // Stores the culture's Name, such as "nl", which GetCultureInfo above accepts on
                // the next read.
                Register.SetValue(LanguageRegistryKey, value.Name);
            }
        }

        public Boolean SetupCompleted
        {
            get
            {
                // Domain never returns null, so this is false until a non-empty domain is stored,
                // for example through the CustomerName setter.
                return this.Domain != null && this.Domain.Length > 0;
            }
        }

        public String Domain
        {
            get
            {
                object value = Register.GetValue(DomainRegistryKey);
                if (value == null)
                    return String.Empty;
                return (String)value;
            }
            set
            {
                Register.SetValue(DomainRegistryKey, value);
            }
        }

        public Boolean CanSendMailWithAttachmentRequired
        {
            get
            {
                Object value = Register.GetValue(AttachmentRequiredRegistryKey);
                // An empty string and a missing entry both count as not set.
                if (value == null || value.Equals(string.Empty))
                    return false; //default to existing behaviour.
                return Convert.ToBoolean(value);
            }
            set
            {
                Register.SetValue(AttachmentRequiredRegistryKey, value);
            }
        }

        public Boolean CanSendMailSuppressingMissingAttachmentNotification
        {
            get
            {
                Object value = Register.GetValue(NoAttachmentNotificationRegistryKey);
                // An empty string and a missing entry both count as not set.
                if (value == null || value.Equals(string.Empty))
                    return false; //default to existing behaviour.
                return Convert.ToBoolean(value);
            }
            set
            {
                Register.SetValue(NoAttachmentNotificationRegistryKey, value);
            }
        }

        public Boolean AmAvailable
        {
            get
            {
                // True for ALL or AM; EIDAS alone gives false.
                return ((this.AvailableMailTypes == MailType.ALL) || (this.AvailableMailTypes == MailType.AM));
            }
        }

        /// <summary>
        /// Holds the iterator from FindAvailableCultures, so the resource lookups run again each
        /// time it is enumerated rather than once in the constructor.
        /// </summary>
        public IEnumerable<CultureInfo> AvailableCultures { get; private set; }

        public bool BccRecipientOption
        {
            get
            {
                // NONE enables both options: with NONE, Bcc and Cc are both true, while BCC
                // enables only this one.
                return this.AdditionalRecipient == RecipientOption.NONE || this.AdditionalRecipient == RecipientOption.BCC;
            }
        }
        public bool CcRecipientOption
        {
            get
            {
                // With NONE, both this and BccRecipientOption are true; CC enables only this one.
                return this.AdditionalRecipient == RecipientOption.NONE || this.AdditionalRecipient == RecipientOption.CC;
            }
        }

        public bool EidasAvailable
        {
            get
            {
                return ((this.AvailableMailTypes == MailType.ALL) || (this.AvailableMailTypes == MailType.EIDAS));
            }
        }


        /// <summary>
        /// Re-applies the stored culture to the resource strings, for use after PluginCulture has
        /// changed.
        /// </summary>
        public void SetupLanguage()
        {
            Resources.Culture = this.PluginCulture;
        }

        /// <summary>
        /// Walks every neutral culture except the invariant one and yields those for which the
        /// resource manager returns a set for that exact culture; tryParents is false, so a culture
        /// is not counted through a parent's resources.
        /// </summary>
        private IEnumerable<CultureInfo> FindAvailableCultures()
        {
            CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.NeutralCultures);
            foreach (var culture in cultures)
            {
                if (!CultureInfo.InvariantCulture.Equals(culture))
                {
                    System.Resources.ResourceSet rs = null;
                    try
                    {
                        rs = Resources.ResourceManager.GetResourceSet(culture, true, false);
                    }
                    catch
                    {
                    }
                    if (rs != null)
                    {
                        yield return culture;
                    }
                }
            }
        }

        /// <summary>
        /// Splits at the first dot, and the domain part keeps the dot: "acme.example.nl" gives
        /// ["acme", ".example.nl"], and ".nl" gives ["", ".nl"]. A name without a dot gets
        /// Resources.DomainNL as its domain, and a null or blank name gives two empty strings.
        /// </summary>
        private string[] GetNameAndDomain(String name)
        {
            string[] nameAndDomain = new string[] { string.Empty, string.Empty};
            if (!String.IsNullOrWhiteSpace(name) && (name.IndexOf('.') != -1))
            {
                nameAndDomain[0] = name.Substring(0, name.IndexOf('.'));
                nameAndDomain[1] = name.Substring(name.IndexOf('.'));
            }
            else if(!String.IsNullOrWhiteSpace(name))
            {
                nameAndDomain[0] = name;
                nameAndDomain[1] = LanraRen.Properties.Resources.DomainNL;
            }

            return nameAndDomain;
        }
    }
}
