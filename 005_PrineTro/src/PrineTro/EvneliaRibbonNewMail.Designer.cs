namespace PrineTro
{
    partial class EvneliaRibbonNewMail : Microsoft.Office.Tools.Ribbon.OfficeRibbon
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public EvneliaRibbonNewMail()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab1 = new Microsoft.Office.Tools.Ribbon.RibbonTab();
            this.KelgroupAdresarmailu = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.editBoxHledej = new Microsoft.Office.Tools.Ribbon.RibbonEditBox();
            this.buttonHledej = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.tab1.SuspendLayout();
            this.KelgroupAdresarmailu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab1.Groups.Add(this.KelgroupAdresarmailu);
            this.tab1.Label = "TabAddIns";
            this.tab1.Name = "tab1";
            // 
            // KelgroupAdresarmailu
            // 
            this.KelgroupAdresarmailu.Items.Add(this.editBoxHledej);
            this.KelgroupAdresarmailu.Items.Add(this.buttonHledej);
            this.KelgroupAdresarmailu.Label = "Adresář kontaktů";
            this.KelgroupAdresarmailu.Name = "KelgroupAdresarmailu";
            // 
            // editBoxHledej
            // 
            this.editBoxHledej.Label = "Kontakt";
            this.editBoxHledej.Name = "editBoxHledej";
            this.editBoxHledej.Text = null;
            // 
            // buttonHledej
            // 
            this.buttonHledej.Label = "Hledej";
            this.buttonHledej.Name = "buttonHledej";
            this.buttonHledej.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.buttonHledej_Click);
            // 
            // EvneliaRibbonNewMail
            // 
            this.Name = "EvneliaRibbonNewMail";
            this.RibbonType = "Microsoft.Outlook.Mail.Compose";
            this.Tabs.Add(this.tab1);
            this.Load += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonUIEventArgs>(this.EvneliaRibbonNewMail_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.KelgroupAdresarmailu.ResumeLayout(false);
            this.KelgroupAdresarmailu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup KelgroupAdresarmailu;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox editBoxHledej;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonHledej;
    }
}
