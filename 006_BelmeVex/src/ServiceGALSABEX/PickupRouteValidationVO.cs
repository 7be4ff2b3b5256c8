namespace BelmeVex.ServiceGALSABEX {
    using System.Runtime.Serialization;



    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PickupPlaceVO", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [System.SerializableAttribute()]
    public class PickupPlaceVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ID_PickupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PNAMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PSTREETField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PHOUSENOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PCOUNTRYNUMBERField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PCOUNTRYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PCITYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PPOSTALField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PPHONEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PFAXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PEMAILField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PHOMEPAGEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PLATITUDEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PLONGITUDEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MON_H1_OPEN_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MON_H2_CLOSE_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MON_H3_OPEN_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MON_H4_CLOSE_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TUE_H1_OPEN_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TUE_H2_CLOSE_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TUE_H3_OPEN_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TUE_H4_CLOSE_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WED_H1_OPEN_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WED_H2_CLOSE_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WED_H3_OPEN_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WED_H4_CLOSE_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string THU_H1_OPEN_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string THU_H2_CLOSE_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string THU_H3_OPEN_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string THU_H4_CLOSE_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FRI_H1_OPEN_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FRI_H2_CLOSE_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FRI_H3_OPEN_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FRI_H4_CLOSE_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SAT_H1_OPEN_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SAT_H2_CLOSE_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SAT_H3_OPEN_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SAT_H4_CLOSE_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SUN_H1_OPEN_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SUN_H2_CLOSE_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SUN_H3_OPEN_TMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SUN_H4_CLOSE_TMField;
        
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
        public string ID_Pickup {
            get {
                return this.ID_PickupField;
            }
            set {
                if ((object.ReferenceEquals(this.ID_PickupField, value) != true)) {
                    this.ID_PickupField = value;
                    this.RaisePropertyChanged("ID_Pickup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PNAME {
            get {
                return this.PNAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.PNAMEField, value) != true)) {
                    this.PNAMEField = value;
                    this.RaisePropertyChanged("PNAME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PSTREET {
            get {
                return this.PSTREETField;
            }
            set {
                if ((object.ReferenceEquals(this.PSTREETField, value) != true)) {
                    this.PSTREETField = value;
                    this.RaisePropertyChanged("PSTREET");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string PHOUSENO {
            get {
                return this.PHOUSENOField;
            }
            set {
                if ((object.ReferenceEquals(this.PHOUSENOField, value) != true)) {
                    this.PHOUSENOField = value;
                    this.RaisePropertyChanged("PHOUSENO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string PCOUNTRYNUMBER {
            get {
                return this.PCOUNTRYNUMBERField;
            }
            set {
                if ((object.ReferenceEquals(this.PCOUNTRYNUMBERField, value) != true)) {
                    this.PCOUNTRYNUMBERField = value;
                    this.RaisePropertyChanged("PCOUNTRYNUMBER");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string PCOUNTRY {
            get {
                return this.PCOUNTRYField;
            }
            set {
                if ((object.ReferenceEquals(this.PCOUNTRYField, value) != true)) {
                    this.PCOUNTRYField = value;
                    this.RaisePropertyChanged("PCOUNTRY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string PCITY {
            get {
                return this.PCITYField;
            }
            set {
                if ((object.ReferenceEquals(this.PCITYField, value) != true)) {
                    this.PCITYField = value;
                    this.RaisePropertyChanged("PCITY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string PPOSTAL {
            get {
                return this.PPOSTALField;
            }
            set {
                if ((object.ReferenceEquals(this.PPOSTALField, value) != true)) {
                    this.PPOSTALField = value;
                    this.RaisePropertyChanged("PPOSTAL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string PPHONE {
            get {
                return this.PPHONEField;
            }
            set {
                if ((object.ReferenceEquals(this.PPHONEField, value) != true)) {
                    this.PPHONEField = value;
                    this.RaisePropertyChanged("PPHONE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string PFAX {
            get {
                return this.PFAXField;
            }
            set {
                if ((object.ReferenceEquals(this.PFAXField, value) != true)) {
                    this.PFAXField = value;
                    this.RaisePropertyChanged("PFAX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string PEMAIL {
            get {
                return this.PEMAILField;
            }
            set {
                if ((object.ReferenceEquals(this.PEMAILField, value) != true)) {
                    this.PEMAILField = value;
                    this.RaisePropertyChanged("PEMAIL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string PHOMEPAGE {
            get {
                return this.PHOMEPAGEField;
            }
            set {
                if ((object.ReferenceEquals(this.PHOMEPAGEField, value) != true)) {
                    this.PHOMEPAGEField = value;
                    this.RaisePropertyChanged("PHOMEPAGE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string PLATITUDE {
            get {
                return this.PLATITUDEField;
            }
            set {
                if ((object.ReferenceEquals(this.PLATITUDEField, value) != true)) {
                    this.PLATITUDEField = value;
                    this.RaisePropertyChanged("PLATITUDE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string PLONGITUDE {
            get {
                return this.PLONGITUDEField;
            }
            set {
                if ((object.ReferenceEquals(this.PLONGITUDEField, value) != true)) {
                    this.PLONGITUDEField = value;
                    this.RaisePropertyChanged("PLONGITUDE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string MON_H1_OPEN_TM {
            get {
                return this.MON_H1_OPEN_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.MON_H1_OPEN_TMField, value) != true)) {
                    this.MON_H1_OPEN_TMField = value;
                    this.RaisePropertyChanged("MON_H1_OPEN_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string MON_H2_CLOSE_TM {
            get {
                return this.MON_H2_CLOSE_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.MON_H2_CLOSE_TMField, value) != true)) {
                    this.MON_H2_CLOSE_TMField = value;
                    this.RaisePropertyChanged("MON_H2_CLOSE_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string MON_H3_OPEN_TM {
            get {
                return this.MON_H3_OPEN_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.MON_H3_OPEN_TMField, value) != true)) {
                    this.MON_H3_OPEN_TMField = value;
                    this.RaisePropertyChanged("MON_H3_OPEN_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string MON_H4_CLOSE_TM {
            get {
                return this.MON_H4_CLOSE_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.MON_H4_CLOSE_TMField, value) != true)) {
                    this.MON_H4_CLOSE_TMField = value;
                    this.RaisePropertyChanged("MON_H4_CLOSE_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string TUE_H1_OPEN_TM {
            get {
                return this.TUE_H1_OPEN_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.TUE_H1_OPEN_TMField, value) != true)) {
                    this.TUE_H1_OPEN_TMField = value;
                    this.RaisePropertyChanged("TUE_H1_OPEN_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string TUE_H2_CLOSE_TM {
            get {
                return this.TUE_H2_CLOSE_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.TUE_H2_CLOSE_TMField, value) != true)) {
                    this.TUE_H2_CLOSE_TMField = value;
                    this.RaisePropertyChanged("TUE_H2_CLOSE_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string TUE_H3_OPEN_TM {
            get {
                return this.TUE_H3_OPEN_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.TUE_H3_OPEN_TMField, value) != true)) {
                    this.TUE_H3_OPEN_TMField = value;
                    this.RaisePropertyChanged("TUE_H3_OPEN_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string TUE_H4_CLOSE_TM {
            get {
                return this.TUE_H4_CLOSE_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.TUE_H4_CLOSE_TMField, value) != true)) {
                    this.TUE_H4_CLOSE_TMField = value;
                    this.RaisePropertyChanged("TUE_H4_CLOSE_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string WED_H1_OPEN_TM {
            get {
                return this.WED_H1_OPEN_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.WED_H1_OPEN_TMField, value) != true)) {
                    this.WED_H1_OPEN_TMField = value;
                    this.RaisePropertyChanged("WED_H1_OPEN_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string WED_H2_CLOSE_TM {
            get {
                return this.WED_H2_CLOSE_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.WED_H2_CLOSE_TMField, value) != true)) {
                    this.WED_H2_CLOSE_TMField = value;
                    this.RaisePropertyChanged("WED_H2_CLOSE_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string WED_H3_OPEN_TM {
            get {
                return this.WED_H3_OPEN_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.WED_H3_OPEN_TMField, value) != true)) {
                    this.WED_H3_OPEN_TMField = value;
                    this.RaisePropertyChanged("WED_H3_OPEN_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string WED_H4_CLOSE_TM {
            get {
                return this.WED_H4_CLOSE_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.WED_H4_CLOSE_TMField, value) != true)) {
                    this.WED_H4_CLOSE_TMField = value;
                    this.RaisePropertyChanged("WED_H4_CLOSE_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string THU_H1_OPEN_TM {
            get {
                return this.THU_H1_OPEN_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.THU_H1_OPEN_TMField, value) != true)) {
                    this.THU_H1_OPEN_TMField = value;
                    this.RaisePropertyChanged("THU_H1_OPEN_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public string THU_H2_CLOSE_TM {
            get {
                return this.THU_H2_CLOSE_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.THU_H2_CLOSE_TMField, value) != true)) {
                    this.THU_H2_CLOSE_TMField = value;
                    this.RaisePropertyChanged("THU_H2_CLOSE_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public string THU_H3_OPEN_TM {
            get {
                return this.THU_H3_OPEN_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.THU_H3_OPEN_TMField, value) != true)) {
                    this.THU_H3_OPEN_TMField = value;
                    this.RaisePropertyChanged("THU_H3_OPEN_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string THU_H4_CLOSE_TM {
            get {
                return this.THU_H4_CLOSE_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.THU_H4_CLOSE_TMField, value) != true)) {
                    this.THU_H4_CLOSE_TMField = value;
                    this.RaisePropertyChanged("THU_H4_CLOSE_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string FRI_H1_OPEN_TM {
            get {
                return this.FRI_H1_OPEN_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.FRI_H1_OPEN_TMField, value) != true)) {
                    this.FRI_H1_OPEN_TMField = value;
                    this.RaisePropertyChanged("FRI_H1_OPEN_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public string FRI_H2_CLOSE_TM {
            get {
                return this.FRI_H2_CLOSE_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.FRI_H2_CLOSE_TMField, value) != true)) {
                    this.FRI_H2_CLOSE_TMField = value;
                    this.RaisePropertyChanged("FRI_H2_CLOSE_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public string FRI_H3_OPEN_TM {
            get {
                return this.FRI_H3_OPEN_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.FRI_H3_OPEN_TMField, value) != true)) {
                    this.FRI_H3_OPEN_TMField = value;
                    this.RaisePropertyChanged("FRI_H3_OPEN_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public string FRI_H4_CLOSE_TM {
            get {
                return this.FRI_H4_CLOSE_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.FRI_H4_CLOSE_TMField, value) != true)) {
                    this.FRI_H4_CLOSE_TMField = value;
                    this.RaisePropertyChanged("FRI_H4_CLOSE_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public string SAT_H1_OPEN_TM {
            get {
                return this.SAT_H1_OPEN_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.SAT_H1_OPEN_TMField, value) != true)) {
                    this.SAT_H1_OPEN_TMField = value;
                    this.RaisePropertyChanged("SAT_H1_OPEN_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public string SAT_H2_CLOSE_TM {
            get {
                return this.SAT_H2_CLOSE_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.SAT_H2_CLOSE_TMField, value) != true)) {
                    this.SAT_H2_CLOSE_TMField = value;
                    this.RaisePropertyChanged("SAT_H2_CLOSE_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public string SAT_H3_OPEN_TM {
            get {
                return this.SAT_H3_OPEN_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.SAT_H3_OPEN_TMField, value) != true)) {
                    this.SAT_H3_OPEN_TMField = value;
                    this.RaisePropertyChanged("SAT_H3_OPEN_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public string SAT_H4_CLOSE_TM {
            get {
                return this.SAT_H4_CLOSE_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.SAT_H4_CLOSE_TMField, value) != true)) {
                    this.SAT_H4_CLOSE_TMField = value;
                    this.RaisePropertyChanged("SAT_H4_CLOSE_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public string SUN_H1_OPEN_TM {
            get {
                return this.SUN_H1_OPEN_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.SUN_H1_OPEN_TMField, value) != true)) {
                    this.SUN_H1_OPEN_TMField = value;
                    this.RaisePropertyChanged("SUN_H1_OPEN_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public string SUN_H2_CLOSE_TM {
            get {
                return this.SUN_H2_CLOSE_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.SUN_H2_CLOSE_TMField, value) != true)) {
                    this.SUN_H2_CLOSE_TMField = value;
                    this.RaisePropertyChanged("SUN_H2_CLOSE_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public string SUN_H3_OPEN_TM {
            get {
                return this.SUN_H3_OPEN_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.SUN_H3_OPEN_TMField, value) != true)) {
                    this.SUN_H3_OPEN_TMField = value;
                    this.RaisePropertyChanged("SUN_H3_OPEN_TM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public string SUN_H4_CLOSE_TM {
            get {
                return this.SUN_H4_CLOSE_TMField;
            }
            set {
                if ((object.ReferenceEquals(this.SUN_H4_CLOSE_TMField, value) != true)) {
                    this.SUN_H4_CLOSE_TMField = value;
                    this.RaisePropertyChanged("SUN_H4_CLOSE_TM");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PickupStatusVO", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [System.SerializableAttribute()]
    public class PickupStatusVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcelnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string resultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int result_codeField;
        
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
        public string date {
            get {
                return this.dateField;
            }
            set {
                if ((object.ReferenceEquals(this.dateField, value) != true)) {
                    this.dateField = value;
                    this.RaisePropertyChanged("date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string parcelno {
            get {
                return this.parcelnoField;
            }
            set {
                if ((object.ReferenceEquals(this.parcelnoField, value) != true)) {
                    this.parcelnoField = value;
                    this.RaisePropertyChanged("parcelno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string result {
            get {
                return this.resultField;
            }
            set {
                if ((object.ReferenceEquals(this.resultField, value) != true)) {
                    this.resultField = value;
                    this.RaisePropertyChanged("result");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int result_code {
            get {
                return this.result_codeField;
            }
            set {
                if ((this.result_codeField.Equals(value) != true)) {
                    this.result_codeField = value;
                    this.RaisePropertyChanged("result_code");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RouteDetailVO", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [System.SerializableAttribute()]
    public class RouteDetailVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string D_DepotField;
        
        private string D_SortField;
        
        private string MPS_AllowedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string D_Depot {
            get {
                return this.D_DepotField;
            }
            set {
                if ((object.ReferenceEquals(this.D_DepotField, value) != true)) {
                    this.D_DepotField = value;
                    this.RaisePropertyChanged("D_Depot");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string D_Sort {
            get {
                return this.D_SortField;
            }
            set {
                if ((object.ReferenceEquals(this.D_SortField, value) != true)) {
                    this.D_SortField = value;
                    this.RaisePropertyChanged("D_Sort");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MPS_Allowed {
            get {
                return this.MPS_AllowedField;
            }
            set {
                if ((object.ReferenceEquals(this.MPS_AllowedField, value) != true)) {
                    this.MPS_AllowedField = value;
                    this.RaisePropertyChanged("MPS_Allowed");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Validation_Service_CombinationVO", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI.DataObjects")]
    [System.SerializableAttribute()]
    public class Validation_Service_CombinationVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool NotificationField;
        
        private bool AirExpressField;
        
        private bool GALSABEXPackField;
        
        private bool GALSABEXBoxField;
        
        private bool GALSABEX10Field;
        
        private bool GALSABEX12Field;
        
        private bool GALSABEX18Field;
        
        private bool GALSABEXGuaranteeField;
        
        private bool SwapField;
        
        private bool GALSABEXEveningField;
        
        private bool GALSABEXPneuField;
        
        private bool ParcelShopField;
        
        private bool CODField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Notification {
            get {
                return this.NotificationField;
            }
            set {
                if ((this.NotificationField.Equals(value) != true)) {
                    this.NotificationField = value;
                    this.RaisePropertyChanged("Notification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public bool AirExpress {
            get {
                return this.AirExpressField;
            }
            set {
                if ((this.AirExpressField.Equals(value) != true)) {
                    this.AirExpressField = value;
                    this.RaisePropertyChanged("AirExpress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public bool GALSABEXPack {
            get {
                return this.GALSABEXPackField;
            }
            set {
                if ((this.GALSABEXPackField.Equals(value) != true)) {
                    this.GALSABEXPackField = value;
                    this.RaisePropertyChanged("GALSABEXPack");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public bool GALSABEXBox {
            get {
                return this.GALSABEXBoxField;
            }
            set {
                if ((this.GALSABEXBoxField.Equals(value) != true)) {
                    this.GALSABEXBoxField = value;
                    this.RaisePropertyChanged("GALSABEXBox");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public bool GALSABEX10 {
            get {
                return this.GALSABEX10Field;
            }
            set {
                if ((this.GALSABEX10Field.Equals(value) != true)) {
                    this.GALSABEX10Field = value;
                    this.RaisePropertyChanged("GALSABEX10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public bool GALSABEX12 {
            get {
                return this.GALSABEX12Field;
            }
            set {
                if ((this.GALSABEX12Field.Equals(value) != true)) {
                    this.GALSABEX12Field = value;
                    this.RaisePropertyChanged("GALSABEX12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public bool GALSABEX18 {
            get {
                return this.GALSABEX18Field;
            }
            set {
                if ((this.GALSABEX18Field.Equals(value) != true)) {
                    this.GALSABEX18Field = value;
                    this.RaisePropertyChanged("GALSABEX18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public bool GALSABEXGuarantee {
            get {
                return this.GALSABEXGuaranteeField;
            }
            set {
                if ((this.GALSABEXGuaranteeField.Equals(value) != true)) {
                    this.GALSABEXGuaranteeField = value;
                    this.RaisePropertyChanged("GALSABEXGuarantee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public bool Swap {
            get {
                return this.SwapField;
            }
            set {
                if ((this.SwapField.Equals(value) != true)) {
                    this.SwapField = value;
                    this.RaisePropertyChanged("Swap");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public bool GALSABEXEvening {
            get {
                return this.GALSABEXEveningField;
            }
            set {
                if ((this.GALSABEXEveningField.Equals(value) != true)) {
                    this.GALSABEXEveningField = value;
                    this.RaisePropertyChanged("GALSABEXEvening");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public bool GALSABEXPneu {
            get {
                return this.GALSABEXPneuField;
            }
            set {
                if ((this.GALSABEXPneuField.Equals(value) != true)) {
                    this.GALSABEXPneuField = value;
                    this.RaisePropertyChanged("GALSABEXPneu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public bool ParcelShop {
            get {
                return this.ParcelShopField;
            }
            set {
                if ((this.ParcelShopField.Equals(value) != true)) {
                    this.ParcelShopField = value;
                    this.RaisePropertyChanged("ParcelShop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public bool COD {
            get {
                return this.CODField;
            }
            set {
                if ((this.CODField.Equals(value) != true)) {
                    this.CODField = value;
                    this.RaisePropertyChanged("COD");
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
