using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace LanraRen
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "12.0.0.0")]
    internal sealed class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal MailUI MailUI
        {
            get
            {
            	return this.GetRibbon<MailUI>();
            }
        }
        
        internal MainUI MainUI
        {
            get
            {
            	return this.GetRibbon<MainUI>();
            }
        }

        internal ThisRibbonCollection(RibbonFactory factory)
                : base(factory)
        {
        }

        internal ThisRibbonCollection this[Outlook.Inspector inspector]
        {
            get
            {
                return this.GetRibbonContextCollection<ThisRibbonCollection>(inspector);
            }
        }

        internal ThisRibbonCollection this[Outlook.Explorer explorer]
        {
            get
            {
                return this.GetRibbonContextCollection<ThisRibbonCollection>(explorer);
            }
        }
    }
}
