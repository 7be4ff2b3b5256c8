// ISDS v20 data types the proxies name but the generated files lack (shape from their uses).
using System.Xml.Serialization;

namespace WeldeVan
{
    [XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
    public partial class tMessageCreateOutput { public string dmID { get; set; } public tStatus dmStatus { get; set; } }

    [XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
    public partial class tSignedMessDownOutput { [XmlElement(DataType = "base64Binary")] public byte[] dmSignature { get; set; } public tStatus dmStatus { get; set; } }

    [XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
    public partial class tMarkMessOutput { public tStatus dmStatus { get; set; } }

    [XmlType(AnonymousType = true, Namespace = "http://isds.czechpoint.cz/v20")]
    public partial class tFilesArrayDmFile
    {
        /// <summary>
        /// Written as the element dmEncodedContent with base64 text, so the name Item never reaches
        /// the XML. A null array omits the element.
        /// </summary>
        [XmlElement("dmEncodedContent", DataType = "base64Binary")] public byte[] Item { get; set; }
        /// <summary>
        /// This and the following members are XML attributes of the file element, not child
        /// elements. A null string omits the attribute.
        /// </summary>
        [XmlAttribute] public string dmMimeType { get; set; }
        /// <summary>
        /// An enum attribute. Reading a value that matches none of the enum's XML names throws
        /// during deserialization.
        /// </summary>
        [XmlAttribute] public tFilesArrayDmFileDmFileMetaType dmFileMetaType { get; set; }
        [XmlAttribute] public string dmFileGuid { get; set; }
        [XmlAttribute] public string dmFileDescr { get; set; }
        [XmlAttribute] public string dmFormat { get; set; }
    }

    [XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
    public partial class tDbOwnerInfoExt { public string dbID { get; set; } public string firmName { get; set; } }

    [XmlType(Namespace = "http://isds.czechpoint.cz/v20")] public partial class tFindDBOuput { }
    [XmlType(Namespace = "http://isds.czechpoint.cz/v20")] public partial class tGetOwnInfoOutput { }
    [XmlType(Namespace = "http://isds.czechpoint.cz/v20")] public partial class tMessDownOutput { }
    [XmlType(Namespace = "http://isds.czechpoint.cz/v20")] public partial class tMultipleMessageCreateInput { }
    [XmlType(Namespace = "http://isds.czechpoint.cz/v20")] public partial class tMultipleMessageCreateOutput { }
    [XmlType(Namespace = "http://isds.czechpoint.cz/v20")] public partial class tMessEnvelDownOutput { }
    [XmlType(Namespace = "http://isds.czechpoint.cz/v20")] public partial class tMessageVerifyOutput { }
    [XmlType(Namespace = "http://isds.czechpoint.cz/v20")] public partial class tFile { }
    [XmlType(Namespace = "http://isds.czechpoint.cz/v20")] public partial class tMultipleMessageEnvelopeSub : tMessageEnvelopeSub { }
}
