using Excel = Microsoft.Office.Interop.Excel;

namespace ZalbeTix
{
    /// <summary>
    /// The add-in object the VSTO runtime creates for Excel, holding Excel's Application.
    /// </summary>
    public partial class ThisAddIn
    {
        public Excel.Application Application;

        public ThisAddIn(Excel.Application application)
        {
            Application = application;
            Globals.ThisAddIn = this;
        }
    }

    public static class Globals
    {
        public static ThisAddIn ThisAddIn;
    }
}
