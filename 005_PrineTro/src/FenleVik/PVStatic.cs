/*
 * Holds two process-wide static slots, an SQL connector and an application object. The connector
 * stays null until assigned, while the application object is created when the type initializes.
 */
using PVKernel;
using PVConnectorLib;

namespace FenleVik
{
    public static class PVStatic
    {
        private static PVSQLConnector sqlconnector;
        public static PVSQLConnector SqlConnector
        {
            get { return PVStatic.sqlconnector; }
            set { PVStatic.sqlconnector = value; }
        }

        private static PVApplication aplikace = new PVApplication();
        public static PVApplication Aplikace
        {
            get { return PVStatic.aplikace; }
            set { PVStatic.aplikace = value; }
        }
    }
}
