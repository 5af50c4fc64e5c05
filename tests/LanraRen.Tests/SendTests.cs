/*
 * Sends mails through the shared host and checks what the add-in does to them. A complete
 * registered mail goes out with its choices stored and its recipients moved, each failed check
 * cancels the send with a message, and a plain mail is left alone. ComposeRegisteredMail builds
 * the mail with one part left out, and Send runs the send command while Dialogs answers each box
 * the add-in shows. The constructor resets the shared settings before every test.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using LanraRen.Properties;
using Xunit;

namespace LanraRen.Tests
{
    public class SendTests
    {
        public SendTests()
        {
            GarnoZo settings = Outlook.Settings;
            settings.CustomerName = "acme";
            settings.PluginCulture = System.Globalization.CultureInfo.GetCultureInfo("nl");
            settings.AdditionalRecipient = RecipientOption.NONE;
            settings.TwoFactorAuth = false;
            settings.CanSendMailWithAttachmentRequired = false;
            settings.CanSendMailSuppressingMissingAttachmentNotification = false;
            // With DigitalSignature on, the complete mail is sent with AmSignature = True.
            settings.DigitalSignature = true;
            settings.DefaultMandate = false;
        }

        /// <summary>A registered mail made with the compose ribbon's toggle, complete but for the part named.</summary>
        private static void ComposeRegisteredMail(string without = null)
        {
            Outlook.CloseMails();
            Outlook.Run("new");
            Outlook.Run("click btnAMActive");
            // The case "address" still fills To, but with text that is not an address, so both it
            // and "recipient" end in MissingTo.
            if (without != "recipient")
                Outlook.Run(without == "address" ? "to not an address" : "to someone@example.com");
            if (without != "subject")
                Outlook.Run("subject Contract");
            if (without != "attachment")
                Outlook.Run("attach contract.pdf");
        }

        /// <summary>Sends the open mail; each dialog the add-in shows goes to the next answer.</summary>
        private static string Send(params Action<Form>[] answers)
        {
            string output = null;
            // The output is captured inside the trigger because Run returns only after the modal
            // dialogs have been answered.
            Dialogs.Answer(() => output = Outlook.Run("send"), answers);
            return output;
        }

        private static Action<Form> Read(Action<string> message) => form =>
        {
            // The message box keeps its text in a private msgbox_text field, which is read by
            // reflection; closing the box lets the send finish as cancelled.
            message((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
            form.Close();
        };

        [Fact]
        public void CompleteRegisteredMailGoesOutWithItsRecipientsMovedAndChoicesStored()
        {
            // With BCC as the additional-recipient option, a registered mail's Cc entries move to
            // Bcc on sending, which leaves Cc empty.
            Outlook.Settings.AdditionalRecipient = RecipientOption.BCC;
            ComposeRegisteredMail();
            Outlook.Run("cc copy@example.com");

            string sent = Send();
            Assert.Contains("  To: someone@example.com", sent);
            Assert.Contains("  Cc: " + Environment.NewLine, sent);
            Assert.Contains("  Bcc: copy@example.com", sent);
            // The value nl comes from the plugin culture set in the constructor, because the
            // language drop-down was never changed.
            Assert.Contains("  AmLanguage = nl", sent);
            Assert.Contains("  AmSignature = True", sent);
            Assert.Contains("  AmMandate = False", sent);
        }

        [Theory]
        [InlineData("subject", "MissingSubject")]
        [InlineData("recipient", "MissingTo")]
        [InlineData("address", "MissingTo")]
        [InlineData("attachment", "MissingDocumentRequired")]
        public void EachFailedCheckCancelsWithItsMessage(string missing, string messageKey)
        {
            // Requiring an attachment turns a missing one into an error, not the question asked in
            // MissingAttachmentQuestionDecides.
            Outlook.Settings.CanSendMailWithAttachmentRequired = true;
            ComposeRegisteredMail(missing);
            string message = null;

            Assert.Equal("send cancelled" + Environment.NewLine, Send(Read(text => message = text)));
            // The expected text is looked up by its key in the resource culture, so the test holds
            // for whichever language the resources use.
            Assert.Equal(Resources.ResourceManager.GetString(messageKey, Resources.Culture), message);
        }

        [Fact]
        public void PlainMailGoesOutUntouched()
        {
            Outlook.Settings.AdditionalRecipient = RecipientOption.BCC;
            Outlook.CloseMails();
            Outlook.Run("new");
            Outlook.Run("cc copy@example.com");

            string sent = Send();
            Assert.Contains("  Cc: copy@example.com", sent);
            // A mail with the toggle off gets no Am properties, and its Cc stays in place despite
            // the BCC option.
            Assert.DoesNotContain("Am", sent);
        }

        [Theory]
        [InlineData(DialogResult.Yes, "sent from")]
        [InlineData(DialogResult.No, "send cancelled")]
        public void MissingAttachmentQuestionDecides(DialogResult answer, string outcome)
        {
            ComposeRegisteredMail("attachment");
            string question = null;

            Assert.StartsWith(outcome, Send(form =>
            {
                question = form.Text;
                // Setting DialogResult closes the modal question with that answer: Yes lets the
                // mail go out and No cancels it.
                form.DialogResult = answer;
            }));
            Assert.Equal(Resources.MissingDocument, question);
        }

        [Fact]
        public void MissingAttachmentIsNotAskedWhenSuppressed()
        {
            Outlook.Settings.CanSendMailSuppressingMissingAttachmentNotification = true;
            ComposeRegisteredMail("attachment");

            Assert.StartsWith("sent from", Send());
        }

        [Fact]
        public void TwoFactorNumberMustBeValidUnlessOnlyTheCallingCode()
        {
            Outlook.Settings.TwoFactorAuth = true;
            ComposeRegisteredMail();
            // The value +3212 is more than a bare calling code, so it is validated and rejected.
            Outlook.Run("type txtTwoFA +3212");
            string message = null;
            Assert.Equal("send cancelled" + Environment.NewLine, Send(Read(text => message = text)));
            Assert.Equal(Resources.ErrorInvalidPhonenumber, message);

            // With only the calling code left, the field counts as empty and the mail goes out.
            Outlook.Run("type txtTwoFA +32");
            Assert.StartsWith("sent from", Send());
        }
    }
}
