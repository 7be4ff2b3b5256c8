/*
 * Defines an enum of five ISDS service kinds, numbered 0 to 4 by declaration order.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ISDS
{
    public enum ISDSServiceType
    {
        /// <summary>
        /// Being zero, DmOperation is the default value of any unassigned ISDSServiceType.
        /// </summary>
        DmOperation,
        DmInfo,
        DbSearch,
        DbAccess,
        ISDSStat,
    }
}
