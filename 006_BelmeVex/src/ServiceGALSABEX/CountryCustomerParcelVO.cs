namespace BelmeVex.ServiceGALSABEX
{
    using System.Runtime.Serialization;
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CountryVO", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [System.SerializableAttribute()]
    public class CountryVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IDField;
        
        private string Country_NumberField;
        
        private string Country_NameField;
        
        private string Country_Alpha2Field;
        
        private string COD_CurrencyField;
        
        private string COD_Maximum_AmountField;
        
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
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public string Country_Number {
            get {
                return this.Country_NumberField;
            }
            set {
                if ((object.ReferenceEquals(this.Country_NumberField, value) != true)) {
                    this.Country_NumberField = value;
                    this.RaisePropertyChanged("Country_Number");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string Country_Name {
            get {
                return this.Country_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Country_NameField, value) != true)) {
                    this.Country_NameField = value;
                    this.RaisePropertyChanged("Country_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public string Country_Alpha2 {
            get {
                return this.Country_Alpha2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Country_Alpha2Field, value) != true)) {
                    this.Country_Alpha2Field = value;
                    this.RaisePropertyChanged("Country_Alpha2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public string COD_Currency {
            get {
                return this.COD_CurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.COD_CurrencyField, value) != true)) {
                    this.COD_CurrencyField = value;
                    this.RaisePropertyChanged("COD_Currency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public string COD_Maximum_Amount {
            get {
                return this.COD_Maximum_AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.COD_Maximum_AmountField, value) != true)) {
                    this.COD_Maximum_AmountField = value;
                    this.RaisePropertyChanged("COD_Maximum_Amount");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerAddressVO", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [System.SerializableAttribute()]
    public class CustomerAddressVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerAddressIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerDSWField;
        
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
        private string Country_NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCONTACTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SPHONEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SEMAILField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SDEPOTField;
        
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
        public string CustomerAddressID {
            get {
                return this.CustomerAddressIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerAddressIDField, value) != true)) {
                    this.CustomerAddressIDField = value;
                    this.RaisePropertyChanged("CustomerAddressID");
                }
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string Country_Name {
            get {
                return this.Country_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Country_NameField, value) != true)) {
                    this.Country_NameField = value;
                    this.RaisePropertyChanged("Country_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string SDEPOT {
            get {
                return this.SDEPOTField;
            }
            set {
                if ((object.ReferenceEquals(this.SDEPOTField, value) != true)) {
                    this.SDEPOTField = value;
                    this.RaisePropertyChanged("SDEPOT");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerDSWVO", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [System.SerializableAttribute()]
    public class CustomerDSWVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerDSWField;
        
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
        public string CustomerID {
            get {
                return this.CustomerIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerIDField, value) != true)) {
                    this.CustomerIDField = value;
                    this.RaisePropertyChanged("CustomerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ParcelVO", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [System.SerializableAttribute()]
    public class ParcelVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PARCELNOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PARCELNOBACKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REF1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REF2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REF3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REF4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HINSAMOUNTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HINSCURField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WEIGHTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrintedField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PARCELNOBACK {
            get {
                return this.PARCELNOBACKField;
            }
            set {
                if ((object.ReferenceEquals(this.PARCELNOBACKField, value) != true)) {
                    this.PARCELNOBACKField = value;
                    this.RaisePropertyChanged("PARCELNOBACK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string HINSAMOUNT {
            get {
                return this.HINSAMOUNTField;
            }
            set {
                if ((object.ReferenceEquals(this.HINSAMOUNTField, value) != true)) {
                    this.HINSAMOUNTField = value;
                    this.RaisePropertyChanged("HINSAMOUNT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string HINSCUR {
            get {
                return this.HINSCURField;
            }
            set {
                if ((object.ReferenceEquals(this.HINSCURField, value) != true)) {
                    this.HINSCURField = value;
                    this.RaisePropertyChanged("HINSCUR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string Printed {
            get {
                return this.PrintedField;
            }
            set {
                if ((object.ReferenceEquals(this.PrintedField, value) != true)) {
                    this.PrintedField = value;
                    this.RaisePropertyChanged("Printed");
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
