/*
 * Serves as the shared data contract base for the request types listed in the KnownType
 * attributes, so the DataContractSerializer can read and write any of those derived types where
 * this base type is declared. Members that the contract does not recognize are kept in
 * ExtensionData and written back out, so they survive a read and re-send. Derived classes report
 * property changes by calling RaisePropertyChanged, which forwards the property name to any
 * PropertyChanged subscribers.
 */
#pragma warning disable CS1591

namespace BelmeVex.ServiceVelvitix {
    
    
    /// <summary>
    ///装饰每个服务对象的公共部分，用于服务对象的类型识别
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="GServiceObject", Namespace="http://schemas.datacontract.org/2004/07/GService.Manager")]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestObjectBase))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(AddServiceRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(StatusRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WrapRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(DeliveryRoutingRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(ShipmentReqeust))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(RouteTableRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(PickUpRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(ExportRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(RangeRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(LabelRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(ShipmentRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(ShipmentStatusRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(PickupListRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteShipmentRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(RangeDetailRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(PickupInfoRequest))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceRequest))]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class GServiceObject : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        // Keeps the unknown-member store out of binary serialization under SerializableAttribute;
        // data contract serialization reaches it through the ExtensionData property instead.
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        // Hidden from property grids; the serializer fills this on read and emits its contents
        // again on write, so unknown members are not dropped.
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the handler to a local so that a subscriber removed on another thread after
            // the null check cannot cause a NullReferenceException on the call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the notification is silently skipped.
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
