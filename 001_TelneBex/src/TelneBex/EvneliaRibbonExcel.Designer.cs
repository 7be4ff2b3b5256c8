using System;
using Microsoft.Office.Tools.Ribbon;

namespace TelneBex
{
    partial class EvneliaRibbonExcel : Microsoft.Office.Tools.Ribbon.OfficeRibbon
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing == true) && (this.components != null)) {
                this.components.Dispose();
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
            this.group1 = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.dropDownTabulky = new Microsoft.Office.Tools.Ribbon.RibbonDropDown();
            this.dropDownExpressions = new Microsoft.Office.Tools.Ribbon.RibbonDropDown();
            this.buttonPaste = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.dropDownPictures = new Microsoft.Office.Tools.Ribbon.RibbonDropDown();
            this.group2 = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.editBoxFindExpression = new Microsoft.Office.Tools.Ribbon.RibbonEditBox();
            this.dropDownFindExpressions = new Microsoft.Office.Tools.Ribbon.RibbonDropDown();
            this.buttonPasteSearch = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.buttonFind = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.group3 = new Microsoft.Office.Tools.Ribbon.RibbonGroup();
            this.editBoxFileName = new Microsoft.Office.Tools.Ribbon.RibbonEditBox();
            this.buttonLoadXml = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.buttonReadzEvneliaSQL = new Microsoft.Office.Tools.Ribbon.RibbonButton();
            this.tab1.SuspendLayout();
            this.group1.SuspendLayout();
            this.group2.SuspendLayout();
            this.group3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab1.Groups.Add(this.group1);
            this.tab1.Groups.Add(this.group2);
            this.tab1.Groups.Add(this.group3);
            this.tab1.Label = "TabAddIns";
            this.tab1.Name = "tab1";
            // 
            // group1
            // 
            this.group1.Items.Add(this.dropDownTabulky);
            this.group1.Items.Add(this.dropDownExpressions);
            this.group1.Items.Add(this.buttonPaste);
            this.group1.Items.Add(this.dropDownPictures);
            this.group1.Label = "Vkládání proměnných do dokumentů s výběrem";
            this.group1.Name = "group1";
            // 
            // dropDownTabulky
            // 
            this.dropDownTabulky.Label = "Tabulky";
            this.dropDownTabulky.Name = "dropDownTabulky";
            this.dropDownTabulky.SelectionChanged += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.dropDownTabulky_SelectionChanged);
            // 
            // dropDownExpressions
            // 
            this.dropDownExpressions.Label = "Proměnné";
            this.dropDownExpressions.Name = "dropDownExpressions";
            // 
            // buttonPaste
            // 
            this.buttonPaste.Label = "Vlož";
            this.buttonPaste.Name = "buttonPaste";
            this.buttonPaste.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.buttonPaste_Click);
            // 
            // dropDownPictures
            // 
            this.dropDownPictures.Label = "Obrázky";
            this.dropDownPictures.Name = "dropDownPictures";
            this.dropDownPictures.SelectionChanged += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.dropDownObrazky_SelectionChanged);
            // 
            // group2
            // 
            this.group2.Items.Add(this.editBoxFindExpression);
            this.group2.Items.Add(this.dropDownFindExpressions);
            this.group2.Items.Add(this.buttonPasteSearch);
            this.group2.Items.Add(this.buttonFind);
            this.group2.Label = "Vkládání proměnných s hledáním";
            this.group2.Name = "group2";
            // 
            // editBoxFindExpression
            // 
            this.editBoxFindExpression.Label = "Hledaný výraz";
            this.editBoxFindExpression.Name = "editBoxFindExpression";
            this.editBoxFindExpression.Text = null;
            // 
            // dropDownFindExpressions
            // 
            this.dropDownFindExpressions.Label = "Výrazy";
            this.dropDownFindExpressions.Name = "dropDownFindExpressions";
            // 
            // buttonPasteSearch
            // 
            this.buttonPasteSearch.Label = "Vlož";
            this.buttonPasteSearch.Name = "buttonPasteSearch";
            this.buttonPasteSearch.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.buttonPasteSearch_Click);
            // 
            // buttonFind
            // 
            this.buttonFind.Label = "Hledej";
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.buttonFind_Click);
            // 
            // group3
            // 
            this.group3.Items.Add(this.editBoxFileName);
            this.group3.Items.Add(this.buttonLoadXml);
            this.group3.Items.Add(this.buttonReadzEvneliaSQL);
            this.group3.Label = "Definice proměnných";
            this.group3.Name = "group3";
            // 
            // editBoxFileName
            // 
            this.editBoxFileName.Label = "Soubor";
            this.editBoxFileName.Name = "editBoxFileName";
            this.editBoxFileName.Text = null;
            // 
            // buttonLoadXml
            // 
            this.buttonLoadXml.Label = "Načti";
            this.buttonLoadXml.Name = "buttonLoadXml";
            this.buttonLoadXml.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.buttonLoadXml_Click);
            // 
            // buttonReadzEvneliaSQL
            // 
            this.buttonReadzEvneliaSQL.Label = "Načti z EvneliaSQL";
            this.buttonReadzEvneliaSQL.Name = "buttonReadzEvneliaSQL";
            this.buttonReadzEvneliaSQL.Click += new System.EventHandler<Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs>(this.buttonReadzEvneliaSQL_Click);
            // 
            // EvneliaRibbonExcel
            // 
            this.Name = "EvneliaRibbonExcel";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab1);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal RibbonTab tab1;
        internal RibbonGroup group1;
        internal RibbonDropDown dropDownTabulky;
        internal RibbonDropDown dropDownExpressions;
        internal RibbonButton buttonPaste;
        internal RibbonGroup group2;
        internal RibbonEditBox editBoxFindExpression;
        internal RibbonDropDown dropDownFindExpressions;
        internal RibbonButton buttonPasteSearch;
        internal RibbonButton buttonFind;
        internal RibbonGroup group3;
        internal RibbonEditBox editBoxFileName;
        internal RibbonButton buttonLoadXml;
        internal RibbonButton buttonReadzEvneliaSQL;
        internal RibbonDropDown dropDownPictures;
    }

    internal class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonReadOnlyCollection
    {
        internal EvneliaRibbonExcel EvneliaRibbonExcel
        {
            get { return this.GetRibbon<EvneliaRibbonExcel>(); }
        }
    }
}
