/*
 * Holds ten string fields that are exchanged as a data contract, apparently an address and contact
 * record (names, street, city, postal code, country, contact, phone, email, house number). Each
 * public property wraps one private backing field. Each setter raises PropertyChanged through
 * RaisePropertyChanged only when a different string instance is assigned. ExtensionData carries
 * elements the contract does not declare, so they survive a read followed by a write.
 */
namespace BelmeVex.ServiceGALSABEX {
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Receiver", Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    [global::System.SerializableAttribute()]
    public partial class Receiver : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// NonSerialized keeps this field out of binary serialization under the Serializable
        /// attribute; under the data contract serializer it is filled through ExtensionData
        /// instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string RNAME1Field;
        
        /// <summary>
        /// OptionalField lets binary deserialization succeed when a stream lacks this field, which
        /// fits RNAME2 not being required in the data contract.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RNAME2Field;
        
        private string RSTREETField;
        
        private string RCITYField;
        
        private string RPOSTALField;
        
        private string RCOUNTRYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RCONTACTField;
        
        private string RPHONEField;
        
        private string REMAILField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RHOUSENOField;
        
        /// <summary>
        /// Browsable(false) hides this from property grids. The data contract serializer stores
        /// unrecognised incoming elements here and writes them out again on serialization.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// IsRequired=true makes deserialization fail when the RNAME1 element is absent. RSTREET,
        /// RCITY, RPOSTAL, RCOUNTRY, RPHONE and REMAIL carry the same rule.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RNAME1 {
            get {
                return this.RNAME1Field;
            }
            set {
                // This is a reference comparison, not string equality. Assigning a different
                // string instance with identical text still raises PropertyChanged, while
                // assigning null over null does not.
                if ((object.ReferenceEquals(this.RNAME1Field, value) != true)) {
                    this.RNAME1Field = value;
                    this.RaisePropertyChanged("RNAME1");
                }
            }
        }
        
        /// <summary>
        /// RNAME1, RNAME2 and RSTREET have no Order, so the serializer emits them first in
        /// alphabetical order. The ordered members follow by their Order value, giving RNAME1,
        /// RNAME2, RSTREET, RCITY, RPOSTAL, RCOUNTRY, RCONTACT, RPHONE, REMAIL, RHOUSENO.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <summary>
        /// Order=3 places RCITY directly after the three unordered members. Changing any Order
        /// value changes the element sequence on the wire.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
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
        
        /// <summary>
        /// RCONTACT is neither required nor required by its backing field, so a message without
        /// this element leaves the property null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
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
        
        /// <summary>
        /// Order=9 is the highest value here, so RHOUSENO is always the last element written, and
        /// it may be absent on read.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string RHOUSENO {
            get {
                return this.RHOUSENOField;
            }
            set {
                if ((object.ReferenceEquals(this.RHOUSENOField, value) != true)) {
                    this.RHOUSENOField = value;
                    this.RaisePropertyChanged("RHOUSENO");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter passes its own property name as a string literal. Renaming a property
        /// therefore also needs that literal updated, or listeners will receive the old name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
