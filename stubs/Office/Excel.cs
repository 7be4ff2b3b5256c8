// Stand-in for the Excel object model (Microsoft.Office.Interop.Excel), written from its callers in 001: the
// Application with its active sheet and active cell; a sheet keeps its cells' formulas and its shapes.
// Worksheet.Paste puts the clipboard's picture on the sheet as a new shape at Destination (Link is not looked at;
// Mono's X11 clipboard does not carry pictures, so there the shape's Picture stays null).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Application()
        {
            Worksheet sheet = new Worksheet();
            ActiveSheet = sheet;
            ActiveCell = new Range(sheet, 1, 1);
        }

        public object ActiveSheet { get; set; }
        public Range ActiveCell { get; set; }
    }

    public class Worksheet
    {
        /// <summary>The cells that hold something, by (row, column), both from 1.</summary>
        public Dictionary<KeyValuePair<int, int>, object> Formulas { get; } = new Dictionary<KeyValuePair<int, int>, object>();
        public Shapes Shapes { get; } = new Shapes();

        public void Paste(object Destination, object Link = null)
        {
            Shapes.List.Add(new Shape { Picture = Clipboard.GetImage(), TopLeftCell = Destination as Range });
        }
    }

    public class Range
    {
        public Range(Worksheet sheet, int row, int column)
        {
            Worksheet = sheet;
            Row = row;
            Column = column;
        }

        public Worksheet Worksheet { get; }
        public int Row { get; }
        public int Column { get; }

        public object FormulaR1C1
        {
            get { object v; return Worksheet.Formulas.TryGetValue(new KeyValuePair<int, int>(Row, Column), out v) ? v : ""; }
            set { Worksheet.Formulas[new KeyValuePair<int, int>(Row, Column)] = value; }
        }
    }

    public class Shapes
    {
        public List<Shape> List { get; } = new List<Shape>();
        public int Count { get { return List.Count; } }
        /// <summary>Index from 1, as in Excel.</summary>
        public Shape Item(object Index) { return List[(int)Index - 1]; }
    }

    public class Shape
    {
        public string AlternativeText { get; set; }
        public Image Picture { get; set; }
        public Range TopLeftCell { get; set; }
    }
}
