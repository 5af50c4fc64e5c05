/*
 * Runs the add-in's group in an Outlook compose window. It fills the language, signature and
 * mandate dropdowns and the 2FA box from the shared AM_Data settings, and writes each user change
 * back to AM_Data, keyed by the open MailItem. MailUI_Load must run first, because it captures the
 * MailItem that every handler passes on. UpdateButtonStatus recomputes the toggle and which inputs
 * show, and ResetSender matches the sending account to the toggle.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;
using Outlook = Microsoft.Office.Interop.Outlook;
using System;
using LanraRen.Properties;
using System.Linq;
using System.Globalization;
using System.Drawing;

namespace LanraRen
{
    public partial class MailUI
    {
        public delegate void InspectorCloseEventHandler();

        private Outlook.Inspector outlookInspector = null;

        /// <summary>
        /// Set in MailUI_Load from the Inspector context. It is the key for every per-message
        /// AM_Data call, and it stays null if there is no Inspector or the item is not a MailItem.
        /// </summary>
        private Outlook.MailItem mailItem = null;

        private Outlook.InspectorEvents_10_CloseEventHandler inspectorCloseEventHandler = null;


        public bool AM_ToggleChecked
        {
            get
            {
                return btnAMActive.Checked;
            }
        }

        /// <summary>
        /// Yields null instead of throwing if the selected Tag is not a CultureInfo;
        /// LoadLanguageDropdownItems tags each item with its culture.
        /// </summary>
        public CultureInfo AM_Taal
        {
            get
            {
                return ddnLanguage.SelectedItem.Tag as CultureInfo;
            }
        }

        /// <summary>
        /// Unboxes the selected item's Tag, so it needs a selection whose Tag is one of the
        /// true/false values set by LoadSignatureDropdownItems; the mandate property below works
        /// the same way.
        /// </summary>
        public bool AM_Handtekening
        {
            get
            {
                return (bool)ddnSignature.SelectedItem.Tag;
            }
        }
        public bool AM_Mandate
        {
            get
            {
                return (bool)ddnMandate.SelectedItem.Tag;
            }
        }

        public string AM_2FA 
        {
            get
            {
                return txtTwoFA.Text;
            }
        }
        

        private GarnoZo AM_Data
        {
            get
            {
                return Globals.ThisAddIn.AM_Data;
            }
        }

        /// <summary>
        /// Order matters here: Checked is derived from the Enabled value just set, and every
        /// visibility rule reads Checked. With SetupCompleted false, the toggle is disabled and
        /// forced unchecked, so all four inputs hide whatever the message stored. With it true,
        /// Checked follows GetAmActive(mailItem), and the 2FA box and mandate dropdown also need
        /// their own AM_Data flags.
        /// </summary>
        private void UpdateButtonStatus()
        {
            btnAMActive.Enabled = AM_Data.SetupCompleted;
            btnAMActive.Checked = btnAMActive.Enabled && mailItem != null && AM_Data.GetAmActive(mailItem);
            ddnLanguage.Visible = btnAMActive.Checked;
            ddnSignature.Visible = btnAMActive.Checked;
            txtTwoFA.Visible = btnAMActive.Checked && Globals.ThisAddIn.AM_Data.TwoFactorAuth;
            ddnMandate.Visible = btnAMActive.Checked && Globals.ThisAddIn.AM_Data.DefaultMandateVisible;

            var labelText = Resources.Title;
            var tooltipText = Resources.TooltipButtonAM;

            btnAMActive.Image = Resources.button_am;
            btnAMActive.Label = labelText;
            btnAMActive.ScreenTip = labelText;
            btnAMActive.SuperTip = tooltipText;
            btnAMActive.ShowImage = true;
        }

        private void MailUI_Load(object sender, RibbonUIEventArgs e)
        {
            btnAMActive.Enabled = false;
            btnAMActive.Checked = false;
            btnAMActive.Label = Resources.Title;

            txtTwoFA.Visible = Globals.ThisAddIn.AM_Data.TwoFactorAuth;
            txtTwoFA.Label = Resources.TwoFactorAuth;

            // Prefills the default country's calling code, a value that
            // PhonenumberValidator.isEmptyOrContainsPrefilledContent treats like an empty entry.
            if (Globals.ThisAddIn.AM_Data.TwoFactorAuth)
            {
                txtTwoFA.Text = CountryCallingCode.GetCallingCodeOfCountry(Globals.ThisAddIn.AM_Data.TwoFactorAuthStandardCountryCode);
            }
            
            ddnMandate.Visible = Globals.ThisAddIn.AM_Data.DefaultMandateVisible;
            ddnLanguage.Label = Resources.Language;
            // Dutch gets the short signature label, with the full wording moved into the tips.
            if (Globals.ThisAddIn.AM_Data.PluginCulture.TwoLetterISOLanguageName == "nl")
            {
                ddnSignature.Label = Resources.SignatureShort;
                ddnSignature.SuperTip = Resources.SignatureDescription;
                ddnSignature.ScreenTip = Resources.Signature;
            }
            else
            {
                ddnSignature.Label = Resources.Signature;
            }
            grpAMNewMail.Label = Resources.Title;
            LoadLanguageDropdownItems();
            LoadSignatureDropdownItems();
            LoadMandateDropdownItems();
            // Without an Inspector, mailItem stays null and the toggle keeps the disabled state
            // set above.
            if (Context is Outlook.Inspector)
            {
                outlookInspector = Context as Outlook.Inspector;
                mailItem = outlookInspector.CurrentItem as Outlook.MailItem;
                UpdateButtonStatus();
                ResetSender();
            }
        }

       
        /// <summary>
        /// When Click fires, Checked already holds the user's new value, and that value is stored
        /// for this message. ResetSender runs before UpdateButtonStatus, so it sees that value, and
        /// UpdateButtonStatus then rereads the stored state.
        /// </summary>
        private void AM_Toggle_Click(object sender, RibbonControlEventArgs e)
        {
            AM_Data.SetAmActive(mailItem, btnAMActive.Checked);
            ddnLanguage.Enabled = btnAMActive.Checked;
            txtTwoFA.Enabled = btnAMActive.Checked;
            ResetSender();
            UpdateButtonStatus();
        }

        private void AM_Tab_DialogLauncherClick(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.ShowSetup();
            UpdateButtonStatus();
        }

        /// <summary>
        /// Clearing first stops repeated loads from duplicating items. The item whose CultureInfo
        /// Tag equals PluginCulture is selected; First throws InvalidOperationException if no
        /// available culture matches.
        /// </summary>
        private void LoadLanguageDropdownItems()
        {
            ddnLanguage.Items.Clear();

            foreach (var taal in AM_Data.AvailableCultures.Select(c => CreateNewDropDownItem(CreateLabelForCulture(c), c)
            ))
            {
                ddnLanguage.Items.Add(taal);
            }

            RibbonDropDownItem newSelectedItem = ddnLanguage.Items.Where(taal => AM_Data.PluginCulture.Equals(taal.Tag)).First();
            ddnLanguage.SelectedItem = newSelectedItem;
        }

        /// <summary>
        /// Builds a fixed Yes/No pair tagged true/false and selects the one equal to
        /// DigitalSignature; First throws if neither matches. The mandate loader follows the same
        /// pattern with DefaultMandate.
        /// </summary>
        private void LoadSignatureDropdownItems()
        {
            ddnSignature.Items.Clear();

            RibbonDropDownItem digitalehandtekeningJa = CreateNewDropDownItem(Resources.Yes, true);
            RibbonDropDownItem digitalehandtekeningNee = CreateNewDropDownItem(Resources.No, false);


            ddnSignature.Items.Add(digitalehandtekeningJa);
            ddnSignature.Items.Add(digitalehandtekeningNee);

            RibbonDropDownItem huidigeHandtekeningItem = ddnSignature.Items.Where(digitalehandtekening => AM_Data.DigitalSignature.Equals(digitalehandtekening.Tag)).First();
            ddnSignature.SelectedItem = huidigeHandtekeningItem;
        }

        private void LoadMandateDropdownItems()
        {
            ddnMandate.Items.Clear();

            RibbonDropDownItem mandateJa = CreateNewDropDownItem(Resources.Yes, true);
            RibbonDropDownItem mandateNee = CreateNewDropDownItem(Resources.No, false);


            ddnMandate.Items.Add(mandateJa);
            ddnMandate.Items.Add(mandateNee);

            RibbonDropDownItem huidigeMandateItem = ddnMandate.Items.Where(mandate => AM_Data.DefaultMandate.Equals(mandate.Tag)).First();
            ddnMandate.SelectedItem = huidigeMandateItem;
        }

        /// <summary>
        /// Looks up "Lang" plus the upper-case two-letter code, so culture "de" gives key "LangDE".
        /// Lookup exceptions are swallowed, and a missing or blank string falls back to
        /// EnglishName.
        /// </summary>
        private string CreateLabelForCulture(CultureInfo culture)
        {
            string managedLabelForLanguage = null;

            // try a localized language name for the label, if not fall back to the English name of the culture
            try
            {
                managedLabelForLanguage = Resources.ResourceManager.GetString("Lang" + culture.TwoLetterISOLanguageName.ToUpperInvariant(), Resources.Culture);
             }
            catch { }

            if (string.IsNullOrWhiteSpace(managedLabelForLanguage))
            {
                managedLabelForLanguage = culture.EnglishName;
            }

            return managedLabelForLanguage;
        }

        private RibbonDropDownItem CreateNewDropDownItem(string label, object tag)
        {
            var item = Factory.CreateRibbonDropDownItem();
            item.Label = label;
            item.Tag = tag;
            return item;
        }

        /// <summary>
        /// Does nothing without a message or a DefaultSendAddress. Unchecked reverts to
        /// Accounts[1], the first account, because Outlook collections are 1-based.
        /// </summary>
        private void ResetSender()
        {
            if (mailItem != null && Globals.ThisAddIn.AM_Data.DefaultSendAddress != null)
            {
                if (btnAMActive.Checked)
                {
                  
                    mailItem.SendUsingAccount = Globals.ThisAddIn.AM_Data.DefaultSendAddress;
                }
                else
                {
                    mailItem.SendUsingAccount = Globals.ThisAddIn.Application.Session.Accounts[1];
                }
                
            }
        }

        /// <summary>
        /// Each selection handler stores the new value for this message; the language is stored as
        /// its two-letter code, e.g. "nl".
        /// </summary>
        private void ddnLanguage_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            AM_Data.SetLanguage(mailItem, AM_Taal.TwoLetterISOLanguageName);
        }

        private void ddnSignature_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            AM_Data.SetSignatureActive(mailItem, AM_Handtekening);
        }
        
        private void ddnMandate_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            AM_Data.SetMandateActive(mailItem, AM_Mandate);
        }

        private void txtTwoFA_TextChanged(object sender, RibbonControlEventArgs e)
        {
            AM_Data.Set2FA(mailItem, AM_2FA);
        }
    }
}
