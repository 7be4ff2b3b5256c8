namespace BelmeVex.ServicePPL {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FullLabelResultData", Namespace="http://myapi.ppl.cz/v1")]
    public partial class FullLabelResultData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LabelUrlField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LabelField;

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
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string LabelUrl {
            get {
                return this.LabelUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.LabelUrlField, value) != true)) {
                    this.LabelUrlField = value;
                    this.RaisePropertyChanged("LabelUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Label {
            get {
                return this.LabelField;
            }
            set {
                if ((object.ReferenceEquals(this.LabelField, value) != true)) {
                    this.LabelField = value;
                    this.RaisePropertyChanged("Label");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreatePackageLabelResultItemData", Namespace="http://myapi.ppl.cz/v1")]
    public partial class CreatePackageLabelResultItemData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UniqueReferenceIdField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PackNumberField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ErrorCodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LabelUrlField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LabelField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentBackLabelUrlField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentBackLabelField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BackPackLabelUrlField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BackPackLabelField;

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
        public string UniqueReferenceId {
            get {
                return this.UniqueReferenceIdField;
            }
            set {
                if ((object.ReferenceEquals(this.UniqueReferenceIdField, value) != true)) {
                    this.UniqueReferenceIdField = value;
                    this.RaisePropertyChanged("UniqueReferenceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string PackNumber {
            get {
                return this.PackNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PackNumberField, value) != true)) {
                    this.PackNumberField = value;
                    this.RaisePropertyChanged("PackNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<int> ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                if ((this.ErrorCodeField.Equals(value) != true)) {
                    this.ErrorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string LabelUrl {
            get {
                return this.LabelUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.LabelUrlField, value) != true)) {
                    this.LabelUrlField = value;
                    this.RaisePropertyChanged("LabelUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string Label {
            get {
                return this.LabelField;
            }
            set {
                if ((object.ReferenceEquals(this.LabelField, value) != true)) {
                    this.LabelField = value;
                    this.RaisePropertyChanged("Label");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string DocumentBackLabelUrl {
            get {
                return this.DocumentBackLabelUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentBackLabelUrlField, value) != true)) {
                    this.DocumentBackLabelUrlField = value;
                    this.RaisePropertyChanged("DocumentBackLabelUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string DocumentBackLabel {
            get {
                return this.DocumentBackLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentBackLabelField, value) != true)) {
                    this.DocumentBackLabelField = value;
                    this.RaisePropertyChanged("DocumentBackLabel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string BackPackLabelUrl {
            get {
                return this.BackPackLabelUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.BackPackLabelUrlField, value) != true)) {
                    this.BackPackLabelUrlField = value;
                    this.RaisePropertyChanged("BackPackLabelUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string BackPackLabel {
            get {
                return this.BackPackLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.BackPackLabelField, value) != true)) {
                    this.BackPackLabelField = value;
                    this.RaisePropertyChanged("BackPackLabel");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MyApiOrderOut", Namespace="http://myapi.ppl.cz/v1")]
    public partial class MyApiOrderOut : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CountPackField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustRefField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DelivDateTimeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderNumberField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderRefIdField;

        private OrderState OrderStateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderStateDetailField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderStateDetailNameField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] PackNumbersField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PackProductTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RealCountPackField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> RealSendDateField;

        private MyApiPackageInRecipient RecipientField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SendDateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private MyApiPackageInSender SenderField;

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
        public System.Nullable<int> CountPack {
            get {
                return this.CountPackField;
            }
            set {
                if ((this.CountPackField.Equals(value) != true)) {
                    this.CountPackField = value;
                    this.RaisePropertyChanged("CountPack");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustRef {
            get {
                return this.CustRefField;
            }
            set {
                if ((object.ReferenceEquals(this.CustRefField, value) != true)) {
                    this.CustRefField = value;
                    this.RaisePropertyChanged("CustRef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DelivDateTime {
            get {
                return this.DelivDateTimeField;
            }
            set {
                if ((this.DelivDateTimeField.Equals(value) != true)) {
                    this.DelivDateTimeField = value;
                    this.RaisePropertyChanged("DelivDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderNumber {
            get {
                return this.OrderNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderNumberField, value) != true)) {
                    this.OrderNumberField = value;
                    this.RaisePropertyChanged("OrderNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderRefId {
            get {
                return this.OrderRefIdField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderRefIdField, value) != true)) {
                    this.OrderRefIdField = value;
                    this.RaisePropertyChanged("OrderRefId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public OrderState OrderState {
            get {
                return this.OrderStateField;
            }
            set {
                if ((this.OrderStateField.Equals(value) != true)) {
                    this.OrderStateField = value;
                    this.RaisePropertyChanged("OrderState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderStateDetail {
            get {
                return this.OrderStateDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderStateDetailField, value) != true)) {
                    this.OrderStateDetailField = value;
                    this.RaisePropertyChanged("OrderStateDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderStateDetailName {
            get {
                return this.OrderStateDetailNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderStateDetailNameField, value) != true)) {
                    this.OrderStateDetailNameField = value;
                    this.RaisePropertyChanged("OrderStateDetailName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] PackNumbers {
            get {
                return this.PackNumbersField;
            }
            set {
                if ((object.ReferenceEquals(this.PackNumbersField, value) != true)) {
                    this.PackNumbersField = value;
                    this.RaisePropertyChanged("PackNumbers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PackProductType {
            get {
                return this.PackProductTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.PackProductTypeField, value) != true)) {
                    this.PackProductTypeField = value;
                    this.RaisePropertyChanged("PackProductType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RealCountPack {
            get {
                return this.RealCountPackField;
            }
            set {
                if ((this.RealCountPackField.Equals(value) != true)) {
                    this.RealCountPackField = value;
                    this.RaisePropertyChanged("RealCountPack");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RealSendDate {
            get {
                return this.RealSendDateField;
            }
            set {
                if ((this.RealSendDateField.Equals(value) != true)) {
                    this.RealSendDateField = value;
                    this.RaisePropertyChanged("RealSendDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MyApiPackageInRecipient Recipient {
            get {
                return this.RecipientField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientField, value) != true)) {
                    this.RecipientField = value;
                    this.RaisePropertyChanged("Recipient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SendDate {
            get {
                return this.SendDateField;
            }
            set {
                if ((this.SendDateField.Equals(value) != true)) {
                    this.SendDateField = value;
                    this.RaisePropertyChanged("SendDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MyApiPackageInSender Sender {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MyApiPackageOut", Namespace="http://myapi.ppl.cz/v1")]
    public partial class MyApiPackageOut : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<AccessPointType> AccessPointTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BackDateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BackPackNumberField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> BackPackNumberActiveField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BackedDocField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DelivDateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DelivPersonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeliveryToKtmField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepInCodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepInNameField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepOutCodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepOutNameField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepoCodeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HubDateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LoadDateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> NotDelivDateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OutDepDateField;

        private string PackNumberField;

        private string PackProductTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private MyApiPackageSet PackageSetField;

        private MyApiPackageOutStatus[] PackageStatusesField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private MyApiPackageExtNum[] PackagesExtNumsField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private MyApiPackageOutService[] PackagesServicesField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PaymentInfoOut PaymentInfoField;

        private MyApiPackageInRecipient RecipientField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private MyApiPackageInSender SenderField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SpecDeliveryInfo SpecDeliveryField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TakeDateField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WeightField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> WeightedDateField;

        private MyApiFlag[] FlagsField;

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
        public System.Nullable<AccessPointType> AccessPointType {
            get {
                return this.AccessPointTypeField;
            }
            set {
                if ((this.AccessPointTypeField.Equals(value) != true)) {
                    this.AccessPointTypeField = value;
                    this.RaisePropertyChanged("AccessPointType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BackDate {
            get {
                return this.BackDateField;
            }
            set {
                if ((this.BackDateField.Equals(value) != true)) {
                    this.BackDateField = value;
                    this.RaisePropertyChanged("BackDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BackPackNumber {
            get {
                return this.BackPackNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.BackPackNumberField, value) != true)) {
                    this.BackPackNumberField = value;
                    this.RaisePropertyChanged("BackPackNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> BackPackNumberActive {
            get {
                return this.BackPackNumberActiveField;
            }
            set {
                if ((this.BackPackNumberActiveField.Equals(value) != true)) {
                    this.BackPackNumberActiveField = value;
                    this.RaisePropertyChanged("BackPackNumberActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BackedDoc {
            get {
                return this.BackedDocField;
            }
            set {
                if ((object.ReferenceEquals(this.BackedDocField, value) != true)) {
                    this.BackedDocField = value;
                    this.RaisePropertyChanged("BackedDoc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DelivDate {
            get {
                return this.DelivDateField;
            }
            set {
                if ((this.DelivDateField.Equals(value) != true)) {
                    this.DelivDateField = value;
                    this.RaisePropertyChanged("DelivDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DelivPerson {
            get {
                return this.DelivPersonField;
            }
            set {
                if ((object.ReferenceEquals(this.DelivPersonField, value) != true)) {
                    this.DelivPersonField = value;
                    this.RaisePropertyChanged("DelivPerson");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DeliveryToKtm {
            get {
                return this.DeliveryToKtmField;
            }
            set {
                if ((this.DeliveryToKtmField.Equals(value) != true)) {
                    this.DeliveryToKtmField = value;
                    this.RaisePropertyChanged("DeliveryToKtm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepInCode {
            get {
                return this.DepInCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DepInCodeField, value) != true)) {
                    this.DepInCodeField = value;
                    this.RaisePropertyChanged("DepInCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepInName {
            get {
                return this.DepInNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DepInNameField, value) != true)) {
                    this.DepInNameField = value;
                    this.RaisePropertyChanged("DepInName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepOutCode {
            get {
                return this.DepOutCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DepOutCodeField, value) != true)) {
                    this.DepOutCodeField = value;
                    this.RaisePropertyChanged("DepOutCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepOutName {
            get {
                return this.DepOutNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DepOutNameField, value) != true)) {
                    this.DepOutNameField = value;
                    this.RaisePropertyChanged("DepOutName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepoCode {
            get {
                return this.DepoCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DepoCodeField, value) != true)) {
                    this.DepoCodeField = value;
                    this.RaisePropertyChanged("DepoCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HubDate {
            get {
                return this.HubDateField;
            }
            set {
                if ((this.HubDateField.Equals(value) != true)) {
                    this.HubDateField = value;
                    this.RaisePropertyChanged("HubDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LoadDate {
            get {
                return this.LoadDateField;
            }
            set {
                if ((this.LoadDateField.Equals(value) != true)) {
                    this.LoadDateField = value;
                    this.RaisePropertyChanged("LoadDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> NotDelivDate {
            get {
                return this.NotDelivDateField;
            }
            set {
                if ((this.NotDelivDateField.Equals(value) != true)) {
                    this.NotDelivDateField = value;
                    this.RaisePropertyChanged("NotDelivDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OutDepDate {
            get {
                return this.OutDepDateField;
            }
            set {
                if ((this.OutDepDateField.Equals(value) != true)) {
                    this.OutDepDateField = value;
                    this.RaisePropertyChanged("OutDepDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PackNumber {
            get {
                return this.PackNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PackNumberField, value) != true)) {
                    this.PackNumberField = value;
                    this.RaisePropertyChanged("PackNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PackProductType {
            get {
                return this.PackProductTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.PackProductTypeField, value) != true)) {
                    this.PackProductTypeField = value;
                    this.RaisePropertyChanged("PackProductType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MyApiPackageSet PackageSet {
            get {
                return this.PackageSetField;
            }
            set {
                if ((object.ReferenceEquals(this.PackageSetField, value) != true)) {
                    this.PackageSetField = value;
                    this.RaisePropertyChanged("PackageSet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MyApiPackageOutStatus[] PackageStatuses {
            get {
                return this.PackageStatusesField;
            }
            set {
                if ((object.ReferenceEquals(this.PackageStatusesField, value) != true)) {
                    this.PackageStatusesField = value;
                    this.RaisePropertyChanged("PackageStatuses");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MyApiPackageExtNum[] PackagesExtNums {
            get {
                return this.PackagesExtNumsField;
            }
            set {
                if ((object.ReferenceEquals(this.PackagesExtNumsField, value) != true)) {
                    this.PackagesExtNumsField = value;
                    this.RaisePropertyChanged("PackagesExtNums");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MyApiPackageOutService[] PackagesServices {
            get {
                return this.PackagesServicesField;
            }
            set {
                if ((object.ReferenceEquals(this.PackagesServicesField, value) != true)) {
                    this.PackagesServicesField = value;
                    this.RaisePropertyChanged("PackagesServices");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PaymentInfoOut PaymentInfo {
            get {
                return this.PaymentInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentInfoField, value) != true)) {
                    this.PaymentInfoField = value;
                    this.RaisePropertyChanged("PaymentInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MyApiPackageInRecipient Recipient {
            get {
                return this.RecipientField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientField, value) != true)) {
                    this.RecipientField = value;
                    this.RaisePropertyChanged("Recipient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MyApiPackageInSender Sender {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SpecDeliveryInfo SpecDelivery {
            get {
                return this.SpecDeliveryField;
            }
            set {
                if ((object.ReferenceEquals(this.SpecDeliveryField, value) != true)) {
                    this.SpecDeliveryField = value;
                    this.RaisePropertyChanged("SpecDelivery");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TakeDate {
            get {
                return this.TakeDateField;
            }
            set {
                if ((this.TakeDateField.Equals(value) != true)) {
                    this.TakeDateField = value;
                    this.RaisePropertyChanged("TakeDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Weight {
            get {
                return this.WeightField;
            }
            set {
                if ((this.WeightField.Equals(value) != true)) {
                    this.WeightField = value;
                    this.RaisePropertyChanged("Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> WeightedDate {
            get {
                return this.WeightedDateField;
            }
            set {
                if ((this.WeightedDateField.Equals(value) != true)) {
                    this.WeightedDateField = value;
                    this.RaisePropertyChanged("WeightedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=31)]
        public MyApiFlag[] Flags {
            get {
                return this.FlagsField;
            }
            set {
                if ((object.ReferenceEquals(this.FlagsField, value) != true)) {
                    this.FlagsField = value;
                    this.RaisePropertyChanged("Flags");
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
