namespace PrineTro
{
    /// <summary>
    /// The part of ThisAddIn that the VSTO runtime provides: Outlook hands over its Application, the
    /// runtime raises Startup and Shutdown and asks for the ribbons (CreateRibbonObjects, in ThisAddIn.cs).
    /// </summary>
    public sealed partial class ThisAddIn
    {
        internal Microsoft.Office.Interop.Outlook.Application Application;

        public event System.EventHandler Startup;
        public event System.EventHandler Shutdown;

        public ThisAddIn(Microsoft.Office.Interop.Outlook.Application application)
        {
            this.Application = application;
            Globals.ThisAddIn = this;
            this.InternalStartup();
        }

        public void OnStartup()
        {
            if (this.Startup != null) this.Startup(this, System.EventArgs.Empty);
        }

        public void OnShutdown()
        {
            if (this.Shutdown != null) this.Shutdown(this, System.EventArgs.Empty);
        }
    }

    internal sealed partial class Globals
    {
        private static ThisAddIn _ThisAddIn;

        internal static ThisAddIn ThisAddIn
        {
            get { return _ThisAddIn; }
            set { _ThisAddIn = value; }
        }
    }
}
