namespace ISDSWebService.ISDSService
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tdbResult {
        
        private string dbIDField;
        
        private tDbType dbTypeField;
        
        private string dbNameField;
        
        private string dbAddressField;
        
        private System.Nullable<System.DateTime> dbBiDateField;
        
        private string dbICOField;
        
        private bool dbEffectiveOVMField;
        
        private tdbResultDbSendOptions dbSendOptionsField;

        public string dbID {
            get {
                return this.dbIDField;
            }
            set {
                this.dbIDField = value;
            }
        }

        public tDbType dbType {
            get {
                return this.dbTypeField;
            }
            set {
                this.dbTypeField = value;
            }
        }

        public string dbName {
            get {
                return this.dbNameField;
            }
            set {
                this.dbNameField = value;
            }
        }

        public string dbAddress {
            get {
                return this.dbAddressField;
            }
            set {
                this.dbAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> dbBiDate {
            get {
                return this.dbBiDateField;
            }
            set {
                this.dbBiDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbICO {
            get {
                return this.dbICOField;
            }
            set {
                this.dbICOField = value;
            }
        }

        public bool dbEffectiveOVM {
            get {
                return this.dbEffectiveOVMField;
            }
            set {
                this.dbEffectiveOVMField = value;
            }
        }

        public tdbResultDbSendOptions dbSendOptions {
            get {
                return this.dbSendOptionsField;
            }
            set {
                this.dbSendOptionsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tdbResultsArray {
        
        private tdbResult[] dbResultField;

        [System.Xml.Serialization.XmlElementAttribute("dbResult")]
        public tdbResult[] dbResult {
            get {
                return this.dbResultField;
            }
            set {
                this.dbResultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tISDSSearchOutput {
        
        private string totalCountField;
        
        private string currentCountField;
        
        private string positionField;
        
        private bool lastPageField;
        
        private bool lastPageFieldSpecified;
        
        private tdbResultsArray dbResultsField;
        
        private tDbReqStatus dbStatusField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string totalCount {
            get {
                return this.totalCountField;
            }
            set {
                this.totalCountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string currentCount {
            get {
                return this.currentCountField;
            }
            set {
                this.currentCountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }

        public bool lastPage {
            get {
                return this.lastPageField;
            }
            set {
                this.lastPageField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastPageSpecified {
            get {
                return this.lastPageFieldSpecified;
            }
            set {
                this.lastPageFieldSpecified = value;
            }
        }

        public tdbResultsArray dbResults {
            get {
                return this.dbResultsField;
            }
            set {
                this.dbResultsField = value;
            }
        }

        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tISDSSearchInput {
        
        private string searchTextField;
        
        private System.Nullable<tISDSSearchInputSearchType> searchTypeField;
        
        private System.Nullable<tISDSSearchInputSearchScope> searchScopeField;
        
        private string pageField;
        
        private string pageSizeField;
        
        private System.Nullable<bool> highlightingField;
        
        private bool highlightingFieldSpecified;

        public string searchText {
            get {
                return this.searchTextField;
            }
            set {
                this.searchTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<tISDSSearchInputSearchType> searchType {
            get {
                return this.searchTypeField;
            }
            set {
                this.searchTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<tISDSSearchInputSearchScope> searchScope {
            get {
                return this.searchScopeField;
            }
            set {
                this.searchScopeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string pageSize {
            get {
                return this.pageSizeField;
            }
            set {
                this.pageSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> highlighting {
            get {
                return this.highlightingField;
            }
            set {
                this.highlightingField = value;
            }
        }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tCiRecord {
        
        private System.DateTime ciEventTimeField;
        
        private string ciEventTypeField;
        
        private string ciCreditChangeField;
        
        private string ciCreditAfterField;
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;

        public System.DateTime ciEventTime {
            get {
                return this.ciEventTimeField;
            }
            set {
                this.ciEventTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ciEventType {
            get {
                return this.ciEventTypeField;
            }
            set {
                this.ciEventTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ciCreditChange {
            get {
                return this.ciCreditChangeField;
            }
            set {
                this.ciCreditChangeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ciCreditAfter {
            get {
                return this.ciCreditAfterField;
            }
            set {
                this.ciCreditAfterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ciDoneBy", typeof(string), IsNullable=true)]
        [System.Xml.Serialization.XmlElementAttribute("ciNewCapacity", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("ciNewFrom", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("ciNewTo", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("ciOldCapacity", typeof(string), DataType="integer", IsNullable=true)]
        [System.Xml.Serialization.XmlElementAttribute("ciOldFrom", typeof(System.Nullable<System.DateTime>), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("ciOldTo", typeof(System.Nullable<System.DateTime>), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("ciPDZID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ciRecipientID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ciTransID", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tDBCreditInfoOutput {
        
        private string currentCreditField;
        
        private string notifEmailField;
        
        private tCiRecord[] ciRecordsField;
        
        private tDbReqStatus dbStatusField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string currentCredit {
            get {
                return this.currentCreditField;
            }
            set {
                this.currentCreditField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string notifEmail {
            get {
                return this.notifEmailField;
            }
            set {
                this.notifEmailField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ciRecord")]
        public tCiRecord[] ciRecords {
            get {
                return this.ciRecordsField;
            }
            set {
                this.ciRecordsField = value;
            }
        }

        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tDBCreditInfoInput {
        
        private string dbIDField;
        
        private System.Nullable<System.DateTime> ciFromDateField;
        
        private System.Nullable<System.DateTime> ciTodateField;

        public string dbID {
            get {
                return this.dbIDField;
            }
            set {
                this.dbIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> ciFromDate {
            get {
                return this.ciFromDateField;
            }
            set {
                this.ciFromDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> ciTodate {
            get {
                return this.ciTodateField;
            }
            set {
                this.ciTodateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tPDZRec {
        
        private string pDZTypeField;
        
        private string pDZRecipField;
        
        private string pDZPayerField;
        
        private System.Nullable<System.DateTime> pDZExpireField;
        
        private string pDZCntField;
        
        private string oDZIdentField;

        public string PDZType {
            get {
                return this.pDZTypeField;
            }
            set {
                this.pDZTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PDZRecip {
            get {
                return this.pDZRecipField;
            }
            set {
                this.pDZRecipField = value;
            }
        }

        public string PDZPayer {
            get {
                return this.pDZPayerField;
            }
            set {
                this.pDZPayerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PDZExpire {
            get {
                return this.pDZExpireField;
            }
            set {
                this.pDZExpireField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", IsNullable=true)]
        public string PDZCnt {
            get {
                return this.pDZCntField;
            }
            set {
                this.pDZCntField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ODZIdent {
            get {
                return this.oDZIdentField;
            }
            set {
                this.oDZIdentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tPDZRecArray {
        
        private tPDZRec[] dbPDZRecordField;

        [System.Xml.Serialization.XmlElementAttribute("dbPDZRecord")]
        public tPDZRec[] dbPDZRecord {
            get {
                return this.dbPDZRecordField;
            }
            set {
                this.dbPDZRecordField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tPDZInfoOutput {
        
        private tPDZRecArray dbPDZRecordsField;
        
        private tDbReqStatus dbStatusField;

        public tPDZRecArray dbPDZRecords {
            get {
                return this.dbPDZRecordsField;
            }
            set {
                this.dbPDZRecordsField = value;
            }
        }

        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tPDZInfoInput {
        
        private string pDZSenderField;

        public string PDZSender {
            get {
                return this.pDZSenderField;
            }
            set {
                this.pDZSenderField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tGetDBListOutput {
        
        private byte[] dblDataField;
        
        private tDbReqStatus dbStatusField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] dblData {
            get {
                return this.dblDataField;
            }
            set {
                this.dblDataField = value;
            }
        }

        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tGetDBListInput {
        
        private string dblTypeField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dblType {
            get {
                return this.dblTypeField;
            }
            set {
                this.dblTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tCheckDBOutput {
        
        private int dbStateField;
        
        private bool dbStateFieldSpecified;
        
        private tDbReqStatus dbStatusField;

        public int dbState {
            get {
                return this.dbStateField;
            }
            set {
                this.dbStateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dbStateSpecified {
            get {
                return this.dbStateFieldSpecified;
            }
            set {
                this.dbStateFieldSpecified = value;
            }
        }

        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tIdDBInput {
        
        private string dbIDField;
        
        private System.Nullable<bool> dbApprovedField;
        
        private bool dbApprovedFieldSpecified;
        
        private string dbExternRefNumberField;

        public string dbID {
            get {
                return this.dbIDField;
            }
            set {
                this.dbIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dbApproved {
            get {
                return this.dbApprovedField;
            }
            set {
                this.dbApprovedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dbApprovedSpecified {
            get {
                return this.dbApprovedFieldSpecified;
            }
            set {
                this.dbApprovedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbExternRefNumber {
            get {
                return this.dbExternRefNumberField;
            }
            set {
                this.dbExternRefNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tDbOwnersArray2 {
        
        private tDbOwnerInfoExt2[] dbOwnerInfoField;

        [System.Xml.Serialization.XmlElementAttribute("dbOwnerInfo")]
        public tDbOwnerInfoExt2[] dbOwnerInfo {
            get {
                return this.dbOwnerInfoField;
            }
            set {
                this.dbOwnerInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tDbOwnerInfoExt2 {
        
        private string dbIDField;
        
        private System.Nullable<bool> aifoIsdsField;
        
        private bool aifoIsdsFieldSpecified;
        
        private System.Nullable<tDbType> dbTypeField;
        
        private string icField;
        
        private string pnGivenNamesField;
        
        private string pnLastNameField;
        
        private string firmNameField;
        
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
        
        private string dbIdOVMField;
        
        private string dbStateField;
        
        private System.Nullable<bool> dbOpenAddressingField;
        
        private string dbUpperIDField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbID {
            get {
                return this.dbIDField;
            }
            set {
                this.dbIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> aifoIsds {
            get {
                return this.aifoIsdsField;
            }
            set {
                this.aifoIsdsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aifoIsdsSpecified {
            get {
                return this.aifoIsdsFieldSpecified;
            }
            set {
                this.aifoIsdsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<tDbType> dbType {
            get {
                return this.dbTypeField;
            }
            set {
                this.dbTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ic {
            get {
                return this.icField;
            }
            set {
                this.icField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnGivenNames {
            get {
                return this.pnGivenNamesField;
            }
            set {
                this.pnGivenNamesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnLastName {
            get {
                return this.pnLastNameField;
            }
            set {
                this.pnLastNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string firmName {
            get {
                return this.firmNameField;
            }
            set {
                this.firmNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> biDate {
            get {
                return this.biDateField;
            }
            set {
                this.biDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string biCity {
            get {
                return this.biCityField;
            }
            set {
                this.biCityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string biCounty {
            get {
                return this.biCountyField;
            }
            set {
                this.biCountyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string biState {
            get {
                return this.biStateField;
            }
            set {
                this.biStateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adCode {
            get {
                return this.adCodeField;
            }
            set {
                this.adCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adCity {
            get {
                return this.adCityField;
            }
            set {
                this.adCityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adDistrict {
            get {
                return this.adDistrictField;
            }
            set {
                this.adDistrictField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adStreet {
            get {
                return this.adStreetField;
            }
            set {
                this.adStreetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adNumberInStreet {
            get {
                return this.adNumberInStreetField;
            }
            set {
                this.adNumberInStreetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adNumberInMunicipality {
            get {
                return this.adNumberInMunicipalityField;
            }
            set {
                this.adNumberInMunicipalityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adZipCode {
            get {
                return this.adZipCodeField;
            }
            set {
                this.adZipCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adState {
            get {
                return this.adStateField;
            }
            set {
                this.adStateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbIdOVM {
            get {
                return this.dbIdOVMField;
            }
            set {
                this.dbIdOVMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dbState {
            get {
                return this.dbStateField;
            }
            set {
                this.dbStateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dbOpenAddressing {
            get {
                return this.dbOpenAddressingField;
            }
            set {
                this.dbOpenAddressingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbUpperID {
            get {
                return this.dbUpperIDField;
            }
            set {
                this.dbUpperIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tFindDBOuput2 {
        
        private tDbOwnersArray2 dbResultsField;
        
        private tDbReqStatus dbStatusField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public tDbOwnersArray2 dbResults {
            get {
                return this.dbResultsField;
            }
            set {
                this.dbResultsField = value;
            }
        }

        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tFindDBInput2 {
        
        private tDbOwnerInfoExt2 dbOwnerInfoField;

        public tDbOwnerInfoExt2 dbOwnerInfo {
            get {
                return this.dbOwnerInfoField;
            }
            set {
                this.dbOwnerInfoField = value;
            }
        }
    }
}
