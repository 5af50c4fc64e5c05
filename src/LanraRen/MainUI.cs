/*
 * Sets up the add-in's group on the Outlook main window's Mail tab. Its main button is enabled
 * only while AM_Data exists and reports setup completed. Each button asks the add-in to create a
 * mail item, passing false or true.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;
using Outlook = Microsoft.Office.Interop.Outlook;
using LanraRen.Properties;


namespace LanraRen
{
    public partial class MainUI
    {
        private GarnoZo AM_Data
        {
            get
            {
                return Globals.ThisAddIn.AM_Data;
            }
        }
        /// <summary>
        /// A null AM_Data leaves the main button disabled, and the second button is hidden and
        /// disabled in every case.
        /// </summary>
        private void MainUI_Load(object sender, RibbonUIEventArgs e)
        {
            btnEidas.Visible = false;
            btnAM.Visible = true;
            if(AM_Data != null)
            {
                btnAM.Enabled = AM_Data.SetupCompleted;
            }
            else
            {
                btnAM.Enabled = false;
            }
            btnEidas.Enabled = false;
            grpAM.Label = Resources.Title;
            btnAM.Label = Resources.Title;
            btnAM.Image = Resources.button_am;
            btnAM.ScreenTip = Resources.Title;
            btnAM.SuperTip = Resources.TooltipButtonAM;

            
        }

        /// <summary>
        /// Rereads SetupCompleted after the setup dialog returns, so the button reflects the
        /// result.
        /// </summary>
        private void AM_Tab_DialogLauncherClick(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.ShowSetup();
            btnAM.Enabled = AM_Data.SetupCompleted;
            btnEidas.Enabled = false;
        }

        private void AM_ButtonClick(object sender, RibbonControlEventArgs e)
        {
            
            Globals.ThisAddIn.CreateMailItem(false);
            
        }

        private void EIDAS_ButtonClick(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.CreateMailItem(true);

        }
    }
}
