/*
 * Builds the settings dialog that loads the add-in's stored options from Globals.ThisAddIn.AM_Data
 * into combo boxes and writes them back when the form closes. The constructor fills each box, and
 * those fill methods set SelectedItem, which can fire the 2FA change handlers that enable the
 * country box and show its calling code. StoreOptions is attached both to the name box's
 * Validating event and to FormClosing, so OK saves through closing, while Cancel detaches it first
 * so nothing is saved. A blank name cancels the save and the close, and a language change brings
 * up a restart warning.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;

namespace LanraRen
{
    public partial class SetupForm : Form
    {
        /// <summary>
        /// Pairs display text with a value for the combo boxes that use Items rather than a
        /// DataSource; StoreOptions casts SelectedItem back to this type to read Value.
        /// </summary>
        public class ComboBoxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public ComboBoxItem(string text, object value)
            {
                Text = text;
                Value = value;
            }

            /// <summary>
            /// Returning Text lets the combo box show the label even where DisplayMember is not
            /// applied.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Assigned in the constructor and shown by StoreOptions when the plugin culture changes.
        /// </summary>
        private static string outlookRestartMessage = string.Empty;

        public SetupForm()
        {
            InitializeComponent();
            try
            {
                // The box shows CustomerName followed by Domain, but StoreOptions writes the whole
                // box text back into CustomerName alone.
                txtName.Text = Globals.ThisAddIn.AM_Data.CustomerName + Globals.ThisAddIn.AM_Data.Domain;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.StackTrace);
            }

            // Setup2FAComboBox runs before Setup2FADefaultCallingCodeComboBox, so the country box
            // is already enabled or disabled by the time its own selection fires the handler that
            // fills txt2FACallingCode.
            SetupSignatureComboBox();
            SetupAvailableMailTypesComboBox();
            Setup2FAComboBox();
            SetupLanguageComboBox();
            SetupDefaultSenderComboBox();
            SetupAdditionalRecipientsComboBox();
            Setup2FADefaultCallingCodeComboBox();
            SetupDefaultMandateComboBox();
            SetupDefaultMandateVisibleComboBox();
            

            outlookRestartMessage = Properties.Resources.SetupChangedMsg;

            String version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The form title is the resource title plus the assembly version, for example "Title
            // v.1.2.0.0".
            Text = Properties.Resources.Title + " v." + version;

            lblName.Text = Properties.Resources.LabelCustomer;
            lblLanguage.Text = Properties.Resources.Language;
            lblDefaultSender.Text = Properties.Resources.LabelDefaultSender;
            lblDefaultSignature.Text = Properties.Resources.LabelDefaultSignature;
            lblDefaultMandate.Text = Properties.Resources.LabelDefaultMandate;
            lblDefaultMandateVisible.Text = Properties.Resources.LabelDefaultMandateVisible;
            lblMailTypes.Text = Properties.Resources.LabelMailTypes;
            lbl2FA.Text = Properties.Resources.Label2FA;
            lblAdditionalRecipients.Text = Properties.Resources.LabelAdditionalRecipients;
            lbl2FAStandardCountry.Text = Properties.Resources.Label2FAStandardCountry;
            picLogo.Image = Properties.Resources.header;
            btnOK.Text = Properties.Resources.Ok;
            btnCancel.Text = Properties.Resources.Cancel;

            txtName.SelectAll();
        }

        private void SetTooltipForEidas()
        {
            // Create the ToolTip.
            ToolTip toolTip1 = new ToolTip
            {
                // Set up the delays for the ToolTip.
                AutoPopDelay = 6000,
                InitialDelay = 1000,
                ReshowDelay = 500,
                // Force the ToolTip text to be displayed whether or not the form is active.
                ShowAlways = true
            };

            // Set up the ToolTip text for the mail types label.
            toolTip1.SetToolTip(this.lblMailTypes, Properties.Resources.TooltipButtonEIDAS);
        }

        /// <summary>
        /// Replaces the items with Yes (true) and No (false) and selects the entry that matches
        /// selectedValue; on cbx2FA this selection fires cbx2FA_SelectedIndexChanged.
        /// </summary>
        private void FillYesNoComboBox(ComboBox cb, bool selectedValue)
        {
            cb.Items.Clear();
            ComboBoxItem item = new ComboBoxItem(Properties.Resources.Yes, true);
            ComboBoxItem item2 = new ComboBoxItem(Properties.Resources.No, false);
            cb.Items.Add(item);
            cb.Items.Add(item2);

            cb.DisplayMember = "Text";
            cb.ValueMember = "Value";

            cb.SelectedItem = selectedValue ? item : item2;
        }

        private void SetupSignatureComboBox()
        {
            FillYesNoComboBox(cbxSignature,
                Globals.ThisAddIn.AM_Data.DigitalSignature);
        }

        private void SetupDefaultMandateComboBox()
        {
            FillYesNoComboBox(cbxDefaultMandate,
                Globals.ThisAddIn.AM_Data.DefaultMandate);
        }

        private void SetupDefaultMandateVisibleComboBox()
        {
            FillYesNoComboBox(cbxDefaultMandateVisible,
                Globals.ThisAddIn.AM_Data.DefaultMandateVisible);
        }

        private void Setup2FAComboBox()
        {
            FillYesNoComboBox(cbx2FA,
                Globals.ThisAddIn.AM_Data.TwoFactorAuth);
        }

        /// <summary>
        /// Lists every country code as both text and value and selects the one equal to the stored
        /// TwoFactorAuthStandardCountryCode; if two entries match, the last one is selected.
        /// </summary>
        private void Setup2FADefaultCallingCodeComboBox()
        {
            cbx2FAStandardCountryCode.Items.Clear();

            ComboBoxItem selected2FAStandardCountryComboBoxItem = null;

            foreach (String code in CountryCallingCode.GetCountryCodes())
            {
                ComboBoxItem item = new ComboBoxItem(code, code);
                cbx2FAStandardCountryCode.Items.Add(item);
                if (Globals.ThisAddIn.AM_Data.TwoFactorAuthStandardCountryCode == code)
                {
                    selected2FAStandardCountryComboBoxItem = item;
                }
            }

            // With no match nothing is selected, so the calling-code box stays empty and
            // StoreOptions keeps the previously stored country code.
            if (selected2FAStandardCountryComboBoxItem != null)
            {
                cbx2FAStandardCountryCode.SelectedItem = selected2FAStandardCountryComboBoxItem;
            }
        }

        private void SetupAdditionalRecipientsComboBox()
        {
            cbxAdditionalRecipients.Items.Clear();

            ComboBoxItem itemAll = new ComboBoxItem(Properties.Resources.RecipientOptionAll, RecipientOption.ALL);
            ComboBoxItem itemCc = new ComboBoxItem(Properties.Resources.RecipientOptionCc, RecipientOption.CC);
            ComboBoxItem itemBcc = new ComboBoxItem(Properties.Resources.RecipientOptionBcc, RecipientOption.BCC);
            ComboBoxItem itemNone = new ComboBoxItem(Properties.Resources.RecipientOptionNone, RecipientOption.NONE);

            cbxAdditionalRecipients.Items.Add(itemAll);
            cbxAdditionalRecipients.Items.Add(itemCc);
            cbxAdditionalRecipients.Items.Add(itemBcc);
            cbxAdditionalRecipients.Items.Add(itemNone);
            cbxAdditionalRecipients.DisplayMember = "Text";
            cbxAdditionalRecipients.ValueMember = "Value";

            // Starts on None so an AdditionalRecipient value outside the four listed cases still
            // leaves an entry selected.
            ComboBoxItem selectedRecipientsItem = itemNone;
            switch (Globals.ThisAddIn.AM_Data.AdditionalRecipient)
            {
                case RecipientOption.ALL:
                    selectedRecipientsItem = itemAll;
                    break;
                case RecipientOption.CC:
                    selectedRecipientsItem = itemCc;
                    break;
                case RecipientOption.BCC:
                    selectedRecipientsItem = itemBcc;
                    break;
                case RecipientOption.NONE:
                    selectedRecipientsItem = itemNone;
                    break;
            }
            cbxAdditionalRecipients.SelectedItem = selectedRecipientsItem;
        }

        /// <summary>
        /// Offers a single option, so StoreOptions always writes MailType.AM back.
        /// </summary>
        private void SetupAvailableMailTypesComboBox()
        {
            cbxMailTypes.Items.Clear();

            ComboBoxItem itemAM = new ComboBoxItem(Properties.Resources.MailTypeOptionAm, MailType.AM);
            cbxMailTypes.Items.Add(itemAM);

            cbxMailTypes.DisplayMember = "Text";
            cbxMailTypes.ValueMember = "Value";

            cbxMailTypes.SelectedItem = itemAM;
        }

        /// <summary>
        /// Binds tuples of (title-cased native name, culture); StoreOptions reads the culture back
        /// through SelectedValue, which ValueMember maps to Item2.
        /// </summary>
        private void SetupLanguageComboBox()
        {
            var dataSource = Globals.ThisAddIn.AM_Data.AvailableCultures
                .Select(c => new Tuple<string, CultureInfo>(c.TextInfo.ToTitleCase(c.NativeName), c)).ToArray();
            
            cbxLanguage.DataSource = dataSource;
            cbxLanguage.DisplayMember = "Item1";
            cbxLanguage.ValueMember = "Item2";

            // FindString returns the first item whose text begins with the search text, ignoring
            // case, or -1 when none does, and -1 leaves the language box with no selection.
            cbxLanguage.SelectedIndex = cbxLanguage.FindString(
                Globals.ThisAddIn.AM_Data.PluginCulture.TextInfo
                    .ToTitleCase(Globals.ThisAddIn.AM_Data.PluginCulture.NativeName));
        }

        /// <summary>
        /// Lists the session's Outlook accounts by SMTP address after an empty first entry whose
        /// value is null; storing that entry clears DefaultSendAddress.
        /// </summary>
        private void SetupDefaultSenderComboBox()
        {
            List<Tuple<string, Account>> dataSource = new List<Tuple<string, Account>>();
            // Add empty option at start of the list (this is the default and maps to null)
            dataSource.Add(new Tuple<string, Account>(string.Empty, null));
            foreach (Account a in Globals.ThisAddIn.Application.Session.Accounts)
            {
                dataSource.Add(new Tuple<string, Account>(a.SmtpAddress, a));
            }

            cbxSender.DataSource = dataSource;
            cbxSender.DisplayMember = "Item1";
            cbxSender.ValueMember = "Item2";

            // With no saved address, the first item picked by the DataSource binding stays
            // selected, and that item is the empty entry.
            if (Globals.ThisAddIn.AM_Data.DefaultSendAddress != null)
            {
                cbxSender.SelectedIndex =
                    cbxSender.FindString(Globals.ThisAddIn.AM_Data.DefaultSendAddress.SmtpAddress);
            }
        }

        /// <summary>
        /// Enables validation on the name box before closing, and FormClosing then runs
        /// StoreOptions, where a blank name cancels the close.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            txtName.CausesValidation = true;
            Close();
        }

        /// <summary>
        /// StoreOptions is removed from FormClosing before Close, so AM_Data is not changed and a
        /// blank name cannot keep the dialog open.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            FormClosing -= StoreOptions;
            Close();
        }

        /// <summary>
        /// Fits both the Validating and FormClosing events because FormClosingEventArgs derives
        /// from CancelEventArgs. Setting e.Cancel stops the close or keeps the focus, and the early
        /// return means a blank name writes nothing at all.
        /// </summary>
        private void StoreOptions(object sender, System.ComponentModel.CancelEventArgs e)
        {
            String emptyNameWarning = Properties.Resources.ErrorMissingServer;
            // Read before PluginCulture is overwritten below, so the two can be compared at the
            // end.
            CultureInfo oldLanguage = Globals.ThisAddIn.AM_Data.PluginCulture;
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                e.Cancel = true;
                txtName.SelectAll();
                errorProviderName.SetError(txtName, emptyNameWarning);
                return;
            }

            Globals.ThisAddIn.AM_Data.CustomerName = txtName.Text;
            // PluginCulture is assigned before SetupLanguage is called further down, so
            // SetupLanguage sees the newly chosen culture.
            Globals.ThisAddIn.AM_Data.PluginCulture = (CultureInfo) cbxLanguage.SelectedValue;
            Globals.ThisAddIn.AM_Data.AvailableMailTypes =
                (MailType) ((ComboBoxItem) cbxMailTypes.SelectedItem).Value;
            Globals.ThisAddIn.AM_Data.DefaultSendAddress = (Account) cbxSender.SelectedValue;
            Globals.ThisAddIn.AM_Data.SetupLanguage();
            Globals.ThisAddIn.AM_Data.AdditionalRecipient =
                (RecipientOption) ((ComboBoxItem) cbxAdditionalRecipients.SelectedItem).Value;
            // Each Yes/No item holds a boxed bool, which Convert.ToBoolean unboxes: Yes gives
            // true, No gives false.
            Globals.ThisAddIn.AM_Data.DigitalSignature =
                Convert.ToBoolean(((ComboBoxItem) cbxSignature.SelectedItem).Value);
            Globals.ThisAddIn.AM_Data.DefaultMandate =
                Convert.ToBoolean(((ComboBoxItem) cbxDefaultMandate.SelectedItem).Value);
            Globals.ThisAddIn.AM_Data.DefaultMandateVisible =
                Convert.ToBoolean(((ComboBoxItem) cbxDefaultMandateVisible.SelectedItem).Value);
            Globals.ThisAddIn.AM_Data.TwoFactorAuth =
                Convert.ToBoolean(((ComboBoxItem) cbx2FA.SelectedItem).Value);
            // The country code is stored only when 2FA is on and a country is chosen; otherwise
            // the stored value is left as it was.
            if (Globals.ThisAddIn.AM_Data.TwoFactorAuth && cbx2FAStandardCountryCode.SelectedItem != null)
            {
                Globals.ThisAddIn.AM_Data.TwoFactorAuthStandardCountryCode =
                    (String) ((ComboBoxItem) cbx2FAStandardCountryCode.SelectedItem).Value;
            }

            // The restart warning appears when there was no previous culture or it differs from
            // the new one, for example after switching from Dutch to English.
            if (oldLanguage == null || !oldLanguage.Equals(Globals.ThisAddIn.AM_Data.PluginCulture))
            {
                MessageBox.Show(outlookRestartMessage, Properties.Resources.Title,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Name_Validated(object sender, EventArgs e)
        {
            // Setting an empty string removes the error icon that StoreOptions placed next to the
            // name box.
            errorProviderName.SetError(txtName, string.Empty);
        }

        /// <summary>
        /// Looks up the calling code for the chosen country and shows it in txt2FACallingCode,
        /// which is disabled in the designer and is only filled from here.
        /// </summary>
        private void cbx2FAStandardCountryCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxItem selected2FAStandardCountryComboBoxItem = (ComboBoxItem) cbx2FAStandardCountryCode.SelectedItem;
            txt2FACallingCode.Text =
                CountryCallingCode.GetCallingCodeOfCountry(selected2FAStandardCountryComboBoxItem.Value.ToString());
        }

        /// <summary>
        /// The country box is enabled only while 2FA is set to Yes; it starts out disabled in the
        /// designer.
        /// </summary>
        private void cbx2FA_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxItem selected2FAComboBoxItem = (ComboBoxItem) cbx2FA.SelectedItem;
            cbx2FAStandardCountryCode.Enabled = (bool) selected2FAComboBoxItem.Value;
        }
    }
}
