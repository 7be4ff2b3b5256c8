/*
 * Defines the SOAP message shapes that a WCF client sends to and reads from a parcel-service API:
 * request message contracts that pair an API password with the arguments of one call, one response
 * contract, and three XML-serializable data types. Each request class names a wrapper element and
 * wrapper namespace, and its public fields become unqualified child elements in the sequence set
 * by their Order values, not by where they are declared. The data types keep values in private
 * backing fields and raise PropertyChanged from every setter. No constructor or setter checks its
 * input, so null strings, zero ids or empty arrays pass through unchanged to serialization.
 */
namespace WeldeVan.ServiceZasilkovna {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="packetLabelZpl", WrapperNamespace="http://www.zasilkovna.cz/api/soap.wsdl2", IsWrapped=true)]
    public partial class packetLabelZplRequest {
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string apiPassword;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong packetId;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public uint dpi;
        
        /// <remarks/>
        public packetLabelZplRequest() {
        }
        
        /// <remarks/>
        public packetLabelZplRequest(string apiPassword, ulong packetId, uint dpi) {
            // Copies the arguments into the public fields unchanged; nothing is validated, so a
            // null apiPassword is not rejected here and reaches the serializer as null.
            this.apiPassword = apiPassword;
            // packetId is unsigned 64-bit, so any value from 0 to 18446744073709551615 fits and no
            // negative id can be stored in this class.
            this.packetId = packetId;
            // dpi is written as the third child element because of Order=2, wherever this
            // assignment sits; reordering assignments or field declarations leaves the message
            // unchanged.
            this.dpi = dpi;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="setCountryStatus", WrapperNamespace="http://www.zasilkovna.cz/api/soap.wsdl2", IsWrapped=true)]
    public partial class setCountryStatusRequest {
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string apiPassword;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string country;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string status;
        
        /// <remarks/>
        public setCountryStatusRequest() {
        }
        
        /// <remarks/>
        public setCountryStatusRequest(string apiPassword, string country, string status) {
            // Same pattern as the ZPL label request: the three strings are stored as given and
            // travel inside a setCountryStatus wrapper with apiPassword, country and status as
            // children, in that order.
            this.apiPassword = apiPassword;
            // country and status are plain strings; this class enforces no format or allowed set,
            // so any value, empty or null included, goes into the message.
            this.country = country;
            this.status = status;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="setBranchStatus", WrapperNamespace="http://www.zasilkovna.cz/api/soap.wsdl2", IsWrapped=true)]
    public partial class setBranchStatusRequest {
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string apiPassword;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public uint id;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string status;
        
        /// <remarks/>
        public setBranchStatusRequest() {
        }
        
        /// <remarks/>
        public setBranchStatusRequest(string apiPassword, uint id, string status) {
            // Unlike setCountryStatusRequest, the target here is an unsigned 32-bit id rather than
            // a string, so an id above 4294967295 cannot be expressed in this request.
            this.apiPassword = apiPassword;
            this.id = id;
            // status is passed through unchanged, like the password.
            this.status = status;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zasilkovna.cz/api/soap.wsdl")]
    public partial class packetCourierNumberV2Result : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for courierNumber; the setter writes here before notifying, so handlers
        /// always read the new value.
        /// </summary>
        private string courierNumberField;
        
        /// <summary>
        /// Kept as a string, so whatever identifier text the reply carries is preserved exactly,
        /// without numeric parsing.
        /// </summary>
        private string carrierIdField;
        
        /// <summary>
        /// Holds the name that comes with carrierId; nothing in this class ties the two values
        /// together or checks they match.
        /// </summary>
        private string carrierNameField;
        
        /// <remarks/>
        public string courierNumber {
            // Reading has no side effects; only the setter raises PropertyChanged.
            get {
                return this.courierNumberField;
            }
            set {
                // Store first, then notify, so a handler that reads courierNumber inside its
                // PropertyChanged callback sees the updated value.
                this.courierNumberField = value;
                // The event fires on every assignment, even when the value is unchanged, so
                // XmlSerializer filling this object from a reply raises it once for each property
                // it sets.
                this.RaisePropertyChanged("courierNumber");
            }
        }
        
        /// <remarks/>
        public string carrierId {
            get {
                return this.carrierIdField;
            }
            set {
                // The literal must equal the property name; renaming the property without changing
                // this string leaves listeners watching a name that never fires.
                this.carrierIdField = value;
                this.RaisePropertyChanged("carrierId");
            }
        }
        
        /// <remarks/>
        public string carrierName {
            get {
                return this.carrierNameField;
            }
            set {
                // Same store-then-notify order as the other two setters of this class.
                this.carrierNameField = value;
                this.RaisePropertyChanged("carrierName");
            }
        }
        
        /// <remarks/>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the delegate into a local first, so a handler removed on another thread
            // between the null check and the call cannot leave a null to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the event field is null and the method does nothing beyond the
            // check.
            if ((propertyChanged != null)) {
                // Passes this object as sender with a new event-args instance per call; handlers
                // run synchronously on the setter's thread before the setter returns.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="packetCourierBarcode", WrapperNamespace="http://www.zasilkovna.cz/api/soap.wsdl2", IsWrapped=true)]
    public partial class packetCourierBarcodeRequest {
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string apiPassword;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong packetId;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string courierNumber;
        
        /// <remarks/>
        public packetCourierBarcodeRequest() {
        }
        
        /// <remarks/>
        public packetCourierBarcodeRequest(string apiPassword, ulong packetId, string courierNumber) {
            // The barcode, PNG label, PDF label and confirm requests carry the same three fields
            // in the same order; only the wrapper element name around the body differs between
            // them.
            this.apiPassword = apiPassword;
            this.packetId = packetId;
            // courierNumber is not checked against packetId here; pairing the two correctly is
            // left to whoever builds the request.
            this.courierNumber = courierNumber;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="packetCourierLabelPng", WrapperNamespace="http://www.zasilkovna.cz/api/soap.wsdl2", IsWrapped=true)]
    public partial class packetCourierLabelPngRequest {
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string apiPassword;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong packetId;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string courierNumber;
        
        /// <remarks/>
        public packetCourierLabelPngRequest() {
        }
        
        /// <remarks/>
        public packetCourierLabelPngRequest(string apiPassword, ulong packetId, string courierNumber) {
            // Identical layout to the barcode request; the wrapper element packetCourierLabelPng
            // is what distinguishes this message on the wire.
            this.apiPassword = apiPassword;
            this.packetId = packetId;
            this.courierNumber = courierNumber;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="packetCourierLabelPdf", WrapperNamespace="http://www.zasilkovna.cz/api/soap.wsdl2", IsWrapped=true)]
    public partial class packetCourierLabelPdfRequest {
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string apiPassword;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong packetId;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string courierNumber;
        
        /// <remarks/>
        public packetCourierLabelPdfRequest() {
        }
        
        /// <remarks/>
        public packetCourierLabelPdfRequest(string apiPassword, ulong packetId, string courierNumber) {
            // Same fields as the PNG request, so substituting one class for the other still yields
            // a well-formed message, just under the other wrapper name, packetCourierLabelPdf
            // here.
            this.apiPassword = apiPassword;
            this.packetId = packetId;
            this.courierNumber = courierNumber;
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zasilkovna.cz/api/soap.wsdl")]
    public partial class PacketIdWithCourierNumber : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// ulong, matching the packetId fields of the single-packet request classes, so an id taken
        /// from one of them fits without conversion.
        /// </summary>
        private ulong packetIdField;
        
        /// <summary>
        /// Paired with packetIdField; each array element of packetsCourierLabelsPdfRequest carries
        /// one such packet and courier-number pair.
        /// </summary>
        private string courierNumberField;
        
        /// <remarks/>
        public ulong packetId {
            get {
                return this.packetIdField;
            }
            set {
                // Same store-then-notify setter as packetCourierNumberV2Result; each data class
                // declares its own event and RaisePropertyChanged instead of sharing a base type.
                this.packetIdField = value;
                this.RaisePropertyChanged("packetId");
            }
        }
        
        /// <remarks/>
        public string courierNumber {
            get {
                return this.courierNumberField;
            }
            set {
                // Notification follows the store, so listeners see the new courier number; it
                // fires even if the same string is assigned again.
                this.courierNumberField = value;
                this.RaisePropertyChanged("courierNumber");
            }
        }
        
        /// <remarks/>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Local copy guards against the delegate becoming null between the check and the
            // invocation, as in the other data classes.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="packetsCourierLabelsPdf", WrapperNamespace="http://www.zasilkovna.cz/api/soap.wsdl2", IsWrapped=true)]
    public partial class packetsCourierLabelsPdfRequest {
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string apiPassword;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [global::System.Xml.Serialization.XmlArrayAttribute()]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("packetIdWithCourierNumber", Namespace="http://www.zasilkovna.cz/api/soap.wsdl", IsNullable=false)]
        public PacketIdWithCourierNumber[] packetIdsWithCourierNumbers;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public uint offset;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string format;
        
        /// <remarks/>
        public packetsCourierLabelsPdfRequest() {
        }
        
        /// <remarks/>
        public packetsCourierLabelsPdfRequest(string apiPassword, PacketIdWithCourierNumber[] packetIdsWithCourierNumbers, uint offset, string format) {
            // Batch form of the PDF label request: instead of one packetId and courierNumber, it
            // takes an array of pairs plus offset and format.
            this.apiPassword = apiPassword;
            // Stores the array reference itself, so changing the caller's array or its elements
            // before serialization changes what is sent. XmlArray and XmlArrayItem wrap the
            // entries in a packetIdsWithCourierNumbers element with one packetIdWithCourierNumber
            // child each; IsNullable=false means null entries are not written as nil elements.
            this.packetIdsWithCourierNumbers = packetIdsWithCourierNumbers;
            // offset is unsigned and stored as given; the class sets no bound on it relative to
            // the array length.
            this.offset = offset;
            // format is a free string; no list of accepted values is checked here.
            this.format = format;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="packetCourierLabelZpl", WrapperNamespace="http://www.zasilkovna.cz/api/soap.wsdl2", IsWrapped=true)]
    public partial class packetCourierLabelZplRequest {
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string apiPassword;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong packetId;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string courierNumber;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public uint dpi;
        
        /// <remarks/>
        public packetCourierLabelZplRequest() {
        }
        
        /// <remarks/>
        public packetCourierLabelZplRequest(string apiPassword, ulong packetId, string courierNumber, uint dpi) {
            // The only courier request with a fourth body member: dpi follows courierNumber
            // because of Order=3.
            this.apiPassword = apiPassword;
            this.packetId = packetId;
            this.courierNumber = courierNumber;
            // dpi is uint as in packetLabelZplRequest, so zero is accepted by this class and
            // negatives cannot be stored.
            this.dpi = dpi;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="packetCourierConfirm", WrapperNamespace="http://www.zasilkovna.cz/api/soap.wsdl2", IsWrapped=true)]
    public partial class packetCourierConfirmRequest {
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string apiPassword;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public ulong packetId;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string courierNumber;
        
        /// <remarks/>
        public packetCourierConfirmRequest() {
        }
        
        /// <remarks/>
        public packetCourierConfirmRequest(string apiPassword, ulong packetId, string courierNumber) {
            // Same three-field layout as the barcode and label requests, under the wrapper
            // packetCourierConfirm.
            this.apiPassword = apiPassword;
            this.packetId = packetId;
            this.courierNumber = courierNumber;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="senderGetReturnRoutingResponse", WrapperNamespace="http://www.zasilkovna.cz/api/soap.wsdl", IsWrapped=true)]
    public partial class senderGetReturnRoutingResponse {
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [global::System.Xml.Serialization.XmlArrayAttribute()]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("routingSegment", Namespace="http://www.zasilkovna.cz/api/soap.wsdl", IsNullable=false)]
        public string[] senderGetReturnRoutingResult;
        
        /// <remarks/>
        public senderGetReturnRoutingResponse() {
        }
        
        /// <remarks/>
        public senderGetReturnRoutingResponse(string[] senderGetReturnRoutingResult) {
            // Keeps the reference passed in. When a reply is read, each routingSegment element
            // becomes one string of this array in document order; the wrapper namespace on this
            // class differs from the one on the request classes, and reply elements are matched
            // against it.
            this.senderGetReturnRoutingResult = senderGetReturnRoutingResult;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="adviseBranch", WrapperNamespace="http://www.zasilkovna.cz/api/soap.wsdl2", IsWrapped=true)]
    public partial class adviseBranchRequest {
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string apiPassword;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string email;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string phone;
        
        /// <remarks/>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public uint addressId;
        
        /// <remarks/>
        public adviseBranchRequest() {
        }
        
        /// <remarks/>
        public adviseBranchRequest(string apiPassword, string email, string phone, uint addressId) {
            // Carries contact data instead of a packet id: email and phone as strings and
            // addressId as an unsigned 32-bit number.
            this.apiPassword = apiPassword;
            this.email = email;
            // email and phone are stored exactly as given; no format check happens in this class.
            this.phone = phone;
            // addressId becomes the last child element because of Order=3.
            this.addressId = addressId;
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zasilkovna.cz/api/soap.wsdl")]
    public partial class UpdatePacketAttributes : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Amount for the attribute update; its default of zero looks the same as an intended zero
        /// unless codSpecified is also set.
        /// </summary>
        private decimal codField;
        
        /// <summary>
        /// Companion flag that XmlSerializer reads by naming convention: the cod element is written
        /// only when this is true.
        /// </summary>
        private bool codFieldSpecified;
        
        /// <remarks/>
        public decimal cod {
            get {
                return this.codField;
            }
            set {
                // Setting cod does not set codSpecified; assigning cod = 150.00m while
                // codSpecified stays false sends no cod element at all, so callers must set both.
                this.codField = value;
                this.RaisePropertyChanged("cod");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codSpecified {
            // When this type is deserialized, XmlSerializer sets the flag to true if a cod element
            // was present, which separates an absent value from a zero.
            get {
                return this.codFieldSpecified;
            }
            set {
                // Stored and announced like any other property; XmlIgnore keeps the flag itself
                // out of the XML.
                this.codFieldSpecified = value;
                this.RaisePropertyChanged("codSpecified");
            }
        }
        
        /// <remarks/>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Same null-safe delegate copy as the other classes, so with no listeners setting cod
            // or codSpecified is a plain store.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
