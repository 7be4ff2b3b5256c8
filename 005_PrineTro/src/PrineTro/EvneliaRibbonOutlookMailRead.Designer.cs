using System;
using Microsoft.Office.Tools.Ribbon;

namespace PrineTro
{
    partial class EvneliaRibbonOutlookMailRead : OfficeRibbon
    {
        private System.ComponentModel.IContainer components = null;

        internal RibbonTab tab1;
        internal RibbonGroup groupReadMail;
        internal RibbonButton buttonSavetoSpravaDokumentu;
        internal RibbonButton buttonSaveToEvidencepošty;
        internal RibbonButton buttonSavetoUdalost;
        internal RibbonGroup groupSet;
        internal RibbonButton buttonAgenda;
        internal RibbonDropDown dropDownAgenda;
        internal RibbonLabel labelAgenda;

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
            this.tab1 = new RibbonTab();
            this.groupReadMail = new RibbonGroup();
            this.buttonSavetoSpravaDokumentu = new RibbonButton();
            this.buttonSaveToEvidencepošty = new RibbonButton();
            this.buttonSavetoUdalost = new RibbonButton();
            this.groupSet = new RibbonGroup();
            this.labelAgenda = new RibbonLabel();
            this.buttonAgenda = new RibbonButton();
            this.dropDownAgenda = new RibbonDropDown();
            this.tab1.SuspendLayout();
            this.groupReadMail.SuspendLayout();
            this.groupSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = RibbonControlIdType.Office;
            this.tab1.Groups.Add(this.groupReadMail);
            this.tab1.Groups.Add(this.groupSet);
            this.tab1.Label = "TabAddIns";
            this.tab1.Name = "tab1";
            // 
            // groupReadMail
            // 
            this.groupReadMail.Items.Add(this.buttonSavetoSpravaDokumentu);
            this.groupReadMail.Items.Add(this.buttonSaveToEvidencepošty);
            this.groupReadMail.Items.Add(this.buttonSavetoUdalost);
            this.groupReadMail.Label = "EvneliaSQL konektor";
            this.groupReadMail.Name = "groupReadMail";
            // 
            // buttonSavetoSpravaDokumentu
            // 
            this.buttonSavetoSpravaDokumentu.Label = "Uložit do Správy dokumentů";
            this.buttonSavetoSpravaDokumentu.Name = "buttonSavetoSpravaDokumentu";
            this.buttonSavetoSpravaDokumentu.Click += new EventHandler<RibbonControlEventArgs>(this.buttonSavetoSpravaDokumentu_Click);
            // 
            // buttonSaveToEvidencepošty
            // 
            this.buttonSaveToEvidencepošty.Label = "Uložit do Evidence pošty";
            this.buttonSaveToEvidencepošty.Name = "buttonSaveToEvidencepošty";
            this.buttonSaveToEvidencepošty.Click += new EventHandler<RibbonControlEventArgs>(this.buttonSaveToEvidencepošty_Click);
            // 
            // buttonSavetoUdalost
            // 
            this.buttonSavetoUdalost.Label = "Uložit do Událostí";
            this.buttonSavetoUdalost.Name = "buttonSavetoUdalost";
            this.buttonSavetoUdalost.Click += new EventHandler<RibbonControlEventArgs>(this.buttonSavetoUdalost_Click);
            // 
            // groupSet
            // 
            this.groupSet.Items.Add(this.labelAgenda);
            this.groupSet.Items.Add(this.buttonAgenda);
            this.groupSet.Items.Add(this.dropDownAgenda);
            this.groupSet.Label = "EvneliaSQL agenda";
            this.groupSet.Name = "groupSet";
            // 
            // labelAgenda
            // 
            this.labelAgenda.Label = " ";
            this.labelAgenda.Name = "labelAgenda";
            // 
            // buttonAgenda
            // 
            this.buttonAgenda.Label = "Změna agendy";
            this.buttonAgenda.Name = "buttonAgenda";
            this.buttonAgenda.Click += new EventHandler<RibbonControlEventArgs>(this.buttonAgenda_Click);
            // 
            // dropDownAgenda
            // 
            this.dropDownAgenda.Label = "Agenda";
            this.dropDownAgenda.Name = "dropDownAgenda";
            this.dropDownAgenda.Visible = false;
            this.dropDownAgenda.SelectionChanged += new EventHandler<RibbonControlEventArgs>(this.dropDownAgenda_SelectionChanged);
            // 
            // EvneliaRibbonOutlookMailRead
            // 
            this.Name = "EvneliaRibbonOutlookMailRead";
            this.RibbonType = "Microsoft.Outlook.Mail.Read";
            this.Tabs.Add(this.tab1);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.groupReadMail.ResumeLayout(false);
            this.groupReadMail.PerformLayout();
            this.groupSet.ResumeLayout(false);
            this.groupSet.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
