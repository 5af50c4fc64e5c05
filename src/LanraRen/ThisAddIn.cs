using System;
using System.Windows.Forms;
using LanraRen.Properties;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace LanraRen
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// The add-in's settings and per-mail choices, created when Outlook starts the add-in.
        /// </summary>
        public GarnoZo AM_Data { get; private set; }

        private void ThisAddIn_Startup(object sender, EventArgs e)
        {
            AM_Data = new GarnoZo();
            Application.ItemSend += new Outlook.ApplicationEvents_11_ItemSendEventHandler(Application_ItemSend);
        }

        private void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
        }

        public void ShowSetup()
        {
            using (SetupForm setupForm = new SetupForm())
            {
                setupForm.ShowDialog();
            }
        }

        /// <summary>
        /// The mark is set before Display, because MailUI reads it when the compose window loads.
        /// </summary>
        public void CreateMailItem(bool eidas)
        {
            Outlook.MailItem mailItem = (Outlook.MailItem)Application.CreateItem(Outlook.OlItemType.olMailItem);
            if (eidas)
                AM_Data.SetEidasActive(mailItem, true);
            else
                AM_Data.SetAmActive(mailItem, true);
            mailItem.Display();
        }

        /// <summary>
        /// Checks a mail marked AM or eIDAS before it leaves: the first failed check shows its
        /// message and cancels the send. A mail that passes gets its Cc/Bcc recipients moved as
        /// the setting says, and keeps its effective language, signature and mandate.
        /// </summary>
        private void Application_ItemSend(object Item, ref bool Cancel)
        {
            Outlook.MailItem mailItem = Item as Outlook.MailItem;
            if (mailItem == null || !(AM_Data.GetAmActive(mailItem) || AM_Data.GetEidasActive(mailItem)))
                return;
            if (!CanSend(mailItem))
            {
                Cancel = true;
                return;
            }
            MoveAdditionalRecipients(mailItem);
            AM_Data.SetLanguage(mailItem, AM_Data.GetLanguage(mailItem));
            AM_Data.SetSignatureActive(mailItem, AM_Data.GetSignatureActive(mailItem));
            AM_Data.SetMandateActive(mailItem, AM_Data.GetMandateActive(mailItem));
        }

        private bool CanSend(Outlook.MailItem mailItem)
        {
            if (String.IsNullOrWhiteSpace(mailItem.Subject))
                return Refuse(Resources.MissingSubject);
            if (mailItem.Recipients.Count == 0 || !mailItem.Recipients.ResolveAll())
                return Refuse(Resources.MissingTo);
            if (mailItem.Attachments.Count == 0)
            {
                if (AM_Data.CanSendMailWithAttachmentRequired)
                    return Refuse(Resources.MissingDocumentRequired);
                if (!AM_Data.CanSendMailSuppressingMissingAttachmentNotification
                    && MessageBox.Show(Resources.MissingDocumentReminderTxt, Resources.MissingDocument,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return false;
            }
            String phoneNumber = AM_Data.Get2FA(mailItem);
            if (AM_Data.TwoFactorAuth && !PhonenumberValidator.isEmptyOrContainsPrefilledContent(phoneNumber)
                && !PhonenumberValidator.validatePhonenumber(phoneNumber))
                return Refuse(Resources.ErrorInvalidPhonenumber);
            return true;
        }

        private static bool Refuse(String message)
        {
            MessageBox.Show(message, Resources.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Cc recipients while Cc is not allowed, and Bcc recipients while Bcc is not allowed, move
        /// to the field the setting names. RecipientOption and OlMailRecipientType number their
        /// members differently, so they are mapped by name.
        /// </summary>
        private void MoveAdditionalRecipients(Outlook.MailItem mailItem)
        {
            Outlook.OlMailRecipientType field;
            switch (AM_Data.AdditionalRecipient)
            {
                case RecipientOption.BCC:
                    field = Outlook.OlMailRecipientType.olBCC;
                    break;
                case RecipientOption.CC:
                    field = Outlook.OlMailRecipientType.olCC;
                    break;
                case RecipientOption.ALL:
                    field = Outlook.OlMailRecipientType.olTo;
                    break;
                default:
                    return;
            }
            foreach (Outlook.Recipient recipient in mailItem.Recipients)
            {
                if ((recipient.Type == (int)Outlook.OlMailRecipientType.olCC && !AM_Data.CcRecipientOption)
                    || (recipient.Type == (int)Outlook.OlMailRecipientType.olBCC && !AM_Data.BccRecipientOption))
                    recipient.Type = (int)field;
            }
        }
    }
}
