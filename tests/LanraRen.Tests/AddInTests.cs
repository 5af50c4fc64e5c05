/*
 * Drives the loaded add-in through the shared Outlook host and the Dialogs helper. The tests check
 * that the setup dialog gates the main-window AM button, that OK stores the dialog's fields while
 * Cancel stores nothing, and that the compose ribbon's toggle writes its choices as user
 * properties on the mail. Setup is the common path: it closes compose windows, runs the launcher,
 * fills the first dialog, presses OK, and then hands any later forms to extra steps. The tests
 * share one host and its settings object, so each test sets the values it checks before acting.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using LanraRen.Properties;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

namespace LanraRen.Tests
{
    public class AddInTests
    {
        /// <summary>Opens setup from the main window, fills the dialog and presses OK.</summary>
        private static void Setup(Action<Form> fill, params Action<Form>[] after)
        {
            // Compose windows are closed first so the launcher command acts on the main window.
            Outlook.CloseMails();
            // The fill step gets the first form that opens, the setup dialog, and the after steps
            // get forms that open later, in order; Answer asserts that every step ran.
            Dialogs.Answer(() => Outlook.Run("launcher grpAM"), new Action<Form>[] { form =>
            {
                fill(form);
                // OK is pressed inside the step so the dialog runs its own checks; if a check
                // fails the dialog stays open, and the blank-name test relies on that.
                form.Find<Button>("btnOK").PerformClick();
            } }.Concat(after).ToArray());
        }

        /// <summary>
        /// Makes the second account the default sender, so a mail that uses it can be told apart
        /// from one left on the first account.
        /// </summary>
        private static void SecondAccountAsDefaultSender() => Setup(form =>
        {
            form.Find<TextBox>("txtName").Text = "acme";
            form.Pick("cbxSender", item => item.ToString().Contains("second@example.nl"));
        });

        [Fact]
        public void LoadEnablesTheAmButtonOnlyAfterSetup()
        {
            // An empty customer name leaves setup incomplete, so the main window opens with btnAM
            // disabled and btnEidas hidden.
            Outlook.Settings.CustomerName = "";
            Outlook.CloseMails();
            Outlook.Host.OpenExplorer();
            Assert.False(Outlook.Control<RibbonButton>("btnAM").Enabled);
            Assert.False(Outlook.Control<RibbonButton>("btnEidas").Visible);
            // The click still goes through the host command, and the host's printed output reports
            // that the button is disabled.
            Assert.Contains("btnAM is disabled", Outlook.Run("click btnAM"));

            // A name without a dot is enough to complete setup, and that enables btnAM.
            Setup(form => form.Find<TextBox>("txtName").Text = "acme");
            Assert.True(Outlook.Control<RibbonButton>("btnAM").Enabled);
        }

        [Fact]
        public void SetupStoresTheDialogFieldsOnOk()
        {
            // With the culture starting at nl, choosing en below is a change, and the second step
            // catches the extra form shown after OK.
            Outlook.Settings.PluginCulture = CultureInfo.GetCultureInfo("nl");
            string warning = null;
            Setup(form =>
            {
                form.Find<TextBox>("txtName").Text = "acme.example.com";
                // Language items are tuples of a label and a culture, so the match is made on the
                // culture name.
                form.Pick("cbxLanguage", item => ((Tuple<string, CultureInfo>)item).Item2.Name == "en");
                form.Pick("cbxSender", item => item.ToString().Contains("second@example.nl"));
                // The other combo items are SetupForm.ComboBoxItem and are matched by their Value,
                // not their text.
                form.Pick("cbxAdditionalRecipients", item => RecipientOption.BCC.Equals(((SetupForm.ComboBoxItem)item).Value));
                form.Pick("cbx2FA", item => true.Equals(((SetupForm.ComboBoxItem)item).Value));
                form.Pick("cbx2FAStandardCountryCode", item => "BE".Equals(((SetupForm.ComboBoxItem)item).Value));
            }, restartWarning =>
            {
                warning = restartWarning.Text;
                restartWarning.Close();
            });

            Assert.Equal(Resources.Title, warning);
            GarnoZo settings = Outlook.Settings;
            Assert.Equal("acme", settings.CustomerName);
            // The name splits at its first dot, so acme.example.com becomes customer acme and
            // domain .example.com.
            Assert.Equal(".example.com", settings.Domain);
            Assert.Equal("en", settings.PluginCulture.Name);
            // DefaultSendAddress is read through dynamic so its SmtpAddress can be reached without
            // a compile-time type.
            Assert.Equal("second@example.nl", ((dynamic)settings).DefaultSendAddress.SmtpAddress);
            Assert.Equal(RecipientOption.BCC, settings.AdditionalRecipient);
            Assert.True(settings.TwoFactorAuth);
            Assert.Equal("BE", settings.TwoFactorAuthStandardCountryCode);

            string shown = null;
            // Reopening setup shows the name and domain joined again in the text box, while the
            // stored settings stay split; OK is pressed with the shown text unchanged.
            Setup(form => shown = form.Find<TextBox>("txtName").Text);
            Assert.Equal("acme.example.com", shown);
            Assert.Equal("acme", settings.CustomerName);
            Assert.Equal(".example.com", settings.Domain);
        }

        [Fact]
        public void SetupKeepsABlankNameOpenAndCancelStoresNothing()
        {
            Outlook.Settings.CustomerName = "acme.example.com";
            Outlook.Settings.TwoFactorAuth = false;
            string error = null;
            bool stillOpen = false;
            // A single space counts as blank, so OK does not close the dialog and the second step
            // receives the same form, still open.
            Setup(form => form.Find<TextBox>("txtName").Text = " ", form =>
            {
                // The error text sits in a private ErrorProvider field, which is read by
                // reflection.
                ErrorProvider errors = (ErrorProvider)typeof(SetupForm).GetField("errorProviderName",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                error = errors.GetError(form.Find<TextBox>("txtName"));
                stillOpen = form.Visible;
                // A valid name and a second OK close the dialog so that Answer can finish.
                form.Find<TextBox>("txtName").Text = "acme.example.com";
                form.Find<Button>("btnOK").PerformClick();
            });
            Assert.Equal(Resources.ErrorMissingServer, error);
            Assert.True(stillOpen);

            // Cancel after changing the name and 2FA must leave the values stored earlier
            // untouched.
            Dialogs.Answer(() => Outlook.Run("launcher grpAM"), form =>
            {
                form.Find<TextBox>("txtName").Text = "other.example";
                form.Pick("cbx2FA", item => true.Equals(((SetupForm.ComboBoxItem)item).Value));
                form.Find<Button>("btnCancel").PerformClick();
            });
            Assert.Equal("acme", Outlook.Settings.CustomerName);
            Assert.Equal(".example.com", Outlook.Settings.Domain);
            Assert.False(Outlook.Settings.TwoFactorAuth);
        }

        [Fact]
        public void AmButtonOpensARegisteredMailFromTheDefaultSender()
        {
            SecondAccountAsDefaultSender();
            Outlook.Run("click btnAM");

            // The AM button opens a compose window with the toggle on, the AmActive property set
            // and the sender moved to the default account.
            Assert.True(Outlook.Control<RibbonToggleButton>("btnAMActive").Checked);
            Assert.Equal(true, Outlook.Property("AmActive"));
            Assert.Equal("second@example.nl", Outlook.Mail.SendUsingAccount.SmtpAddress);
        }

        [Fact]
        public void ComposeRibbonStoresTheChoicesOnTheMail()
        {
            SecondAccountAsDefaultSender();
            Outlook.Settings.TwoFactorAuth = true;
            Outlook.Settings.DefaultMandateVisible = true;
            // A mail opened with new starts as an ordinary mail, with the toggle off and no
            // AmActive property.
            Outlook.Run("new");
            Assert.False(Outlook.Control<RibbonToggleButton>("btnAMActive").Checked);
            Assert.Null(Outlook.Property("AmActive"));

            // With the 2FA and mandate settings on, turning the toggle on makes all four extra
            // controls visible.
            Outlook.Run("click btnAMActive");
            Assert.Equal(true, Outlook.Property("AmActive"));
            Assert.All(new[] { "ddnLanguage", "ddnSignature", "txtTwoFA", "ddnMandate" },
                name => Assert.True(Outlook.Control<RibbonControl>(name).Visible));
            Assert.Equal("second@example.nl", Outlook.Mail.SendUsingAccount.SmtpAddress);

            // The English entry's label depends on the plugin culture, so it is found through the
            // item's CultureInfo tag.
            string english = Outlook.Control<RibbonDropDown>("ddnLanguage").Items.First(i => ((CultureInfo)i.Tag).Name == "en").Label;
            Outlook.Run("select ddnLanguage " + english);
            Outlook.Run("select ddnSignature " + Resources.Yes);
            Outlook.Run("type txtTwoFA +32470123456");
            Assert.Equal("en", Outlook.Property("AmLanguage"));
            Assert.Equal(true, Outlook.Property("AmSignature"));
            Assert.Equal("+32470123456", Outlook.Property("Am2FA"));

            // Toggling off stores false rather than removing the property, hides the controls and
            // puts the sender back on the first account.
            Outlook.Run("click btnAMActive");
            Assert.Equal(false, Outlook.Property("AmActive"));
            Assert.All(new[] { "ddnLanguage", "ddnSignature", "txtTwoFA", "ddnMandate" },
                name => Assert.False(Outlook.Control<RibbonControl>(name).Visible));
            Assert.Equal("first@example.nl", Outlook.Mail.SendUsingAccount.SmtpAddress);
        }
    }
}
