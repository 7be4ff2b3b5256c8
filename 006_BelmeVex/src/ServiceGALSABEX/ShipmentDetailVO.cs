namespace BelmeVex.ServiceGALSABEX {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShipmentDetailVO", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [System.SerializableAttribute()]
    public class ShipmentDetailVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerDSWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICECODEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICEBACKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ID_PSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REF1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REF2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REF3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REF4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RNAME1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RNAME2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RSTREETField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RCITYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RPOSTALField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RCOUNTRYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RCONTACTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RPHONEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REMAILField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SNAME1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SNAME2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSTREETField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SPOSTALField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCITYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCOUNTRYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCONTACTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SPHONEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SEMAILField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SNAME1_DECLAREDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SNAME2_DECLAREDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSTREET_DECLAREDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SPOSTAL_DECLAREDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCITY_DECLAREDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCOUNTRY_DECLAREDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCONTACT_DECLAREDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SPHONE_DECLAREDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SEMAIL_DECLAREDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CODField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CURRENCYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PAYMENTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PURPOSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BANKCODEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BANKNAMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ACCOUNTNUMBERField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ACCOUNTNAMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IBANField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BICField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PERSDELIVERYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PERSFLOORField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PERSBUILDINGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PERSDEPARTMENTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PERSNAMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PERSIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ParcelVO ParcelVOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FaultMessage FaultMessageField;
        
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
        public string CustomerDSW {
            get {
                return this.CustomerDSWField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerDSWField, value) != true)) {
                    this.CustomerDSWField = value;
                    this.RaisePropertyChanged("CustomerDSW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string SERVICEBACK {
            get {
                return this.SERVICEBACKField;
            }
            set {
                if ((object.ReferenceEquals(this.SERVICEBACKField, value) != true)) {
                    this.SERVICEBACKField = value;
                    this.RaisePropertyChanged("SERVICEBACK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string ID_PS {
            get {
                return this.ID_PSField;
            }
            set {
                if ((object.ReferenceEquals(this.ID_PSField, value) != true)) {
                    this.ID_PSField = value;
                    this.RaisePropertyChanged("ID_PS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string REF1 {
            get {
                return this.REF1Field;
            }
            set {
                if ((object.ReferenceEquals(this.REF1Field, value) != true)) {
                    this.REF1Field = value;
                    this.RaisePropertyChanged("REF1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string REF2 {
            get {
                return this.REF2Field;
            }
            set {
                if ((object.ReferenceEquals(this.REF2Field, value) != true)) {
                    this.REF2Field = value;
                    this.RaisePropertyChanged("REF2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string REMAIL {
            get {
                return this.REMAILField;
            }
            set {
                if ((object.ReferenceEquals(this.REMAILField, value) != true)) {
                    this.REMAILField = value;
                    this.RaisePropertyChanged("REMAIL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string SCONTACT {
            get {
                return this.SCONTACTField;
            }
            set {
                if ((object.ReferenceEquals(this.SCONTACTField, value) != true)) {
                    this.SCONTACTField = value;
                    this.RaisePropertyChanged("SCONTACT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string SPHONE {
            get {
                return this.SPHONEField;
            }
            set {
                if ((object.ReferenceEquals(this.SPHONEField, value) != true)) {
                    this.SPHONEField = value;
                    this.RaisePropertyChanged("SPHONE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string SEMAIL {
            get {
                return this.SEMAILField;
            }
            set {
                if ((object.ReferenceEquals(this.SEMAILField, value) != true)) {
                    this.SEMAILField = value;
                    this.RaisePropertyChanged("SEMAIL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string SNAME1_DECLARED {
            get {
                return this.SNAME1_DECLAREDField;
            }
            set {
                if ((object.ReferenceEquals(this.SNAME1_DECLAREDField, value) != true)) {
                    this.SNAME1_DECLAREDField = value;
                    this.RaisePropertyChanged("SNAME1_DECLARED");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public string SNAME2_DECLARED {
            get {
                return this.SNAME2_DECLAREDField;
            }
            set {
                if ((object.ReferenceEquals(this.SNAME2_DECLAREDField, value) != true)) {
                    this.SNAME2_DECLAREDField = value;
                    this.RaisePropertyChanged("SNAME2_DECLARED");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public string SSTREET_DECLARED {
            get {
                return this.SSTREET_DECLAREDField;
            }
            set {
                if ((object.ReferenceEquals(this.SSTREET_DECLAREDField, value) != true)) {
                    this.SSTREET_DECLAREDField = value;
                    this.RaisePropertyChanged("SSTREET_DECLARED");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string SPOSTAL_DECLARED {
            get {
                return this.SPOSTAL_DECLAREDField;
            }
            set {
                if ((object.ReferenceEquals(this.SPOSTAL_DECLAREDField, value) != true)) {
                    this.SPOSTAL_DECLAREDField = value;
                    this.RaisePropertyChanged("SPOSTAL_DECLARED");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string SCITY_DECLARED {
            get {
                return this.SCITY_DECLAREDField;
            }
            set {
                if ((object.ReferenceEquals(this.SCITY_DECLAREDField, value) != true)) {
                    this.SCITY_DECLAREDField = value;
                    this.RaisePropertyChanged("SCITY_DECLARED");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public string SCOUNTRY_DECLARED {
            get {
                return this.SCOUNTRY_DECLAREDField;
            }
            set {
                if ((object.ReferenceEquals(this.SCOUNTRY_DECLAREDField, value) != true)) {
                    this.SCOUNTRY_DECLAREDField = value;
                    this.RaisePropertyChanged("SCOUNTRY_DECLARED");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public string SCONTACT_DECLARED {
            get {
                return this.SCONTACT_DECLAREDField;
            }
            set {
                if ((object.ReferenceEquals(this.SCONTACT_DECLAREDField, value) != true)) {
                    this.SCONTACT_DECLAREDField = value;
                    this.RaisePropertyChanged("SCONTACT_DECLARED");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public string SPHONE_DECLARED {
            get {
                return this.SPHONE_DECLAREDField;
            }
            set {
                if ((object.ReferenceEquals(this.SPHONE_DECLAREDField, value) != true)) {
                    this.SPHONE_DECLAREDField = value;
                    this.RaisePropertyChanged("SPHONE_DECLARED");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public string SEMAIL_DECLARED {
            get {
                return this.SEMAIL_DECLAREDField;
            }
            set {
                if ((object.ReferenceEquals(this.SEMAIL_DECLAREDField, value) != true)) {
                    this.SEMAIL_DECLAREDField = value;
                    this.RaisePropertyChanged("SEMAIL_DECLARED");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public string BANKCODE {
            get {
                return this.BANKCODEField;
            }
            set {
                if ((object.ReferenceEquals(this.BANKCODEField, value) != true)) {
                    this.BANKCODEField = value;
                    this.RaisePropertyChanged("BANKCODE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public string BANKNAME {
            get {
                return this.BANKNAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.BANKNAMEField, value) != true)) {
                    this.BANKNAMEField = value;
                    this.RaisePropertyChanged("BANKNAME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public string ACCOUNTNUMBER {
            get {
                return this.ACCOUNTNUMBERField;
            }
            set {
                if ((object.ReferenceEquals(this.ACCOUNTNUMBERField, value) != true)) {
                    this.ACCOUNTNUMBERField = value;
                    this.RaisePropertyChanged("ACCOUNTNUMBER");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public string ACCOUNTNAME {
            get {
                return this.ACCOUNTNAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.ACCOUNTNAMEField, value) != true)) {
                    this.ACCOUNTNAMEField = value;
                    this.RaisePropertyChanged("ACCOUNTNAME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=43)]
        public string IBAN {
            get {
                return this.IBANField;
            }
            set {
                if ((object.ReferenceEquals(this.IBANField, value) != true)) {
                    this.IBANField = value;
                    this.RaisePropertyChanged("IBAN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public string BIC {
            get {
                return this.BICField;
            }
            set {
                if ((object.ReferenceEquals(this.BICField, value) != true)) {
                    this.BICField = value;
                    this.RaisePropertyChanged("BIC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
        public string PERSDELIVERY {
            get {
                return this.PERSDELIVERYField;
            }
            set {
                if ((object.ReferenceEquals(this.PERSDELIVERYField, value) != true)) {
                    this.PERSDELIVERYField = value;
                    this.RaisePropertyChanged("PERSDELIVERY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=46)]
        public string PERSFLOOR {
            get {
                return this.PERSFLOORField;
            }
            set {
                if ((object.ReferenceEquals(this.PERSFLOORField, value) != true)) {
                    this.PERSFLOORField = value;
                    this.RaisePropertyChanged("PERSFLOOR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=47)]
        public string PERSBUILDING {
            get {
                return this.PERSBUILDINGField;
            }
            set {
                if ((object.ReferenceEquals(this.PERSBUILDINGField, value) != true)) {
                    this.PERSBUILDINGField = value;
                    this.RaisePropertyChanged("PERSBUILDING");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=48)]
        public string PERSDEPARTMENT {
            get {
                return this.PERSDEPARTMENTField;
            }
            set {
                if ((object.ReferenceEquals(this.PERSDEPARTMENTField, value) != true)) {
                    this.PERSDEPARTMENTField = value;
                    this.RaisePropertyChanged("PERSDEPARTMENT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=49)]
        public string PERSNAME {
            get {
                return this.PERSNAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.PERSNAMEField, value) != true)) {
                    this.PERSNAMEField = value;
                    this.RaisePropertyChanged("PERSNAME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=50)]
        public string PERSID {
            get {
                return this.PERSIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PERSIDField, value) != true)) {
                    this.PERSIDField = value;
                    this.RaisePropertyChanged("PERSID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=51)]
        public ParcelVO ParcelVO {
            get {
                return this.ParcelVOField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcelVOField, value) != true)) {
                    this.ParcelVOField = value;
                    this.RaisePropertyChanged("ParcelVO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=52)]
        public FaultMessage FaultMessage {
            get {
                return this.FaultMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.FaultMessageField, value) != true)) {
                    this.FaultMessageField = value;
                    this.RaisePropertyChanged("FaultMessage");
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
