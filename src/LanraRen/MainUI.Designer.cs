namespace LanraRen
{
    partial class MainUI : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private System.ComponentModel.IContainer components = null;

        public MainUI()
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
            this.tabAM = this.Factory.CreateRibbonTab();
            this.grpAM = this.Factory.CreateRibbonGroup();
            this.btnAM = this.Factory.CreateRibbonButton();
            this.btnEidas = this.Factory.CreateRibbonButton();
            this.tabAM.SuspendLayout();
            this.grpAM.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabAM
            // 
            this.tabAM.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tabAM.ControlId.OfficeId = "TabMail";
            this.tabAM.Groups.Add(this.grpAM);
            this.tabAM.Label = "TabMail";
            this.tabAM.Name = "tabAM";
            // 
            // grpAM
            // 
            this.grpAM.DialogLauncher = ribbonDialogLauncher;
            this.grpAM.Items.Add(this.btnAM);
            this.grpAM.Items.Add(this.btnEidas);
            this.grpAM.Label = global::LanraRen.Properties.Resources.Title;
            this.grpAM.Name = "grpAM";
            this.grpAM.Position = this.Factory.RibbonPosition.AfterOfficeId("GroupMailNew");
            this.grpAM.DialogLauncherClick += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.AM_Tab_DialogLauncherClick);
            // 
            // btnAM
            // 
            this.btnAM.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnAM.Image = global::LanraRen.Properties.Resources.button_am;
            this.btnAM.Label = global::LanraRen.Properties.Resources.Title;
            this.btnAM.Name = "btnAM";
            this.btnAM.ShowImage = true;
            this.btnAM.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.AM_ButtonClick);
            // 
            // btnEidas
            // 
            this.btnEidas.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnEidas.Enabled = false;
            this.btnEidas.Image = global::LanraRen.Properties.Resources.button_eidas;
            this.btnEidas.Label = "Garnozo Plus";
            this.btnEidas.Name = "btnEidas";
            this.btnEidas.ShowImage = true;
            this.btnEidas.Visible = false;
            this.btnEidas.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.EIDAS_ButtonClick);
            // 
            // MainUI
            // 
            this.Name = "MainUI";
            this.RibbonType = "Microsoft.Outlook.Explorer";
            this.Tabs.Add(this.tabAM);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.MainUI_Load);
            this.tabAM.ResumeLayout(false);
            this.tabAM.PerformLayout();
            this.grpAM.ResumeLayout(false);
            this.grpAM.PerformLayout();
            this.ResumeLayout(false);
        }

        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpAM;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabAM;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAM;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnEidas;
    }
}
