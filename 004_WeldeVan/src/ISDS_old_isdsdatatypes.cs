using System.Diagnostics;
using System.Xml.Serialization;
using System;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tDbOwnerInfo {
    
    private string dbIDField;
    
    private System.Nullable<tDbType> dbTypeField;
    
    private string icField;
    
    private string pnFirstNameField;
    
    private string pnMiddleNameField;
    
    private string pnLastNameField;
    
    private string pnLastNameAtBirthField;
    
    private string firmNameField;
    
    private System.Nullable<System.DateTime> biDateField;
    
    private string biCityField;
    
    private string biCountyField;
    
    private string biStateField;
    
    private string adCityField;
    
    private string adStreetField;
    
    private string adNumberInStreetField;
    
    private string adNumberInMunicipalityField;
    
    private string adZipCodeField;
    
    private string adStateField;
    
    private string nationalityField;
    
    private string emailField;
    
    private string telNumberField;
    
    private string identifierField;
    
    private string registryCodeField;
    
    private string dbStateField;
    
    private System.Nullable<bool> dbEffectiveOVMField;
    
    private System.Nullable<bool> dbOpenAddressingField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dbID {
        get {
            return this.dbIDField;
        }
        set {
            this.dbIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<tDbType> dbType {
        get {
            return this.dbTypeField;
        }
        set {
            this.dbTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string ic {
        get {
            return this.icField;
        }
        set {
            this.icField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string pnFirstName {
        get {
            return this.pnFirstNameField;
        }
        set {
            this.pnFirstNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string pnMiddleName {
        get {
            return this.pnMiddleNameField;
        }
        set {
            this.pnMiddleNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string pnLastName {
        get {
            return this.pnLastNameField;
        }
        set {
            this.pnLastNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string pnLastNameAtBirth {
        get {
            return this.pnLastNameAtBirthField;
        }
        set {
            this.pnLastNameAtBirthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string firmName {
        get {
            return this.firmNameField;
        }
        set {
            this.firmNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
    public System.Nullable<System.DateTime> biDate {
        get {
            return this.biDateField;
        }
        set {
            this.biDateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string biCity {
        get {
            return this.biCityField;
        }
        set {
            this.biCityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string biCounty {
        get {
            return this.biCountyField;
        }
        set {
            this.biCountyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string biState {
        get {
            return this.biStateField;
        }
        set {
            this.biStateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string adCity {
        get {
            return this.adCityField;
        }
        set {
            this.adCityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string adStreet {
        get {
            return this.adStreetField;
        }
        set {
            this.adStreetField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string adNumberInStreet {
        get {
            return this.adNumberInStreetField;
        }
        set {
            this.adNumberInStreetField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string adNumberInMunicipality {
        get {
            return this.adNumberInMunicipalityField;
        }
        set {
            this.adNumberInMunicipalityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string adZipCode {
        get {
            return this.adZipCodeField;
        }
        set {
            this.adZipCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string adState {
        get {
            return this.adStateField;
        }
        set {
            this.adStateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string nationality {
        get {
            return this.nationalityField;
        }
        set {
            this.nationalityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string email {
        get {
            return this.emailField;
        }
        set {
            this.emailField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string telNumber {
        get {
            return this.telNumberField;
        }
        set {
            this.telNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string identifier {
        get {
            return this.identifierField;
        }
        set {
            this.identifierField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string registryCode {
        get {
            return this.registryCodeField;
        }
        set {
            this.registryCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string dbState {
        get {
            return this.dbStateField;
        }
        set {
            this.dbStateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<bool> dbEffectiveOVM {
        get {
            return this.dbEffectiveOVMField;
        }
        set {
            this.dbEffectiveOVMField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<bool> dbOpenAddressing {
        get {
            return this.dbOpenAddressingField;
        }
        set {
            this.dbOpenAddressingField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tPDZSendOutput {
    
    private System.Nullable<bool> pDZsiResultField;
    
    private bool pDZsiResultFieldSpecified;
    
    private tDbReqStatus dbStatusField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<bool> PDZsiResult {
        get {
            return this.pDZsiResultField;
        }
        set {
            this.pDZsiResultField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PDZsiResultSpecified {
        get {
            return this.pDZsiResultFieldSpecified;
        }
        set {
            this.pDZsiResultFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public tDbReqStatus dbStatus {
        get {
            return this.dbStatusField;
        }
        set {
            this.dbStatusField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tDbReqStatus {
    
    private string dbStatusCodeField;
    
    private string dbStatusMessageField;
    
    private string dbStatusRefNumberField;
    
    /// <remarks/>
    public string dbStatusCode {
        get {
            return this.dbStatusCodeField;
        }
        set {
            this.dbStatusCodeField = value;
        }
    }
    
    /// <remarks/>
    public string dbStatusMessage {
        get {
            return this.dbStatusMessageField;
        }
        set {
            this.dbStatusMessageField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dbStatusRefNumber {
        get {
            return this.dbStatusRefNumberField;
        }
        set {
            this.dbStatusRefNumberField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tPDZSendInput {
    
    private string dbIdField;
    
    private System.Nullable<tPDZSendInputPDZType> pDZTypeField;
    
    /// <remarks/>
    public string dbId {
        get {
            return this.dbIdField;
        }
        set {
            this.dbIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<tPDZSendInputPDZType> PDZType {
        get {
            return this.pDZTypeField;
        }
        set {
            this.pDZTypeField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tDTInfoOutput {
    
    private string actDTTypeField;
    
    private string actDTCapacityField;
    
    private System.Nullable<System.DateTime> actDTFromField;
    
    private bool actDTFromFieldSpecified;
    
    private System.Nullable<System.DateTime> actDTToField;
    
    private bool actDTToFieldSpecified;
    
    private string actDTCapUsedField;
    
    private string futDTTypeField;
    
    private string futDTCapacityField;
    
    private System.Nullable<System.DateTime> futDTFromField;
    
    private bool futDTFromFieldSpecified;
    
    private System.Nullable<System.DateTime> futDTToField;
    
    private bool futDTToFieldSpecified;
    
    private string futDTPaidField;
    
    private tDbReqStatus dbStatusField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string ActDTType {
        get {
            return this.actDTTypeField;
        }
        set {
            this.actDTTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", IsNullable=true)]
    public string ActDTCapacity {
        get {
            return this.actDTCapacityField;
        }
        set {
            this.actDTCapacityField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
    public System.Nullable<System.DateTime> ActDTFrom {
        get {
            return this.actDTFromField;
        }
        set {
            this.actDTFromField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActDTFromSpecified {
        get {
            return this.actDTFromFieldSpecified;
        }
        set {
            this.actDTFromFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
    public System.Nullable<System.DateTime> ActDTTo {
        get {
            return this.actDTToField;
        }
        set {
            this.actDTToField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActDTToSpecified {
        get {
            return this.actDTToFieldSpecified;
        }
        set {
            this.actDTToFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", IsNullable=true)]
    public string ActDTCapUsed {
        get {
            return this.actDTCapUsedField;
        }
        set {
            this.actDTCapUsedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string FutDTType {
        get {
            return this.futDTTypeField;
        }
        set {
            this.futDTTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", IsNullable=true)]
    public string FutDTCapacity {
        get {
            return this.futDTCapacityField;
        }
        set {
            this.futDTCapacityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
    public System.Nullable<System.DateTime> FutDTFrom {
        get {
            return this.futDTFromField;
        }
        set {
            this.futDTFromField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FutDTFromSpecified {
        get {
            return this.futDTFromFieldSpecified;
        }
        set {
            this.futDTFromFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
    public System.Nullable<System.DateTime> FutDTTo {
        get {
            return this.futDTToField;
        }
        set {
            this.futDTToField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FutDTToSpecified {
        get {
            return this.futDTToFieldSpecified;
        }
        set {
            this.futDTToFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", IsNullable=true)]
    public string FutDTPaid {
        get {
            return this.futDTPaidField;
        }
        set {
            this.futDTPaidField = value;
        }
    }
    
    /// <remarks/>
    public tDbReqStatus dbStatus {
        get {
            return this.dbStatusField;
        }
        set {
            this.dbStatusField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tDTInfoInput {
    
    private string dbIdField;
    
    /// <remarks/>
    public string dbId {
        get {
            return this.dbIdField;
        }
        set {
            this.dbIdField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tdbPersOwnersArray {
    
    private tdbPersonalOwnerInfo[] dbOwnerInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("dbOwnerInfo")]
    public tdbPersonalOwnerInfo[] dbOwnerInfo {
        get {
            return this.dbOwnerInfoField;
        }
        set {
            this.dbOwnerInfoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tdbPersonalOwnerInfo {
    
    private string dbIDField;
    
    private System.Nullable<bool> aifoIsdsField;
    
    private string pnFirstNameField;
    
    private string pnMiddleNameField;
    
    private string pnLastNameField;
    
    private System.Nullable<System.DateTime> biDateField;
    
    private string biCityField;
    
    private string biCountyField;
    
    private string biStateField;
    
    private string adCodeField;
    
    private string adCityField;
    
    private string adDistrictField;
    
    private string adStreetField;
    
    private string adNumberInStreetField;
    
    private string adNumberInMunicipalityField;
    
    private string adZipCodeField;
    
    private string adStateField;
    
    private string nationalityField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dbID {
        get {
            return this.dbIDField;
        }
        set {
            this.dbIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<bool> aifoIsds {
        get {
            return this.aifoIsdsField;
        }
        set {
            this.aifoIsdsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string pnFirstName {
        get {
            return this.pnFirstNameField;
        }
        set {
            this.pnFirstNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string pnMiddleName {
        get {
            return this.pnMiddleNameField;
        }
        set {
            this.pnMiddleNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string pnLastName {
        get {
            return this.pnLastNameField;
        }
        set {
            this.pnLastNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
    public System.Nullable<System.DateTime> biDate {
        get {
            return this.biDateField;
        }
        set {
            this.biDateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string biCity {
        get {
            return this.biCityField;
        }
        set {
            this.biCityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string biCounty {
        get {
            return this.biCountyField;
        }
        set {
            this.biCountyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string biState {
        get {
            return this.biStateField;
        }
        set {
            this.biStateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string adCode {
        get {
            return this.adCodeField;
        }
        set {
            this.adCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string adCity {
        get {
            return this.adCityField;
        }
        set {
            this.adCityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string adDistrict {
        get {
            return this.adDistrictField;
        }
        set {
            this.adDistrictField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string adStreet {
        get {
            return this.adStreetField;
        }
        set {
            this.adStreetField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string adNumberInStreet {
        get {
            return this.adNumberInStreetField;
        }
        set {
            this.adNumberInStreetField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string adNumberInMunicipality {
        get {
            return this.adNumberInMunicipalityField;
        }
        set {
            this.adNumberInMunicipalityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string adZipCode {
        get {
            return this.adZipCodeField;
        }
        set {
            this.adZipCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string adState {
        get {
            return this.adStateField;
        }
        set {
            this.adStateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string nationality {
        get {
            return this.nationalityField;
        }
        set {
            this.nationalityField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tFindPersonalDBOutput {
    
    private tdbPersOwnersArray dbResultsField;
    
    private tDbReqStatus dbStatusField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public tdbPersOwnersArray dbResults {
        get {
            return this.dbResultsField;
        }
        set {
            this.dbResultsField = value;
        }
    }
    
    /// <remarks/>
    public tDbReqStatus dbStatus {
        get {
            return this.dbStatusField;
        }
        set {
            this.dbStatusField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tFindPersonalDBInput {
    
    private tdbPersonalOwnerInfo dbOwnerInfoField;
    
    /// <remarks/>
    public tdbPersonalOwnerInfo dbOwnerInfo {
        get {
            return this.dbOwnerInfoField;
        }
        set {
            this.dbOwnerInfoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tdbPeriod {
    
    private System.DateTime periodFromField;
    
    private System.DateTime periodToField;
    
    private string dbStateField;
    
    /// <remarks/>
    public System.DateTime PeriodFrom {
        get {
            return this.periodFromField;
        }
        set {
            this.periodFromField = value;
        }
    }
    
    /// <remarks/>
    public System.DateTime PeriodTo {
        get {
            return this.periodToField;
        }
        set {
            this.periodToField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string DbState {
        get {
            return this.dbStateField;
        }
        set {
            this.dbStateField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tdbPeriodsArray {
    
    private tdbPeriod[] periodField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Period")]
    public tdbPeriod[] Period {
        get {
            return this.periodField;
        }
        set {
            this.periodField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tGetDBStatusOutput {
    
    private string dbIDField;
    
    private tdbPeriodsArray periodsField;
    
    private tDbReqStatus dbStatusField;
    
    /// <remarks/>
    public string dbID {
        get {
            return this.dbIDField;
        }
        set {
            this.dbIDField = value;
        }
    }
    
    /// <remarks/>
    public tdbPeriodsArray Periods {
        get {
            return this.periodsField;
        }
        set {
            this.periodsField = value;
        }
    }
    
    /// <remarks/>
    public tDbReqStatus dbStatus {
        get {
            return this.dbStatusField;
        }
        set {
            this.dbStatusField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tGetDBStatusInput {
    
    private string dbIDField;
    
    private System.DateTime baFromField;
    
    private System.DateTime baToField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dbID {
        get {
            return this.dbIDField;
        }
        set {
            this.dbIDField = value;
        }
    }
    
    /// <remarks/>
    public System.DateTime baFrom {
        get {
            return this.baFromField;
        }
        set {
            this.baFromField = value;
        }
    }
    
    /// <remarks/>
    public System.DateTime baTo {
        get {
            return this.baToField;
        }
        set {
            this.baToField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tdbResult2 {
    
    private string dbIDField;
    
    private tDbType dbTypeField;
    
    private string dbNameField;
    
    private string dbAddressField;
    
    private System.Nullable<System.DateTime> dbBiDateField;
    
    private string dbICOField;
    
    private string dbIdOVMField;
    
    private tdbResult2DbSendOptions dbSendOptionsField;
    
    /// <remarks/>
    public string dbID {
        get {
            return this.dbIDField;
        }
        set {
            this.dbIDField = value;
        }
    }
    
    /// <remarks/>
    public tDbType dbType {
        get {
            return this.dbTypeField;
        }
        set {
            this.dbTypeField = value;
        }
    }
    
    /// <remarks/>
    public string dbName {
        get {
            return this.dbNameField;
        }
        set {
            this.dbNameField = value;
        }
    }
    
    /// <remarks/>
    public string dbAddress {
        get {
            return this.dbAddressField;
        }
        set {
            this.dbAddressField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
    public System.Nullable<System.DateTime> dbBiDate {
        get {
            return this.dbBiDateField;
        }
        set {
            this.dbBiDateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dbICO {
        get {
            return this.dbICOField;
        }
        set {
            this.dbICOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dbIdOVM {
        get {
            return this.dbIdOVMField;
        }
        set {
            this.dbIdOVMField = value;
        }
    }
    
    /// <remarks/>
    public tdbResult2DbSendOptions dbSendOptions {
        get {
            return this.dbSendOptionsField;
        }
        set {
            this.dbSendOptionsField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tdbResultsArray2 {
    
    private tdbResult2[] dbResultField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("dbResult")]
    public tdbResult2[] dbResult {
        get {
            return this.dbResultField;
        }
        set {
            this.dbResultField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tISDSSearchOutput2 {
    
    private string totalCountField;
    
    private string currentCountField;
    
    private string positionField;
    
    private bool lastPageField;
    
    private bool lastPageFieldSpecified;
    
    private tdbResultsArray2 dbResultsField;
    
    private tDbReqStatus dbStatusField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string totalCount {
        get {
            return this.totalCountField;
        }
        set {
            this.totalCountField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string currentCount {
        get {
            return this.currentCountField;
        }
        set {
            this.currentCountField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string position {
        get {
            return this.positionField;
        }
        set {
            this.positionField = value;
        }
    }
    
    /// <remarks/>
    public bool lastPage {
        get {
            return this.lastPageField;
        }
        set {
            this.lastPageField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool lastPageSpecified {
        get {
            return this.lastPageFieldSpecified;
        }
        set {
            this.lastPageFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public tdbResultsArray2 dbResults {
        get {
            return this.dbResultsField;
        }
        set {
            this.dbResultsField = value;
        }
    }
    
    /// <remarks/>
    public tDbReqStatus dbStatus {
        get {
            return this.dbStatusField;
        }
        set {
            this.dbStatusField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tISDSSearchInput3 {
    
    private string searchTextField;
    
    private System.Nullable<tISDSSearchInput3SearchType> searchTypeField;
    
    private System.Nullable<tISDSSearchInput3SearchScope> searchScopeField;
    
    private string pageField;
    
    private string pageSizeField;
    
    private System.Nullable<bool> highlightingField;
    
    private bool highlightingFieldSpecified;
    
    /// <remarks/>
    public string searchText {
        get {
            return this.searchTextField;
        }
        set {
            this.searchTextField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<tISDSSearchInput3SearchType> searchType {
        get {
            return this.searchTypeField;
        }
        set {
            this.searchTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<tISDSSearchInput3SearchScope> searchScope {
        get {
            return this.searchScopeField;
        }
        set {
            this.searchScopeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string page {
        get {
            return this.pageField;
        }
        set {
            this.pageField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string pageSize {
        get {
            return this.pageSizeField;
        }
        set {
            this.pageSizeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<bool> highlighting {
        get {
            return this.highlightingField;
        }
        set {
            this.highlightingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool highlightingSpecified {
        get {
            return this.highlightingFieldSpecified;
        }
        set {
            this.highlightingFieldSpecified = value;
        }
    }
}
