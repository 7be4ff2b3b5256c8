using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

#pragma warning disable 1591

/// <remarks/>
[System.Serializable]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1050:DeclareTypesInNamespaces")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://isds.czechpoint.cz/v20")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public enum tDbType
{

    /// <remarks/>
    FO,

    /// <remarks/>
    PFO,

    /// <remarks/>
    PFO_ADVOK,

    /// <remarks/>
    PFO_DANPOR,

    /// <remarks/>
    PFO_INSSPR,

    /// <remarks/>
    PFO_AUDITOR,

    /// <remarks/>
    PO,

    /// <remarks/>
    PO_ZAK,

    /// <remarks/>
    PO_REQ,

    /// <remarks/>
    OVM,

    /// <remarks/>
    OVM_NOTAR,

    /// <remarks/>
    OVM_EXEKUT,

    /// <remarks/>
    OVM_REQ,

    /// <remarks/>
    OVM_FO,

    /// <remarks/>
    OVM_PFO,

    /// <remarks/>
    OVM_PO,
}

/// <remarks/>
[System.Serializable]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1050:DeclareTypesInNamespaces")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://isds.czechpoint.cz/v20")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public enum tUserType
{

    /// <remarks/>
    PRIMARY_USER,

    /// <remarks/>
    ENTRUSTED_USER,

    /// <remarks/>
    ADMINISTRATOR,

    /// <remarks/>
    OFFICIAL,

    /// <remarks/>
    OFFICIAL_CERT,

    /// <remarks/>
    LIQUIDATOR,

    /// <remarks/>
    RECEIVER,

    /// <remarks/>
    GUARDIAN,
}

/// <remarks/>
[System.Serializable]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1050:DeclareTypesInNamespaces")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://isds.czechpoint.cz/v20")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public enum tPDZSendInputPDZType
{

    /// <remarks/>
    Normal,

    /// <remarks/>
    Init,
}

/// <remarks/>
[System.Serializable]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1050:DeclareTypesInNamespaces")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://isds.czechpoint.cz/v20")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public enum tISDSSearchInput3SearchType
{

    /// <remarks/>
    GENERAL,

    /// <remarks/>
    ADDRESS,

    /// <remarks/>
    ICO,

    /// <remarks/>
    IDOVM,

    /// <remarks/>
    DBID,
}

/// <remarks/>
[System.Serializable]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1050:DeclareTypesInNamespaces")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://isds.czechpoint.cz/v20")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public enum tISDSSearchInput3SearchScope
{

    /// <remarks/>
    ALL,

    /// <remarks/>
    OVM,

    /// <remarks/>
    OVM_MAIN,

    /// <remarks/>
    OVM_REQ,

    /// <remarks/>
    OVM_NOTAR,

    /// <remarks/>
    OVM_EXEKUT,

    /// <remarks/>
    OVM_FO,

    /// <remarks/>
    OVM_PFO,

    /// <remarks/>
    OVM_PO,

    /// <remarks/>
    PO,

    /// <remarks/>
    PO_ZAK,

    /// <remarks/>
    PO_REQ,

    /// <remarks/>
    PFO,

    /// <remarks/>
    PFO_ADVOK,

    /// <remarks/>
    PFO_INSSPR,

    /// <remarks/>
    PFO_DANPOR,

    /// <remarks/>
    PFO_AUDITOR,

    /// <remarks/>
    FO,
}

/// <remarks/>
[System.Serializable]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1050:DeclareTypesInNamespaces")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://isds.czechpoint.cz/v20")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public enum tdbResult2DbSendOptions
{

    /// <remarks/>
    DZ,

    /// <remarks/>
    ALL,

    /// <remarks/>
    PDZ,

    /// <remarks/>
    NONE,

    /// <remarks/>
    DISABLED,
}

/// <remarks/>
[System.Serializable]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1050:DeclareTypesInNamespaces")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://isds.czechpoint.cz/v20")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public enum tFilesArrayDmFileDmFileMetaType
{

    /// <remarks/>
    main,

    /// <remarks/>
    enclosure,

    /// <remarks/>
    signature,

    /// <remarks/>
    meta,
}

/// <remarks/>
[System.Serializable]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1050:DeclareTypesInNamespaces")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://isds.czechpoint.cz/v20")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public enum tdbResultDbSendOptions
{

    /// <remarks/>
    DZ,

    /// <remarks/>
    ALL,

    /// <remarks/>
    PDZ,

    /// <remarks/>
    NONE,

    /// <remarks/>
    DISABLED,
}

/// <remarks/>
[System.Serializable]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1050:DeclareTypesInNamespaces")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://isds.czechpoint.cz/v20")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public enum tISDSSearchInputSearchType
{

    /// <remarks/>
    GENERAL,

    /// <remarks/>
    ADDRESS,

    /// <remarks/>
    ICO,

    /// <remarks/>
    DBID,
}

/// <remarks/>
[System.Serializable]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1050:DeclareTypesInNamespaces")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://isds.czechpoint.cz/v20")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public enum tISDSSearchInputSearchScope
{

    /// <remarks/>
    ALL,

    /// <remarks/>
    OVM,

    /// <remarks/>
    OVM_MAIN,

    /// <remarks/>
    OVM_REQ,

    /// <remarks/>
    OVM_NOTAR,

    /// <remarks/>
    OVM_EXEKUT,

    /// <remarks/>
    OVM_FO,

    /// <remarks/>
    OVM_PFO,

    /// <remarks/>
    OVM_PO,

    /// <remarks/>
    PO,

    /// <remarks/>
    PO_ZAK,

    /// <remarks/>
    PO_REQ,

    /// <remarks/>
    PFO,

    /// <remarks/>
    PFO_ADVOK,

    /// <remarks/>
    PFO_INSSPR,

    /// <remarks/>
    PFO_DANPOR,

    /// <remarks/>
    PFO_AUDITOR,

    /// <remarks/>
    FO,
}

/// <remarks/>
[System.Serializable]
[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1050:DeclareTypesInNamespaces")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://isds.czechpoint.cz/v20", IncludeInSchema = false)]
public enum ItemsChoiceType
{

    /// <remarks/>
    ciDoneBy,

    /// <remarks/>
    ciNewCapacity,

    /// <remarks/>
    ciNewFrom,

    /// <remarks/>
    ciNewTo,

    /// <remarks/>
    ciOldCapacity,

    /// <remarks/>
    ciOldFrom,

    /// <remarks/>
    ciOldTo,

    /// <remarks/>
    ciPDZID,

    /// <remarks/>
    ciRecipientID,

    /// <remarks/>
    ciTransID,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void AuthenticateMessageCompletedEventHandler(object sender, AuthenticateMessageCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void ChangeISDSPasswordCompletedEventHandler(object sender, ChangeISDSPasswordCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void CheckDataBoxCompletedEventHandler(object sender, CheckDataBoxCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void ConfirmDeliveryCompletedEventHandler(object sender, ConfirmDeliveryCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void CreateMessageCompletedEventHandler(object sender, CreateMessageCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void CreateMultipleMessageCompletedEventHandler(object sender, CreateMultipleMessageCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void DTInfoCompletedEventHandler(object sender, DTInfoCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void DataBoxCreditInfoCompletedEventHandler(object sender, DataBoxCreditInfoCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void DummyOperationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void EraseMessageCompletedEventHandler(object sender, EraseMessageCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void FindDataBox2CompletedEventHandler(object sender, FindDataBox2CompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void FindDataBoxCompletedEventHandler(object sender, FindDataBoxCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void FindPersonalDataBoxCompletedEventHandler(object sender, FindPersonalDataBoxCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void GetDataBoxActivityStatusCompletedEventHandler(object sender, GetDataBoxActivityStatusCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void GetDataBoxListCompletedEventHandler(object sender, GetDataBoxListCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void GetDeliveryInfoCompletedEventHandler(object sender, GetDeliveryInfoCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void GetListOfReceivedMessagesCompletedEventHandler(object sender, GetListOfReceivedMessagesCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void GetListOfSentMessagesCompletedEventHandler(object sender, GetListOfSentMessagesCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void GetMessageAuthorCompletedEventHandler(object sender, GetMessageAuthorCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void GetMessageStateChangesCompletedEventHandler(object sender, GetMessageStateChangesCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void GetOwnerInfoFromLogin2CompletedEventHandler(object sender, GetOwnerInfoFromLogin2CompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void GetOwnerInfoFromLoginCompletedEventHandler(object sender, GetOwnerInfoFromLoginCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void GetPasswordInfoCompletedEventHandler(object sender, GetPasswordInfoCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void GetSignedDeliveryInfoCompletedEventHandler(object sender, GetSignedDeliveryInfoCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void GetUserInfoFromLogin2CompletedEventHandler(object sender, GetUserInfoFromLogin2CompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void GetUserInfoFromLoginCompletedEventHandler(object sender, GetUserInfoFromLoginCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void ISDSSearch2CompletedEventHandler(object sender, ISDSSearch2CompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void ISDSSearch3CompletedEventHandler(object sender, ISDSSearch3CompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void MarkMessageAsDownloadedCompletedEventHandler(object sender, MarkMessageAsDownloadedCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void MessageDownloadCompletedEventHandler(object sender, MessageDownloadCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void MessageEnvelopeDownloadCompletedEventHandler(object sender, MessageEnvelopeDownloadCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void PDZInfoCompletedEventHandler(object sender, PDZInfoCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void PDZSendInfoCompletedEventHandler(object sender, PDZSendInfoCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void ResignISDSDocumentCompletedEventHandler(object sender, ResignISDSDocumentCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void SignedMessageDownloadCompletedEventHandler(object sender, SignedMessageDownloadCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void SignedSentMessageDownloadCompletedEventHandler(object sender, SignedSentMessageDownloadCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
public delegate void VerifyMessageCompletedEventHandler(object sender, VerifyMessageCompletedEventArgs e);

#pragma warning restore 1591
