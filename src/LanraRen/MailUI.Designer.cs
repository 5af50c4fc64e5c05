namespace LanraRen
{
    partial class MailUI : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private System.ComponentModel.IContainer components = null;

        public MailUI()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Microsoft.Office.Tools.Ribbon.RibbonDialogLauncher ribbonDialogLauncher = this.Factory.CreateRibbonDialogLauncher();
            this.tabAMNewMail = this.Factory.CreateRibbonTab();
            this.grpAMNewMail = this.Factory.CreateRibbonGroup();
            this.btnAMActive = this.Factory.CreateRibbonToggleButton();
            this.ddnLanguage = this.Factory.CreateRibbonDropDown();
            this.ddnSignature = this.Factory.CreateRibbonDropDown();
            this.txtTwoFA = this.Factory.CreateRibbonEditBox();
            this.ddnMandate = this.Factory.CreateRibbonDropDown();
            this.tabAMNewMail.SuspendLayout();
            this.grpAMNewMail.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabAMNewMail
            // 
            this.tabAMNewMail.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tabAMNewMail.ControlId.OfficeId = "TabNewMailMessage";
            this.tabAMNewMail.Groups.Add(this.grpAMNewMail);
            this.tabAMNewMail.Label = "TabNewMailMessage";
            this.tabAMNewMail.Name = "tabAMNewMail";
            // 
            // grpAMNewMail
            // 
            this.grpAMNewMail.DialogLauncher = ribbonDialogLauncher;
            this.grpAMNewMail.Items.Add(this.btnAMActive);
            this.grpAMNewMail.Items.Add(this.ddnLanguage);
            this.grpAMNewMail.Items.Add(this.ddnSignature);
            this.grpAMNewMail.Items.Add(this.txtTwoFA);
            this.grpAMNewMail.Items.Add(this.ddnMandate);
            this.grpAMNewMail.Label = global::LanraRen.Properties.Resources.Title;
            this.grpAMNewMail.Name = "grpAMNewMail";
            this.grpAMNewMail.Position = this.Factory.RibbonPosition.BeforeOfficeId("GroupClipboard");
            this.grpAMNewMail.DialogLauncherClick += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.AM_Tab_DialogLauncherClick);
            // 
            // btnAMActive
            // 
            this.btnAMActive.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnAMActive.Label = "";
            this.btnAMActive.Name = "btnAMActive";
            this.btnAMActive.ShowImage = true;
            this.btnAMActive.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.AM_Toggle_Click);
            // 
            // ddnLanguage
            // 
            this.ddnLanguage.Label = global::LanraRen.Properties.Resources.Language;
            this.ddnLanguage.Name = "ddnLanguage";
            this.ddnLanguage.SizeString = "60000000000.";
            this.ddnLanguage.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.ddnLanguage_SelectionChanged);
            // 
            // ddnSignature
            // 
            this.ddnSignature.Label = global::LanraRen.Properties.Resources.Signature;
            this.ddnSignature.Name = "ddnSignature";
            this.ddnSignature.SizeString = "60000000000.";
            this.ddnSignature.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.ddnSignature_SelectionChanged);
            // 
            // txtTwoFA
            // 
            this.txtTwoFA.Label = "2FA";
            this.txtTwoFA.Name = "txtTwoFA";
            this.txtTwoFA.SizeString = "60000000000000";
            this.txtTwoFA.Text = null;
            this.txtTwoFA.TextChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.txtTwoFA_TextChanged);
            // 
            // ddnMandate
            // 
            this.ddnMandate.Label = global::LanraRen.Properties.Resources.Mandate;
            this.ddnMandate.Name = "ddnMandate";
            this.ddnMandate.SizeString = "60000000000.";
            this.ddnMandate.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.ddnMandate_SelectionChanged);
            // 
            // MailUI
            // 
            this.Name = "MailUI";
            this.RibbonType = "Microsoft.Outlook.Mail.Compose";
            this.Tabs.Add(this.tabAMNewMail);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.MailUI_Load);
            this.tabAMNewMail.ResumeLayout(false);
            this.tabAMNewMail.PerformLayout();
            this.grpAMNewMail.ResumeLayout(false);
            this.grpAMNewMail.PerformLayout();
            this.ResumeLayout(false);
        }

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabAMNewMail;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpAMNewMail;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton btnAMActive;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown ddnLanguage;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown ddnSignature;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtTwoFA;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown ddnMandate;
    }
}
