using System;
using System.Windows.Forms;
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
    }
}
