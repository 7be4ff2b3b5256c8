using System;
using System.Collections.Generic;
using System.Xml;

namespace WeldeVan.ServiceGLS
{


    /// <summary>
    /// Base object for API requests. All API request objects inherit from this class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="APIRequestBase", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.Common")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteLabelsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetPrintDataRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetPrintedLabelsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrepareLabelsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrintLabelsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ModifyCODRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetParcelListRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetParcelStatusesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ModifyCODRequest1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetParcelListRequest1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetParcelStatusesRequest1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteLabelsRequest1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetPrintDataRequest1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetPrintedLabelsRequest1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrepareLabelsRequest1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrintLabelsRequest1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetPrintDataRequest2))]
    public partial class APIRequestBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ClientNumberListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsernameField;
        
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
        public int[] ClientNumberList {
            get {
                return this.ClientNumberListField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientNumberListField, value) != true)) {
                    this.ClientNumberListField = value;
                    this.RaisePropertyChanged("ClientNumberList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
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
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteLabelsRequest", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.LabelOperations")]
    public partial class DeleteLabelsRequest : APIRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ParcelIdListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ParcelIdList {
            get {
                return this.ParcelIdListField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcelIdListField, value) != true)) {
                    this.ParcelIdListField = value;
                    this.RaisePropertyChanged("ParcelIdList");
                }
            }
        }
    }
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPrintDataRequest", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.LabelOperations")]
    public partial class GetPrintDataRequest : APIRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ParcelIdListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Parcel1[] ParcelListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ParcelIdList {
            get {
                return this.ParcelIdListField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcelIdListField, value) != true)) {
                    this.ParcelIdListField = value;
                    this.RaisePropertyChanged("ParcelIdList");
                }
            }
        }
        
        /// <summary>
        /// ParcelList is NOT NULL if ParcelIdList is null.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Parcel1[] ParcelList {
            get {
                return this.ParcelListField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcelListField, value) != true)) {
                    this.ParcelListField = value;
                    this.RaisePropertyChanged("ParcelList");
                }
            }
        }
    }
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPrintedLabelsRequest", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.LabelOperations")]
    public partial class GetPrintedLabelsRequest : APIRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ParcelIdListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PrintPositionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShowPrintDialogField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeOfPrinterField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ParcelIdList {
            get {
                return this.ParcelIdListField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcelIdListField, value) != true)) {
                    this.ParcelIdListField = value;
                    this.RaisePropertyChanged("ParcelIdList");
                }
            }
        }
        
        /// <summary>
        /// A number between 1 and 6 to specify the memory position for printing with a Zebra printer.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PrintPosition {
            get {
                return this.PrintPositionField;
            }
            set {
                if ((this.PrintPositionField.Equals(value) != true)) {
                    this.PrintPositionField = value;
                    this.RaisePropertyChanged("PrintPosition");
                }
            }
        }
        
        /// <summary>
        /// A boolean that specifies whether the Windows print dialog box should be displayed at printing
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowPrintDialog {
            get {
                return this.ShowPrintDialogField;
            }
            set {
                if ((this.ShowPrintDialogField.Equals(value) != true)) {
                    this.ShowPrintDialogField = value;
                    this.RaisePropertyChanged("ShowPrintDialog");
                }
            }
        }
        
        /// <summary>
        /// Preferred label output type - [MIXED, 160X220, A4_2X2, A4_4X1, THERMO, DIRECT].
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeOfPrinter {
            get {
                return this.TypeOfPrinterField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeOfPrinterField, value) != true)) {
                    this.TypeOfPrinterField = value;
                    this.RaisePropertyChanged("TypeOfPrinter");
                }
            }
        }
    }
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrepareLabelsRequest", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.LabelOperations")]
    public partial class PrepareLabelsRequest : APIRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Parcel1[] ParcelListField;
        
        /// <summary>
        /// List of parcels ready to generate a label for.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Parcel1[] ParcelList {
            get {
                return this.ParcelListField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcelListField, value) != true)) {
                    this.ParcelListField = value;
                    this.RaisePropertyChanged("ParcelList");
                }
            }
        }
    }
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrintLabelsRequest", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.LabelOperations")]
    public partial class PrintLabelsRequest : APIRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Parcel1[] ParcelListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PrintPositionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShowPrintDialogField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeOfPrinterField;
        
        /// <summary>
        /// List of parcels to print labels for.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Parcel1[] ParcelList {
            get {
                return this.ParcelListField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcelListField, value) != true)) {
                    this.ParcelListField = value;
                    this.RaisePropertyChanged("ParcelList");
                }
            }
        }
        
        /// <summary>
        /// A number between 1 and 6 to specify the memory position for printing with a Zebra printer.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PrintPosition {
            get {
                return this.PrintPositionField;
            }
            set {
                if ((this.PrintPositionField.Equals(value) != true)) {
                    this.PrintPositionField = value;
                    this.RaisePropertyChanged("PrintPosition");
                }
            }
        }
        
        /// <summary>
        /// A boolean that specifies whether the Windows print dialog box should be displayed at printing
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowPrintDialog {
            get {
                return this.ShowPrintDialogField;
            }
            set {
                if ((this.ShowPrintDialogField.Equals(value) != true)) {
                    this.ShowPrintDialogField = value;
                    this.RaisePropertyChanged("ShowPrintDialog");
                }
            }
        }
        
        /// <summary>
        /// Preferred label output type - [MIXED, 160X220, A4_2X2, A4_4X1, THERMO, DIRECT].
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeOfPrinter {
            get {
                return this.TypeOfPrinterField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeOfPrinterField, value) != true)) {
                    this.TypeOfPrinterField = value;
                    this.RaisePropertyChanged("TypeOfPrinter");
                }
            }
        }
    }
    

    /// <summary>
    /// Modifies the COD value of a parcel.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ModifyCODRequest", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.Legacy.Vers" +
        "ion20190201.ParcelOperations")]
    public partial class ModifyCODRequest : APIRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CODAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ParcelIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ParcelNumberField;
        
        /// <summary>
        /// Modified COD amount
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CODAmount {
            get {
                return this.CODAmountField;
            }
            set {
                if ((this.CODAmountField.Equals(value) != true)) {
                    this.CODAmountField = value;
                    this.RaisePropertyChanged("CODAmount");
                }
            }
        }
        
        /// <summary>
        /// Internal update key of the parcel to be modified.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int?ParcelId {
            get {
                return this.ParcelIdField;
            }
            set {
                if ((this.ParcelIdField.Equals(value) != true)) {
                    this.ParcelIdField = value;
                    this.RaisePropertyChanged("ParcelId");
                }
            }
        }
        
        /// <summary>
        /// External unique identifier of the parcel to be modified
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ParcelNumber {
            get {
                return this.ParcelNumberField;
            }
            set {
                if ((this.ParcelNumberField.Equals(value) != true)) {
                    this.ParcelNumberField = value;
                    this.RaisePropertyChanged("ParcelNumber");
                }
            }
        }
    }
    

    /// <summary>
    /// Gets the list of parcels.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetParcelListRequest", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.Legacy.Version20" +
        "190201.ParcelOperations")]
    public partial class GetParcelListRequest : APIRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PickupDateFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PickupDateToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PrintDateFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PrintDateToField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PickupDateFrom {
            get {
                return this.PickupDateFromField;
            }
            set {
                if ((this.PickupDateFromField.Equals(value) != true)) {
                    this.PickupDateFromField = value;
                    this.RaisePropertyChanged("PickupDateFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PickupDateTo {
            get {
                return this.PickupDateToField;
            }
            set {
                if ((this.PickupDateToField.Equals(value) != true)) {
                    this.PickupDateToField = value;
                    this.RaisePropertyChanged("PickupDateTo");
                }
            }
        }
        
        /// <summary>
        /// Labels printed after (and including) this date
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PrintDateFrom {
            get {
                return this.PrintDateFromField;
            }
            set {
                if ((this.PrintDateFromField.Equals(value) != true)) {
                    this.PrintDateFromField = value;
                    this.RaisePropertyChanged("PrintDateFrom");
                }
            }
        }
        
        /// <summary>
        /// Labels printed before (and including) this date.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PrintDateTo {
            get {
                return this.PrintDateToField;
            }
            set {
                if ((this.PrintDateToField.Equals(value) != true)) {
                    this.PrintDateToField = value;
                    this.RaisePropertyChanged("PrintDateTo");
                }
            }
        }
    }
    

    /// <summary>
    /// Gets the list of parcel status events of a particular parcel.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetParcelStatusesRequest", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.Legacy.Ver" +
        "sion20190201.ParcelOperations")]
    public partial class GetParcelStatusesRequest : APIRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LanguageIsoCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ParcelNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReturnPODField;
        
        /// <summary>
        /// ISO code of the preferred language
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LanguageIsoCode {
            get {
                return this.LanguageIsoCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.LanguageIsoCodeField, value) != true)) {
                    this.LanguageIsoCodeField = value;
                    this.RaisePropertyChanged("LanguageIsoCode");
                }
            }
        }
        
        /// <summary>
        /// External unique identifier of the parcel to retrieve the status about
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ParcelNumber {
            get {
                return this.ParcelNumberField;
            }
            set {
                if ((this.ParcelNumberField.Equals(value) != true)) {
                    this.ParcelNumberField = value;
                    this.RaisePropertyChanged("ParcelNumber");
                }
            }
        }
        
        /// <summary>
        /// Specifies whether to return Proof-of-Delivery information if available
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReturnPOD {
            get {
                return this.ReturnPODField;
            }
            set {
                if ((this.ReturnPODField.Equals(value) != true)) {
                    this.ReturnPODField = value;
                    this.RaisePropertyChanged("ReturnPOD");
                }
            }
        }
    }
    

    /// <summary>
    /// Modifies the COD value of a parcel.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ModifyCODRequest", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.ParcelOperation" +
        "s")]
    public partial class ModifyCODRequest1 : APIRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CODAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ParcelIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ParcelNumberField;
        
        /// <summary>
        /// Modified COD amount
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CODAmount {
            get {
                return this.CODAmountField;
            }
            set {
                if ((this.CODAmountField.Equals(value) != true)) {
                    this.CODAmountField = value;
                    this.RaisePropertyChanged("CODAmount");
                }
            }
        }
        
        /// <summary>
        /// Internal update key of the parcel to be modified.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int?ParcelId {
            get {
                return this.ParcelIdField;
            }
            set {
                if ((this.ParcelIdField.Equals(value) != true)) {
                    this.ParcelIdField = value;
                    this.RaisePropertyChanged("ParcelId");
                }
            }
        }
        
        /// <summary>
        /// External unique identifier of the parcel to be modified
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ParcelNumber {
            get {
                return this.ParcelNumberField;
            }
            set {
                if ((this.ParcelNumberField.Equals(value) != true)) {
                    this.ParcelNumberField = value;
                    this.RaisePropertyChanged("ParcelNumber");
                }
            }
        }
    }
    

    /// <summary>
    /// Gets the list of parcels.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetParcelListRequest", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.Parce" +
        "lOperations")]
    public partial class GetParcelListRequest1 : APIRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PickupDateFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PickupDateToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PrintDateFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PrintDateToField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PickupDateFrom {
            get {
                return this.PickupDateFromField;
            }
            set {
                if ((this.PickupDateFromField.Equals(value) != true)) {
                    this.PickupDateFromField = value;
                    this.RaisePropertyChanged("PickupDateFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PickupDateTo {
            get {
                return this.PickupDateToField;
            }
            set {
                if ((this.PickupDateToField.Equals(value) != true)) {
                    this.PickupDateToField = value;
                    this.RaisePropertyChanged("PickupDateTo");
                }
            }
        }
        
        /// <summary>
        /// Labels printed after (and including) this date
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PrintDateFrom {
            get {
                return this.PrintDateFromField;
            }
            set {
                if ((this.PrintDateFromField.Equals(value) != true)) {
                    this.PrintDateFromField = value;
                    this.RaisePropertyChanged("PrintDateFrom");
                }
            }
        }
        
        /// <summary>
        /// Labels printed before (and including) this date.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PrintDateTo {
            get {
                return this.PrintDateToField;
            }
            set {
                if ((this.PrintDateToField.Equals(value) != true)) {
                    this.PrintDateToField = value;
                    this.RaisePropertyChanged("PrintDateTo");
                }
            }
        }
    }
    

    /// <summary>
    /// Gets the list of parcel status events of a particular parcel.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetParcelStatusesRequest", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceDa" +
        "ta.APIDTOs.ParcelOperations")]
    public partial class GetParcelStatusesRequest1 : APIRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LanguageIsoCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ParcelNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReturnPODField;
        
        /// <summary>
        /// ISO code of the preferred language
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LanguageIsoCode {
            get {
                return this.LanguageIsoCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.LanguageIsoCodeField, value) != true)) {
                    this.LanguageIsoCodeField = value;
                    this.RaisePropertyChanged("LanguageIsoCode");
                }
            }
        }
        
        /// <summary>
        /// External unique identifier of the parcel to retrieve the status about
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ParcelNumber {
            get {
                return this.ParcelNumberField;
            }
            set {
                if ((this.ParcelNumberField.Equals(value) != true)) {
                    this.ParcelNumberField = value;
                    this.RaisePropertyChanged("ParcelNumber");
                }
            }
        }
        
        /// <summary>
        /// Specifies whether to return Proof-of-Delivery information if available
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReturnPOD {
            get {
                return this.ReturnPODField;
            }
            set {
                if ((this.ReturnPODField.Equals(value) != true)) {
                    this.ReturnPODField = value;
                    this.RaisePropertyChanged("ReturnPOD");
                }
            }
        }
    }
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteLabelsRequest", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.A" +
        "PIDTOs.Legacy.Version20190201.LabelOperations")]
    public partial class DeleteLabelsRequest1 : APIRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ParcelIdListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ParcelIdList {
            get {
                return this.ParcelIdListField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcelIdListField, value) != true)) {
                    this.ParcelIdListField = value;
                    this.RaisePropertyChanged("ParcelIdList");
                }
            }
        }
    }
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPrintDataRequest", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData" +
        ".APIDTOs.Legacy.Version20190201.LabelOperations")]
    public partial class GetPrintDataRequest1 : APIRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ParcelIdListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Parcel2[] ParcelListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ParcelIdList {
            get {
                return this.ParcelIdListField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcelIdListField, value) != true)) {
                    this.ParcelIdListField = value;
                    this.RaisePropertyChanged("ParcelIdList");
                }
            }
        }
        
        /// <summary>
        /// ParcelList is NOT NULL if ParcelIdList is null.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Parcel2[] ParcelList {
            get {
                return this.ParcelListField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcelListField, value) != true)) {
                    this.ParcelListField = value;
                    this.RaisePropertyChanged("ParcelList");
                }
            }
        }
    }
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPrintedLabelsRequest", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceDa" +
        "ta.APIDTOs.Legacy.Version20190201.LabelOperations")]
    public partial class GetPrintedLabelsRequest1 : APIRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ParcelIdListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PrintPositionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ShowPrintDialogField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeOfPrinterField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ParcelIdList {
            get {
                return this.ParcelIdListField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcelIdListField, value) != true)) {
                    this.ParcelIdListField = value;
                    this.RaisePropertyChanged("ParcelIdList");
                }
            }
        }
        
        /// <summary>
        /// A number between 1 and 6 to specify the memory position for printing with a Zebra printer.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PrintPosition {
            get {
                return this.PrintPositionField;
            }
            set {
                if ((this.PrintPositionField.Equals(value) != true)) {
                    this.PrintPositionField = value;
                    this.RaisePropertyChanged("PrintPosition");
                }
            }
        }
        
        /// <summary>
        /// A boolean that specifies whether the Windows print dialog box should be displayed at printing
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowPrintDialog {
            get {
                return this.ShowPrintDialogField;
            }
            set {
                if ((this.ShowPrintDialogField.Equals(value) != true)) {
                    this.ShowPrintDialogField = value;
                    this.RaisePropertyChanged("ShowPrintDialog");
                }
            }
        }
        
        /// <summary>
        /// Preferred label output type - [MIXED, 160X220, A4_2X2, A4_4X1, THERMO, DIRECT].
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeOfPrinter {
            get {
                return this.TypeOfPrinterField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeOfPrinterField, value) != true)) {
                    this.TypeOfPrinterField = value;
                    this.RaisePropertyChanged("TypeOfPrinter");
                }
            }
        }
    }
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrepareLabelsRequest", Namespace="http://schemas.datacontract.org/2004/07/GLS.MyGLS.Service" +
        "Data.APIDTOs.Legacy.Version20190201.LabelOperations")]
    public partial class PrepareLabelsRequest1 : APIRequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Parcel2[] ParcelListField;
        
        /// <summary>
        /// List of parcels ready to generate a label for.
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Parcel2[] ParcelList {
            get {
                return this.ParcelListField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcelListField, value) != true)) {
                    this.ParcelListField = value;
                    this.RaisePropertyChanged("ParcelList");
                }
            }
        }
    }

}

namespace WeldeVan
{
    internal class PVSupportXml
    {
        public static bool ReadNodeSetValue(XmlNode nodeparcel, string nazev, string defaultvalue, out string newvalue)
        {
            XmlNode node = nodeparcel.SelectSingleNode(nazev);
            if (node == null) newvalue = defaultvalue;
            else
            {
                newvalue = node.InnerText;
                return true;
            }
            return false;
        }

        public static bool ReadNodeSetValueInt(XmlNode nodeparcel, string nazev, int defaultvalue, out int newvalue)
        {
            XmlNode node = nodeparcel.SelectSingleNode(nazev);
            if (node == null)
                newvalue = defaultvalue;
            else
            {
                bool r = Int32.TryParse(node.InnerText, out int value);
                newvalue = value;
                return r;
            }
            return false;
        }
    }
}
