/*
 * Excel ribbon that loads a definition file into a ClassListExpressions instance and inserts its
 * expressions and pictures at the active cell. Loading from the file name box, or from a template
 * name left in the registry, fills the table and picture drop-downs. Choosing a table fills the
 * expression drop-down, and the search button fills a second list with matching captions from
 * every group. The paste buttons take the chosen item's Tag, which holds the raw expression, and
 * write it wrapped in the template marker into the active cell.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;
using AlmeTix;
using ZalbeTix;
using Microsoft.Win32;
using System.IO;
using System.Drawing;

namespace TelneBex
{
    public partial class EvneliaRibbonExcel : OfficeRibbon
    {
        /// <summary>
        /// One instance is shared by all handlers. Drop-down tags hold indexes into its lists, so
        /// they only apply to the last successful load.
        /// </summary>
        private ClassListExpressions ListExpressions;

        public EvneliaRibbonExcel()
        {
            InitializeComponent();
            ListExpressions = new ClassListExpressions();
        }

        private void buttonPaste_Click(object sender, RibbonControlEventArgs e)
        {
            // Tag holds the Expression of the chosen field, set in
            // dropDownTabulky_SelectionChanged.
            RibbonDropDownItem rdi = dropDownExpressions.SelectedItem;
            if (rdi == null) return;
            string retez = rdi.Tag.ToString();
            PasteToPosition(retez);
        }

        private void PasteToPosition(string retezforpaste)
        {
            retezforpaste = ListExpressions.CreateStringforTemplate(retezforpaste);
            Excel.Range currentPosition = Globals.ThisAddIn.Application.ActiveCell;
            // Writing through FormulaR1C1 replaces the cell content. The wrapped text does not
            // start with '=', so Excel stores it as a constant.
            currentPosition.FormulaR1C1 = retezforpaste;
        }

        private void LoadXml(string cfile)
        {
            // All lists are cleared first, so a file that cannot be found leaves the ribbon empty
            // rather than showing stale entries.
            dropDownExpressions.Items.Clear();
            dropDownFindExpressions.Items.Clear();
            dropDownTabulky.Items.Clear();
            dropDownPictures.Items.Clear();
            string fulltemplatefile;
            // The extension is forced to XML, so a name given without an extension, or with a
            // different one, still looks for the .XML file.
            if (ListExpressions.FullPath(cfile, out fulltemplatefile, "XML", false))
            {
                ListExpressions.ZpracujXML(File.ReadAllText(fulltemplatefile));
                for (int i = 0; i < ListExpressions.Obrazky.Count; i++)
                {
                    RibbonDropDownItem ddi = new RibbonDropDownItem();
                    ddi.Label = ListExpressions.Obrazky[i].AlternativeText;
                    // Tag is the position in Obrazky; position 0 is the placeholder that
                    // dropDownObrazky_SelectionChanged ignores.
                    ddi.Tag = i.ToString();
                    dropDownPictures.Items.Add(ddi);
                }
                for (int i = 0; i < ListExpressions.SeznamPoli.Count; i++)
                {
                    RibbonDropDownItem ddi = new RibbonDropDownItem();
                    ddi.Label = ListExpressions.SeznamPoli[i].Description;
                    ddi.Tag = i.ToString();
                    dropDownTabulky.Items.Add(ddi);
                }
                // Selects the first group, the custom expressions, and calls the handler directly
                // to fill dropDownExpressions. The handler does not use its arguments, so passing
                // nulls is harmless.
                dropDownTabulky.SelectedItemIndex = 0;
                dropDownTabulky_SelectionChanged(null, null);
            }
        }

        private void buttonLoadXml_Click(object sender, RibbonControlEventArgs e)
        {
            string filename = (editBoxFileName.Text ?? "").Trim();
            LoadXml(filename);
        }

        private void dropDownTabulky_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            int index;
            RibbonDropDownItem ddi = dropDownTabulky.SelectedItem;
            if (ddi == null) return;
            // Tag is the index into SeznamPoli set in LoadXml.
            int.TryParse(ddi.Tag.ToString(), out index);
            dropDownExpressions.Items.Clear();
            ClassFields cf = ListExpressions.SeznamPoli[index];
            for (int i = 0; i < cf.Fields.Count; i++)
            {
                ddi = new RibbonDropDownItem();
                ddi.Label = cf.Fields[i].Caption;
                ddi.Tag = cf.Fields[i].Expression;
                dropDownExpressions.Items.Add(ddi);
            }
        }

        private void buttonFind_Click(object sender, RibbonControlEventArgs e)
        {
            dropDownFindExpressions.Items.Clear();
            RibbonDropDownItem ddi;
            // Both sides are lower-cased for a case-insensitive substring match. An empty box
            // matches every field, since Contains of an empty string is true.
            string strfind = (editBoxFindExpression.Text ?? "").ToLower();
            foreach (ClassFields cf in ListExpressions.SeznamPoli)
            {
                foreach (ClassField cfl in cf.Fields)
                {
                    if (cfl.Caption.ToLower().Contains(strfind))
                    {
                        ddi = new RibbonDropDownItem();
                        // The group description is appended because the same caption can appear in
                        // several groups, e.g. "Name (Customers: CUS)".
                        ddi.Label = cfl.Caption + " (" + cf.Description + ")";
                        ddi.Tag = cfl.Expression;
                        dropDownFindExpressions.Items.Add(ddi);
                    }
                }
            }
        }

        private void buttonPasteSearch_Click(object sender, RibbonControlEventArgs e)
        {
            RibbonDropDownItem rdi = dropDownFindExpressions.SelectedItem;
            if (rdi == null) return;
            string retez = rdi.Tag.ToString();
            PasteToPosition(retez);
        }

        private void buttonReadzEvneliaSQL_Click(object sender, RibbonControlEventArgs e)
        {
            // The registry value is a one-shot hand-off. When present it is cached in TemplateDOC
            // and then blanked, so a later click without a new value reloads the cached template.
            string retv = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL", "TemplateDOC", ""));
            if (string.IsNullOrEmpty(retv))
                retv = ListExpressions.TemplateDOC;
            else
            {
                ListExpressions.TemplateDOC = retv;
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL", "TemplateDOC", "");
            }
            if (string.IsNullOrEmpty(retv))
            {
                MessageBox.Show("Nepodařilo se lokalizovat šablonu z EvneliaSQL");
                return;
            }
            LoadXml(retv);
        }

        private void dropDownObrazky_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            // Tag is the index into Obrazky; 0 is the placeholder and inserts nothing.
            int id = int.Parse(dropDownPictures.SelectedItem.Tag.ToString());
            if (id < 1) return;
            Excel.Worksheet activeWorksheet =
                Globals.ThisAddIn.Application.ActiveSheet as Excel.Worksheet;
            string nazev = ListExpressions.Obrazky[id].FileName;
            string AlternativeText= ListExpressions.Obrazky[id].AlternativeText;
            Image img = Image.FromFile(nazev);
            Excel.Range currentPosition = Globals.ThisAddIn.Application.ActiveCell;
            // The picture is pasted through the clipboard, and true keeps it there after the
            // add-in exits. The pasted picture is then the last shape, and Shapes.Item is 1-based,
            // so Count addresses it to set its alternative text.
            Clipboard.SetDataObject(img, true);
            activeWorksheet.Paste(currentPosition);
            activeWorksheet.Shapes.Item(activeWorksheet.Shapes.Count).AlternativeText = AlternativeText;
        }

    }
}
