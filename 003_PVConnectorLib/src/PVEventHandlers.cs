/*
 * Declares three event delegate types, each passing a sender and a message, translation or
 * manager-error argument object to handlers.
 */
using PVConnectorLib;


namespace PVConnectorLib
{
    public delegate void PVMessageEventHandler(object sender, PVMessageArgs messageArgs);
    public delegate void PVSQLTranslateMessageHandler(object sender, PVSQLTranslateMessageArgs tranmess);
    public delegate void PVSQLManagerErrorHandler(object sender, PVSQLManagerErrorArgs managererror);
    
}
