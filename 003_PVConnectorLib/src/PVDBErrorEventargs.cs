// PVDBErrorEventargs.cs
//

using System;
using System.Data.SqlClient;


namespace PVConnectorLib
{
    /// <summary>
    /// Carries a message and optional XML text; the Xml property is backed by the xml field set by
    /// the constructor.
    /// </summary>
    public class PVSQLTranslateMessageArgs : EventArgs
    {
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        public string Xml
        {
            get { return xml; }
            set { xml = value; }
        }

        private string message = "";
        private string xml = "";

        public PVSQLTranslateMessageArgs(string message)
        {
            this.message = message;
        }
        public PVSQLTranslateMessageArgs(string message, string xml)
        {
            this.message = message;
            this.xml = xml;
        }
    }

    public class PVSQLManagerErrorArgs : EventArgs
    {
        #region public propertis
        /// <summary>
        /// Set by a handler to signal that the error has been dealt with.
        /// </summary>
        public bool Zpracovano
        {
            get { return zpracovano; }
            set { zpracovano = value; }
        }

        public int ErrorNo
        {
            // Read straight from the wrapped SqlException, so it always matches the server error
            // number.
            get { return exception.Number; }
        }

        public string TableName
        {
            get {return tablename;}
        }

        public string Database
        {
            get { return database; }
        }

        public string Field
        {
            get { return field; }
        }

        public string Info
        {
            get { return info; }
        }
        #endregion
        private string tablename = "";
        private string field = "";
        private string database = "";
        private string info = "";
        private string message = "";
        private bool zpracovano = false;
        SqlException exception;

        public PVSQLManagerErrorArgs(SqlException ex)
        {
            exception = ex;

            message = ex.Message;
            // Only errors 515 and 2601 are parsed; for any other number the detail fields stay
            // empty strings.
            switch (ex.Number)
            {
                // Parses the English server text "Cannot insert the value NULL into column 'x',
                // table 'db.dbo.t'..."; a localized or reworded message leaves the detail fields empty.
                case 515: //NULL into a column that does not allow nulls
                    string sb = message;
                    try
                    {
                        sb = sb.Replace(@"Cannot insert the value NULL into column '", "");
                        field = sb.Substring(0, sb.IndexOf('\''));
                        sb = sb.Substring(field.Length).Replace(@"', table '", "");
                        tablename = sb.Substring(0, sb.IndexOf('\''));
                        database = tablename.Substring(0, sb.IndexOf('.'));
                        // Skips the database name plus ".dbo."; e.g. "shop.dbo.items" gives database
                        // "shop" and table "items".
                        tablename = tablename.Substring(database.Length + ".dbo.".Length);
                        info = sb.Substring(sb.IndexOf('.', database.Length + ".dbo.".Length + tablename.Length) + 2);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        field = tablename = database = info = "";
                    }
                    break;
                case 2601:
                    sb = message;
                    sb = sb.Replace(@"Cannot insert duplicate key row in object 'dbo.", "");
                    // Error 2601 text names the object as 'dbo.table', so the "dbo." prefix is
                    // removed before cutting at the closing quote.
                    tablename = sb.Substring(0, sb.IndexOf('\'')).ToLower();// menší písmena kvuli porovnani s TableName
                    sb = sb.Substring(tablename.Length + 2);                 // " with unique index '"  délka = počet znaků+2 (1..uvozovka+mezera)
                    sb = sb.Substring(sb.IndexOf('\'') + 1);
                    sb = sb.Substring(0, sb.IndexOf('\'')).ToLower();        // menší písmena kvuli porovnani s TableName
                    info = "INDEX: " + sb;
                    break;
            }
        }
    }
}
