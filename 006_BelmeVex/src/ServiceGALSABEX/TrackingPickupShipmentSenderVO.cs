#pragma warning disable 1591

namespace BelmeVex.ServiceGALSABEX {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrackingDetailVO", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [System.SerializableAttribute()]
    public class TrackingDetailVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string PARCELNOField;
        
        private string SCANDATETIMEField;
        
        private string DESTINATIONCOUNTRYCODEField;
        
        private string DEPOTField;
        
        private string WEIGHTField;
        
        private string RNAMEField;
        
        private string SERVICECODEField;
        
        private string ASCODEField;
        
        private string SCANCODEField;
        
        private string SCANTEXTField;
        
        private string REASONCODE1Field;
        
        private string REASONCODE1TEXTField;
        
        private string REASONCODE2Field;
        
        private string REASONCODE2TEXTField;
        
        private string REASONCODE3Field;
        
        private string REASONCODE3TEXTField;
        
        private string CONTAINERINFO1Field;
        
        private string CONTAINERINFO2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BelmeVex.ServiceGALSABEX.Validation_Service_CombinationVO Service_CombinationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BelmeVex.ServiceGALSABEX.FaultMessage FaultMessageField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SCANDATETIME {
            get {
                return this.SCANDATETIMEField;
            }
            set {
                if ((object.ReferenceEquals(this.SCANDATETIMEField, value) != true)) {
                    this.SCANDATETIMEField = value;
                    this.RaisePropertyChanged("SCANDATETIME");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string DESTINATIONCOUNTRYCODE {
            get {
                return this.DESTINATIONCOUNTRYCODEField;
            }
            set {
                if ((object.ReferenceEquals(this.DESTINATIONCOUNTRYCODEField, value) != true)) {
                    this.DESTINATIONCOUNTRYCODEField = value;
                    this.RaisePropertyChanged("DESTINATIONCOUNTRYCODE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public string RNAME {
            get {
                return this.RNAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.RNAMEField, value) != true)) {
                    this.RNAMEField = value;
                    this.RaisePropertyChanged("RNAME");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public string ASCODE {
            get {
                return this.ASCODEField;
            }
            set {
                if ((object.ReferenceEquals(this.ASCODEField, value) != true)) {
                    this.ASCODEField = value;
                    this.RaisePropertyChanged("ASCODE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public string SCANCODE {
            get {
                return this.SCANCODEField;
            }
            set {
                if ((object.ReferenceEquals(this.SCANCODEField, value) != true)) {
                    this.SCANCODEField = value;
                    this.RaisePropertyChanged("SCANCODE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public string SCANTEXT {
            get {
                return this.SCANTEXTField;
            }
            set {
                if ((object.ReferenceEquals(this.SCANTEXTField, value) != true)) {
                    this.SCANTEXTField = value;
                    this.RaisePropertyChanged("SCANTEXT");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public string REASONCODE1 {
            get {
                return this.REASONCODE1Field;
            }
            set {
                if ((object.ReferenceEquals(this.REASONCODE1Field, value) != true)) {
                    this.REASONCODE1Field = value;
                    this.RaisePropertyChanged("REASONCODE1");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public string REASONCODE1TEXT {
            get {
                return this.REASONCODE1TEXTField;
            }
            set {
                if ((object.ReferenceEquals(this.REASONCODE1TEXTField, value) != true)) {
                    this.REASONCODE1TEXTField = value;
                    this.RaisePropertyChanged("REASONCODE1TEXT");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public string REASONCODE2 {
            get {
                return this.REASONCODE2Field;
            }
            set {
                if ((object.ReferenceEquals(this.REASONCODE2Field, value) != true)) {
                    this.REASONCODE2Field = value;
                    this.RaisePropertyChanged("REASONCODE2");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public string REASONCODE2TEXT {
            get {
                return this.REASONCODE2TEXTField;
            }
            set {
                if ((object.ReferenceEquals(this.REASONCODE2TEXTField, value) != true)) {
                    this.REASONCODE2TEXTField = value;
                    this.RaisePropertyChanged("REASONCODE2TEXT");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public string REASONCODE3 {
            get {
                return this.REASONCODE3Field;
            }
            set {
                if ((object.ReferenceEquals(this.REASONCODE3Field, value) != true)) {
                    this.REASONCODE3Field = value;
                    this.RaisePropertyChanged("REASONCODE3");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public string REASONCODE3TEXT {
            get {
                return this.REASONCODE3TEXTField;
            }
            set {
                if ((object.ReferenceEquals(this.REASONCODE3TEXTField, value) != true)) {
                    this.REASONCODE3TEXTField = value;
                    this.RaisePropertyChanged("REASONCODE3TEXT");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public string CONTAINERINFO1 {
            get {
                return this.CONTAINERINFO1Field;
            }
            set {
                if ((object.ReferenceEquals(this.CONTAINERINFO1Field, value) != true)) {
                    this.CONTAINERINFO1Field = value;
                    this.RaisePropertyChanged("CONTAINERINFO1");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public string CONTAINERINFO2 {
            get {
                return this.CONTAINERINFO2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CONTAINERINFO2Field, value) != true)) {
                    this.CONTAINERINFO2Field = value;
                    this.RaisePropertyChanged("CONTAINERINFO2");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public BelmeVex.ServiceGALSABEX.Validation_Service_CombinationVO Service_Combination {
            get {
                return this.Service_CombinationField;
            }
            set {
                if ((object.ReferenceEquals(this.Service_CombinationField, value) != true)) {
                    this.Service_CombinationField = value;
                    this.RaisePropertyChanged("Service_Combination");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public BelmeVex.ServiceGALSABEX.FaultMessage FaultMessage {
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NewPickupVO", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [System.SerializableAttribute()]
    public class NewPickupVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string[] parcelnoField;
        
        private string dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string noteField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string[] parcelno {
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                if ((object.ReferenceEquals(this.noteField, value) != true)) {
                    this.noteField = value;
                    this.RaisePropertyChanged("note");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NewShipmentVO", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [System.SerializableAttribute()]
    public class NewShipmentVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ID_CustomerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ID_Customer_AddressField;
        
        private string REF1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REF2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REF3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REF4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BelmeVex.ServiceGALSABEX.Sender SenderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BelmeVex.ServiceGALSABEX.Sender_Declared Sender_DeclaredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BelmeVex.ServiceGALSABEX.Receiver ReceiverField;
        
        private BelmeVex.ServiceGALSABEX.Parcel_References_and_Insurance[] Parcel_References_and_InsuranceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BelmeVex.ServiceGALSABEX.Service_Combination Service_CombinationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BelmeVex.ServiceGALSABEX.Additional_Services Additional_ServicesField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ID_Customer {
            get {
                return this.ID_CustomerField;
            }
            set {
                if ((this.ID_CustomerField.Equals(value) != true)) {
                    this.ID_CustomerField = value;
                    this.RaisePropertyChanged("ID_Customer");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_Customer_Address {
            get {
                return this.ID_Customer_AddressField;
            }
            set {
                if ((this.ID_Customer_AddressField.Equals(value) != true)) {
                    this.ID_Customer_AddressField = value;
                    this.RaisePropertyChanged("ID_Customer_Address");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BelmeVex.ServiceGALSABEX.Sender Sender {
            get {
                return this.SenderField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderField, value) != true)) {
                    this.SenderField = value;
                    this.RaisePropertyChanged("Sender");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BelmeVex.ServiceGALSABEX.Sender_Declared Sender_Declared {
            get {
                return this.Sender_DeclaredField;
            }
            set {
                if ((object.ReferenceEquals(this.Sender_DeclaredField, value) != true)) {
                    this.Sender_DeclaredField = value;
                    this.RaisePropertyChanged("Sender_Declared");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public BelmeVex.ServiceGALSABEX.Receiver Receiver {
            get {
                return this.ReceiverField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverField, value) != true)) {
                    this.ReceiverField = value;
                    this.RaisePropertyChanged("Receiver");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public BelmeVex.ServiceGALSABEX.Parcel_References_and_Insurance[] Parcel_References_and_Insurance {
            get {
                return this.Parcel_References_and_InsuranceField;
            }
            set {
                if ((object.ReferenceEquals(this.Parcel_References_and_InsuranceField, value) != true)) {
                    this.Parcel_References_and_InsuranceField = value;
                    this.RaisePropertyChanged("Parcel_References_and_Insurance");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public BelmeVex.ServiceGALSABEX.Service_Combination Service_Combination {
            get {
                return this.Service_CombinationField;
            }
            set {
                if ((object.ReferenceEquals(this.Service_CombinationField, value) != true)) {
                    this.Service_CombinationField = value;
                    this.RaisePropertyChanged("Service_Combination");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public BelmeVex.ServiceGALSABEX.Additional_Services Additional_Services {
            get {
                return this.Additional_ServicesField;
            }
            set {
                if ((object.ReferenceEquals(this.Additional_ServicesField, value) != true)) {
                    this.Additional_ServicesField = value;
                    this.RaisePropertyChanged("Additional_Services");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Sender", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [System.SerializableAttribute()]
    public class Sender : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string SNAME1Field;
        
        private string SNAME2Field;
        
        private string SSTREETField;
        
        private string SPOSTALField;
        
        private string SCITYField;
        
        private string SCOUNTRYField;
        
        private string SCONTACTField;
        
        private string SPHONEField;
        
        private string SEMAILField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SHOUSENOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Match_AddressField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string SHOUSENO {
            get {
                return this.SHOUSENOField;
            }
            set {
                if ((object.ReferenceEquals(this.SHOUSENOField, value) != true)) {
                    this.SHOUSENOField = value;
                    this.RaisePropertyChanged("SHOUSENO");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool Match_Address {
            get {
                return this.Match_AddressField;
            }
            set {
                if ((this.Match_AddressField.Equals(value) != true)) {
                    this.Match_AddressField = value;
                    this.RaisePropertyChanged("Match_Address");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Sender_Declared", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [System.SerializableAttribute()]
    public class Sender_Declared : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string SNAME1_DECLAREDField;
        
        private string SNAME2_DECLAREDField;
        
        private string SSTREET_DECLAREDField;
        
        private string SPOSTAL_DECLAREDField;
        
        private string SCITY_DECLAREDField;
        
        private string SCOUNTRY_DECLAREDField;
        
        private string SCONTACT_DECLAREDField;
        
        private string SPHONE_DECLAREDField;
        
        private string SEMAIL_DECLAREDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SHOUSENO_DECLAREDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string SHOUSENO_DECLARED {
            get {
                return this.SHOUSENO_DECLAREDField;
            }
            set {
                if ((object.ReferenceEquals(this.SHOUSENO_DECLAREDField, value) != true)) {
                    this.SHOUSENO_DECLAREDField = value;
                    this.RaisePropertyChanged("SHOUSENO_DECLARED");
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
