using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlmeTix;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Win32;
using TelneBex;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace Evnelia.Tests
{
    /// <summary>001 Excel add-in: its ribbon jobs, driven as Excel drives it.</summary>
    public class ExcelTests : IDisposable
    {
        /// <summary>
        /// The add-in reads its server and user paths from this key; the constructor points them at
        /// a fresh folder per test.
        /// </summary>
        const string Key = @"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL";
        const string Xml = @"<ListFields>
  <Description cAlias=""FAKTURY""/>
  <Pictures><Picture AlternativeText=""Logo"" FileName=""logo.png""/></Pictures>
  <Expressions><Expression Caption=""Celkem s DPH"" Expression=""faktury.ncelkem"" FieldType=""N"" Length=""12"" Decimal=""2""/></Expressions>
  <Variables><Variable Caption=""Datum tisku"" Expression=""date()"" FieldType=""D""/></Variables>
  <Tables><Table TableName=""adresa"" Description=""Odběratel""><Field Caption=""Název firmy"" Expression=""adresa.cobchnazev"" FieldType=""C"" Length=""50""/></Table></Tables>
</ListFields>";

        readonly string server = Path.Combine(Path.GetTempPath(), "excel-" + Guid.NewGuid().ToString("N"));
        readonly Excel.Application excel = new Excel.Application();
        readonly Excel.Worksheet sheet;
        readonly EvneliaRibbonExcel ribbon;

        public ExcelTests()
        {
            // The report XML goes under Common\Reports and its pictures under Common\Data\vzory,
            // where loading "FAKTURA" and the logo picture look for them.
            Directory.CreateDirectory(Path.Combine(server, "Common", "Reports"));
            Directory.CreateDirectory(Path.Combine(server, "Common", "Data", "vzory"));
            File.WriteAllText(Path.Combine(server, "Common", "Reports", "FAKTURA.XML"), Xml);
            using (Bitmap logo = new Bitmap(4, 3)) logo.Save(Path.Combine(server, "Common", "Data", "vzory", "logo.png"));
            Registry.SetValue(Key, "ServerPath", server);
            Registry.SetValue(Key, "UserPath", "novak");
            new ZalbeTix.ThisAddIn(excel);
            sheet = (Excel.Worksheet)excel.ActiveSheet;
            ribbon = new EvneliaRibbonExcel();
        }

        public void Dispose() { Directory.Delete(server, true); }

        /// <summary>Runs a ribbon action; each message box it opens is closed, and the boxes' captions are returned.</summary>
        static List<string> Boxes(Action action)
        {
            List<string> captions = new List<string>();
            // This Windows Forms timer ticks only while messages are pumped, which is while a
            // modal box runs its own loop. So each box is caught within about 50 ms of opening,
            // and captions are recorded in opening order.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Copied with ToList because closing a box changes OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        captions.Add(box.Text);
                        // Setting DialogResult ends the box's ShowDialog, so action can continue
                        // past it.
                        box.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }

        static string[] Labels(RibbonDropDown dropDown) { return dropDown.Items.Select(i => i.Label).ToArray(); }

        void Load()
        {
            // The spaces check that the name is trimmed before the file is looked up.
            ribbon.editBoxFileName.Text = " FAKTURA ";
            Assert.Equal(new[] { "AlmeTix" }, Boxes(ribbon.buttonLoadXml.PerformClick));
        }

        [Fact]
        public void LoadByName_FillsGroupsExpressionsAndPictures_NotFoundLeavesThemEmpty()
        {
            Load();
            // Three fixed groups always come first, then one "Description: TableName" entry per
            // Table, so index 3 is the adresa table.
            Assert.Equal(new[] { "Vlastní", "Předdefinované", "Globální proměnné", "Odběratel: adresa" }, Labels(ribbon.dropDownTabulky));
            Assert.Equal(new[] { "Celkem s DPH" }, Labels(ribbon.dropDownExpressions));
            // "(Nevybrán)" is always item 0, so the first Picture is item 1.
            Assert.Equal(new[] { "(Nevybrán)", "Logo" }, Labels(ribbon.dropDownPictures));

            ribbon.editBoxFileName.Text = "CHYBI";
            // An unknown name shows a warning and empties all three lists rather than keeping the
            // previous template's items.
            Assert.Equal(new[] { "Upozornění" }, Boxes(ribbon.buttonLoadXml.PerformClick));
            Assert.Empty(ribbon.dropDownTabulky.Items);
            Assert.Empty(ribbon.dropDownExpressions.Items);
            Assert.Empty(ribbon.dropDownPictures.Items);
        }

        [Fact]
        public void LoadTemplateHandedOverInRegistry_ThenBlanksIt()
        {
            Registry.SetValue(Key, "TemplateDOC", "FAKTURA");
            Assert.Equal(new[] { "AlmeTix" }, Boxes(ribbon.buttonReadzEvneliaSQL.PerformClick));
            Assert.Equal(4, ribbon.dropDownTabulky.Items.Count);
            // The handed-over name is consumed: after loading, the value is left as an empty
            // string.
            Assert.Equal("", Registry.GetValue(Key, "TemplateDOC", null));
        }

        [Fact]
        public void PickGroupAndExpression_PastesPlaceholderIntoActiveCell()
        {
            Load();
            excel.ActiveCell = new Excel.Range(sheet, 2, 3);
            ribbon.dropDownTabulky.Select(3);
            Assert.Equal(new[] { "Název firmy" }, Labels(ribbon.dropDownExpressions));
            ribbon.dropDownExpressions.Select(0);
            ribbon.buttonPaste.PerformClick();
            // A pasted field becomes "[*[" + Expression + "]*]" in the active cell, here row 2,
            // column 3.
            Assert.Equal("[*[adresa.cobchnazev]*]", new Excel.Range(sheet, 2, 3).FormulaR1C1);
        }

        [Fact]
        public void SearchAndPaste()
        {
            Load();
            ribbon.editBoxFindExpression.Text = "DATUM";
            ribbon.buttonFind.PerformClick();
            Assert.Equal(new[] { "Datum tisku (Globální proměnné)" }, Labels(ribbon.dropDownFindExpressions));
            ribbon.dropDownFindExpressions.Select(0);
            ribbon.buttonPasteSearch.PerformClick();
            Assert.Equal("[*[date()]*]", excel.ActiveCell.FormulaR1C1);
        }

        [Fact]
        public void PickPicture_SheetGetsShapeWithAlternativeText()
        {
            Load();
            ribbon.dropDownPictures.Select(1);
            Assert.Equal(1, sheet.Shapes.Count);
            Assert.Equal("Logo", sheet.Shapes.Item(1).AlternativeText);
        }

        [Fact]
        public void ZpracujXML_FieldWithoutDecimal_GetsZeroNotPreviousValue()
        {
            ClassListExpressions list = new ClassListExpressions();
            list.ZpracujXML(Xml);
            Assert.Equal(2, list.SeznamPoli[0].Fields[0].ZaCarkou);
            // A field with no Decimal attribute must read 0, not the 2 parsed for the field before
            // it.
            Assert.Equal(0, list.SeznamPoli[2].Fields[0].ZaCarkou);
        }
    }
}
