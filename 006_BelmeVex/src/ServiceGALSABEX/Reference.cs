#pragma warning disable 1591

namespace BelmeVex.ServiceGALSABEX {
    [System.Runtime.Serialization.DataContractAttribute(Name="LabelVO", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class LabelVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCRIPTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BASE64Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RNAME1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RNAME2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RPHONEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RSTREETField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RCITYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RCOUNTRYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RCOUNTRYNUMBERField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RPOSTALField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SNAME1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SNAME2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSTREETField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCITYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCOUNTRYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SPOSTALField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DEPOTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DEPOTSTREETField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DEPOTCITYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DEPOTCOUNTRYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DEPOTPOSTALField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PARCELNOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PARCELNOCHECKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PARCELINDEXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PARCELCOUNTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICEMARKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ROUTINGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ROUTEDSORTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ROUTEOSORTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ROUTESSORTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICECOMBINATIONField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICECODEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BARCODEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BARCODETEXTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CODField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CURRENCYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PAYMENTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PURPOSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REF3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REF4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RCONTACTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WEIGHTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICETEXTField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SCRIPT {
            get {
                return this.SCRIPTField;
            }
            set {
                if ((object.ReferenceEquals(this.SCRIPTField, value) != true)) {
                    this.SCRIPTField = value;
                    this.RaisePropertyChanged("SCRIPT");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string BASE64 {
            get {
                return this.BASE64Field;
            }
            set {
                if ((object.ReferenceEquals(this.BASE64Field, value) != true)) {
                    this.BASE64Field = value;
                    this.RaisePropertyChanged("BASE64");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string RNAME1 {
            get {
                return this.RNAME1Field;
            }
            set {
                if ((object.ReferenceEquals(this.RNAME1Field, value) != true)) {
                    this.RNAME1Field = value;
                    this.RaisePropertyChanged("RNAME1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string RNAME2 {
            get {
                return this.RNAME2Field;
            }
            set {
                if ((object.ReferenceEquals(this.RNAME2Field, value) != true)) {
                    this.RNAME2Field = value;
                    this.RaisePropertyChanged("RNAME2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string RPHONE {
            get {
                return this.RPHONEField;
            }
            set {
                if ((object.ReferenceEquals(this.RPHONEField, value) != true)) {
                    this.RPHONEField = value;
                    this.RaisePropertyChanged("RPHONE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string RSTREET {
            get {
                return this.RSTREETField;
            }
            set {
                if ((object.ReferenceEquals(this.RSTREETField, value) != true)) {
                    this.RSTREETField = value;
                    this.RaisePropertyChanged("RSTREET");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string RCITY {
            get {
                return this.RCITYField;
            }
            set {
                if ((object.ReferenceEquals(this.RCITYField, value) != true)) {
                    this.RCITYField = value;
                    this.RaisePropertyChanged("RCITY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string RCOUNTRY {
            get {
                return this.RCOUNTRYField;
            }
            set {
                if ((object.ReferenceEquals(this.RCOUNTRYField, value) != true)) {
                    this.RCOUNTRYField = value;
                    this.RaisePropertyChanged("RCOUNTRY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string RCOUNTRYNUMBER {
            get {
                return this.RCOUNTRYNUMBERField;
            }
            set {
                if ((object.ReferenceEquals(this.RCOUNTRYNUMBERField, value) != true)) {
                    this.RCOUNTRYNUMBERField = value;
                    this.RaisePropertyChanged("RCOUNTRYNUMBER");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string RPOSTAL {
            get {
                return this.RPOSTALField;
            }
            set {
                if ((object.ReferenceEquals(this.RPOSTALField, value) != true)) {
                    this.RPOSTALField = value;
                    this.RaisePropertyChanged("RPOSTAL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string SNAME1 {
            get {
                return this.SNAME1Field;
            }
            set {
                if ((object.ReferenceEquals(this.SNAME1Field, value) != true)) {
                    this.SNAME1Field = value;
                    this.RaisePropertyChanged("SNAME1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string SNAME2 {
            get {
                return this.SNAME2Field;
            }
            set {
                if ((object.ReferenceEquals(this.SNAME2Field, value) != true)) {
                    this.SNAME2Field = value;
                    this.RaisePropertyChanged("SNAME2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string SSTREET {
            get {
                return this.SSTREETField;
            }
            set {
                if ((object.ReferenceEquals(this.SSTREETField, value) != true)) {
                    this.SSTREETField = value;
                    this.RaisePropertyChanged("SSTREET");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string SCITY {
            get {
                return this.SCITYField;
            }
            set {
                if ((object.ReferenceEquals(this.SCITYField, value) != true)) {
                    this.SCITYField = value;
                    this.RaisePropertyChanged("SCITY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string SCOUNTRY {
            get {
                return this.SCOUNTRYField;
            }
            set {
                if ((object.ReferenceEquals(this.SCOUNTRYField, value) != true)) {
                    this.SCOUNTRYField = value;
                    this.RaisePropertyChanged("SCOUNTRY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string SPOSTAL {
            get {
                return this.SPOSTALField;
            }
            set {
                if ((object.ReferenceEquals(this.SPOSTALField, value) != true)) {
                    this.SPOSTALField = value;
                    this.RaisePropertyChanged("SPOSTAL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string DEPOT {
            get {
                return this.DEPOTField;
            }
            set {
                if ((object.ReferenceEquals(this.DEPOTField, value) != true)) {
                    this.DEPOTField = value;
                    this.RaisePropertyChanged("DEPOT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string DEPOTSTREET {
            get {
                return this.DEPOTSTREETField;
            }
            set {
                if ((object.ReferenceEquals(this.DEPOTSTREETField, value) != true)) {
                    this.DEPOTSTREETField = value;
                    this.RaisePropertyChanged("DEPOTSTREET");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string DEPOTCITY {
            get {
                return this.DEPOTCITYField;
            }
            set {
                if ((object.ReferenceEquals(this.DEPOTCITYField, value) != true)) {
                    this.DEPOTCITYField = value;
                    this.RaisePropertyChanged("DEPOTCITY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string DEPOTCOUNTRY {
            get {
                return this.DEPOTCOUNTRYField;
            }
            set {
                if ((object.ReferenceEquals(this.DEPOTCOUNTRYField, value) != true)) {
                    this.DEPOTCOUNTRYField = value;
                    this.RaisePropertyChanged("DEPOTCOUNTRY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string DEPOTPOSTAL {
            get {
                return this.DEPOTPOSTALField;
            }
            set {
                if ((object.ReferenceEquals(this.DEPOTPOSTALField, value) != true)) {
                    this.DEPOTPOSTALField = value;
                    this.RaisePropertyChanged("DEPOTPOSTAL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string PARCELNO {
            get {
                return this.PARCELNOField;
            }
            set {
                if ((object.ReferenceEquals(this.PARCELNOField, value) != true)) {
                    this.PARCELNOField = value;
                    this.RaisePropertyChanged("PARCELNO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string PARCELNOCHECK {
            get {
                return this.PARCELNOCHECKField;
            }
            set {
                if ((object.ReferenceEquals(this.PARCELNOCHECKField, value) != true)) {
                    this.PARCELNOCHECKField = value;
                    this.RaisePropertyChanged("PARCELNOCHECK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string PARCELINDEX {
            get {
                return this.PARCELINDEXField;
            }
            set {
                if ((object.ReferenceEquals(this.PARCELINDEXField, value) != true)) {
                    this.PARCELINDEXField = value;
                    this.RaisePropertyChanged("PARCELINDEX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string PARCELCOUNT {
            get {
                return this.PARCELCOUNTField;
            }
            set {
                if ((object.ReferenceEquals(this.PARCELCOUNTField, value) != true)) {
                    this.PARCELCOUNTField = value;
                    this.RaisePropertyChanged("PARCELCOUNT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string SERVICEMARK {
            get {
                return this.SERVICEMARKField;
            }
            set {
                if ((object.ReferenceEquals(this.SERVICEMARKField, value) != true)) {
                    this.SERVICEMARKField = value;
                    this.RaisePropertyChanged("SERVICEMARK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string ROUTING {
            get {
                return this.ROUTINGField;
            }
            set {
                if ((object.ReferenceEquals(this.ROUTINGField, value) != true)) {
                    this.ROUTINGField = value;
                    this.RaisePropertyChanged("ROUTING");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public string ROUTEDSORT {
            get {
                return this.ROUTEDSORTField;
            }
            set {
                if ((object.ReferenceEquals(this.ROUTEDSORTField, value) != true)) {
                    this.ROUTEDSORTField = value;
                    this.RaisePropertyChanged("ROUTEDSORT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public string ROUTEOSORT {
            get {
                return this.ROUTEOSORTField;
            }
            set {
                if ((object.ReferenceEquals(this.ROUTEOSORTField, value) != true)) {
                    this.ROUTEOSORTField = value;
                    this.RaisePropertyChanged("ROUTEOSORT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string ROUTESSORT {
            get {
                return this.ROUTESSORTField;
            }
            set {
                if ((object.ReferenceEquals(this.ROUTESSORTField, value) != true)) {
                    this.ROUTESSORTField = value;
                    this.RaisePropertyChanged("ROUTESSORT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string SERVICECOMBINATION {
            get {
                return this.SERVICECOMBINATIONField;
            }
            set {
                if ((object.ReferenceEquals(this.SERVICECOMBINATIONField, value) != true)) {
                    this.SERVICECOMBINATIONField = value;
                    this.RaisePropertyChanged("SERVICECOMBINATION");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public string SERVICECODE {
            get {
                return this.SERVICECODEField;
            }
            set {
                if ((object.ReferenceEquals(this.SERVICECODEField, value) != true)) {
                    this.SERVICECODEField = value;
                    this.RaisePropertyChanged("SERVICECODE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public string BARCODE {
            get {
                return this.BARCODEField;
            }
            set {
                if ((object.ReferenceEquals(this.BARCODEField, value) != true)) {
                    this.BARCODEField = value;
                    this.RaisePropertyChanged("BARCODE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public string BARCODETEXT {
            get {
                return this.BARCODETEXTField;
            }
            set {
                if ((object.ReferenceEquals(this.BARCODETEXTField, value) != true)) {
                    this.BARCODETEXTField = value;
                    this.RaisePropertyChanged("BARCODETEXT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public string COD {
            get {
                return this.CODField;
            }
            set {
                if ((object.ReferenceEquals(this.CODField, value) != true)) {
                    this.CODField = value;
                    this.RaisePropertyChanged("COD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public string CURRENCY {
            get {
                return this.CURRENCYField;
            }
            set {
                if ((object.ReferenceEquals(this.CURRENCYField, value) != true)) {
                    this.CURRENCYField = value;
                    this.RaisePropertyChanged("CURRENCY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public string PAYMENT {
            get {
                return this.PAYMENTField;
            }
            set {
                if ((object.ReferenceEquals(this.PAYMENTField, value) != true)) {
                    this.PAYMENTField = value;
                    this.RaisePropertyChanged("PAYMENT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public string PURPOSE {
            get {
                return this.PURPOSEField;
            }
            set {
                if ((object.ReferenceEquals(this.PURPOSEField, value) != true)) {
                    this.PURPOSEField = value;
                    this.RaisePropertyChanged("PURPOSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public string REF3 {
            get {
                return this.REF3Field;
            }
            set {
                if ((object.ReferenceEquals(this.REF3Field, value) != true)) {
                    this.REF3Field = value;
                    this.RaisePropertyChanged("REF3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public string REF4 {
            get {
                return this.REF4Field;
            }
            set {
                if ((object.ReferenceEquals(this.REF4Field, value) != true)) {
                    this.REF4Field = value;
                    this.RaisePropertyChanged("REF4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public string RCONTACT {
            get {
                return this.RCONTACTField;
            }
            set {
                if ((object.ReferenceEquals(this.RCONTACTField, value) != true)) {
                    this.RCONTACTField = value;
                    this.RaisePropertyChanged("RCONTACT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public string WEIGHT {
            get {
                return this.WEIGHTField;
            }
            set {
                if ((object.ReferenceEquals(this.WEIGHTField, value) != true)) {
                    this.WEIGHTField = value;
                    this.RaisePropertyChanged("WEIGHT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public string SERVICETEXT {
            get {
                return this.SERVICETEXTField;
            }
            set {
                if ((object.ReferenceEquals(this.SERVICETEXTField, value) != true)) {
                    this.SERVICETEXTField = value;
                    this.RaisePropertyChanged("SERVICETEXT");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="LabelsVO", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class LabelsVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCRIPTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BASE64Field;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SCRIPT {
            get {
                return this.SCRIPTField;
            }
            set {
                if ((object.ReferenceEquals(this.SCRIPTField, value) != true)) {
                    this.SCRIPTField = value;
                    this.RaisePropertyChanged("SCRIPT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string BASE64 {
            get {
                return this.BASE64Field;
            }
            set {
                if ((object.ReferenceEquals(this.BASE64Field, value) != true)) {
                    this.BASE64Field = value;
                    this.RaisePropertyChanged("BASE64");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
