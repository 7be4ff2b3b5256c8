// Excel's part for the add-in 001 and no more: creates the Excel stand-in, the add-in (ThisAddIn, Globals) and its
// ribbon as the VSTO runtime would, and shows one window with the ribbon's controls and the active sheet's cells.
using System;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

static class Program
{
    [STAThread]
    static void Main()
    {
        Excel.Application excel = new Excel.Application();
        // Only its construction is needed; the instance is not kept.
        new ZalbeTix.ThisAddIn(excel);
        TelneBex.EvneliaRibbonExcel ribbon = new TelneBex.EvneliaRibbonExcel();
        ribbon.PerformLoad();
        Excel.Worksheet sheet = (Excel.Worksheet)excel.ActiveSheet;

        Form form = new Form { Text = "Excel stand-in: " + ribbon.Name, Width = 1100, Height = 720 };
        DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, ColumnCount = 8, RowCount = 20 };
        for (int c = 0; c < grid.ColumnCount; c++) grid.Columns[c].HeaderText = ((char)('A' + c)).ToString();
        for (int r = 0; r < grid.RowCount; r++) grid.Rows[r].HeaderCell.Value = (r + 1).ToString();
        ListBox shapes = new ListBox { Dock = DockStyle.Right, Width = 220 };
        RibbonView view = new RibbonView(ribbon);
        grid.CurrentCellChanged += (s, e) =>
        {
            // Grid indexes start at 0 and Range ones at 1, so grid row 0, column 2 becomes C1.
            if (grid.CurrentCell != null) excel.ActiveCell = new Excel.Range(sheet, grid.CurrentCell.RowIndex + 1, grid.CurrentCell.ColumnIndex + 1);
        };
        view.Changed += (s, e) =>
        {
            // Key.Key is the row and Key.Value the column; cells past row 20 or column H are left
            // out.
            foreach (var cell in sheet.Formulas)
                if (cell.Key.Key <= grid.RowCount && cell.Key.Value <= grid.ColumnCount) grid[cell.Key.Value - 1, cell.Key.Key - 1].Value = cell.Value;
            shapes.Items.Clear();
            foreach (Excel.Shape shape in sheet.Shapes.List)
                shapes.Items.Add((char)('A' + shape.TopLeftCell.Column - 1) + shape.TopLeftCell.Row.ToString() + ": " + shape.AlternativeText);
        };
        // The Fill grid is added before the docked controls, so they claim their edges first and
        // it takes what remains.
        form.Controls.Add(grid);
        form.Controls.Add(shapes);
        form.Controls.Add(view);
        Application.Run(form);
    }
}
