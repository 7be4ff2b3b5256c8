namespace WebServiceDm
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tIDMessInput {
        
        private string dmIDField;
        
        /// <remarks/>
        public string dmID {
            get {
                return this.dmIDField;
            }
            set {
                this.dmIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tEraseMessageOutput {
        
        private tStatus dmStatusField;
        
        /// <remarks/>
        public tStatus dmStatus {
            get {
                return this.dmStatusField;
            }
            set {
                this.dmStatusField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tStatus {
        
        private string dmStatusCodeField;
        
        private string dmStatusMessageField;
        
        /// <remarks/>
        public string dmStatusCode {
            get {
                return this.dmStatusCodeField;
            }
            set {
                this.dmStatusCodeField = value;
            }
        }
        
        /// <remarks/>
        public string dmStatusMessage {
            get {
                return this.dmStatusMessageField;
            }
            set {
                this.dmStatusMessageField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tEraseMessageIntput {
        
        private string dmIDField;
        
        private bool dmIncomingField;
        
        /// <remarks/>
        public string dmID {
            get {
                return this.dmIDField;
            }
            set {
                this.dmIDField = value;
            }
        }
        
        /// <remarks/>
        public bool dmIncoming {
            get {
                return this.dmIncomingField;
            }
            set {
                this.dmIncomingField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tGetAuthorOutput {
        
        private string userTypeField;
        
        private string authorNameField;
        
        private tStatus dmStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string authorName {
            get {
                return this.authorNameField;
            }
            set {
                this.authorNameField = value;
            }
        }
        
        /// <remarks/>
        public tStatus dmStatus {
            get {
                return this.dmStatusField;
            }
            set {
                this.dmStatusField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="dmInfoBinding", Namespace="http://isds.czechpoint.cz/v20")]
    public class dmInfoWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback VerifyMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageEnvelopeDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarkMessageAsDownloadedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeliveryInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSignedDeliveryInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfSentMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfReceivedMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageStateChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageAuthorOperationCompleted;
        
        private System.Threading.SendOrPostCallback EraseMessageOperationCompleted;
        
        /// <remarks/>
        public dmInfoWebService() {
            this.Url = "https://datovka.gov.cz/DS/dx";
        }
        
        /// <remarks/>
        public event VerifyMessageCompletedEventHandler VerifyMessageCompleted;
        
        /// <remarks/>
        public event MessageEnvelopeDownloadCompletedEventHandler MessageEnvelopeDownloadCompleted;
        
        /// <remarks/>
        public event MarkMessageAsDownloadedCompletedEventHandler MarkMessageAsDownloadedCompleted;
        
        /// <remarks/>
        public event GetDeliveryInfoCompletedEventHandler GetDeliveryInfoCompleted;
        
        /// <remarks/>
        public event GetSignedDeliveryInfoCompletedEventHandler GetSignedDeliveryInfoCompleted;
        
        /// <remarks/>
        public event GetListOfSentMessagesCompletedEventHandler GetListOfSentMessagesCompleted;
        
        /// <remarks/>
        public event GetListOfReceivedMessagesCompletedEventHandler GetListOfReceivedMessagesCompleted;
        
        /// <remarks/>
        public event ConfirmDeliveryCompletedEventHandler ConfirmDeliveryCompleted;
        
        /// <remarks/>
        public event GetMessageStateChangesCompletedEventHandler GetMessageStateChangesCompleted;
        
        /// <remarks/>
        public event GetMessageAuthorCompletedEventHandler GetMessageAuthorCompleted;
        
        /// <remarks/>
        public event EraseMessageCompletedEventHandler EraseMessageCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("VerifyMessageResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tMessageVerifyOutput VerifyMessage([System.Xml.Serialization.XmlElementAttribute("VerifyMessage", Namespace="http://isds.czechpoint.cz/v20")] tIDMessInput VerifyMessage1) {
            object[] results = this.Invoke("VerifyMessage", new object[] {
                        VerifyMessage1});
            return ((tMessageVerifyOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVerifyMessage(tIDMessInput VerifyMessage1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VerifyMessage", new object[] {
                        VerifyMessage1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tMessageVerifyOutput EndVerifyMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tMessageVerifyOutput)(results[0]));
        }
        
        /// <remarks/>
        public void VerifyMessageAsync(tIDMessInput VerifyMessage1) {
            this.VerifyMessageAsync(VerifyMessage1, null);
        }
        
        /// <remarks/>
        public void VerifyMessageAsync(tIDMessInput VerifyMessage1, object userState) {
            if ((this.VerifyMessageOperationCompleted == null)) {
                this.VerifyMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyMessageOperationCompleted);
            }
            this.InvokeAsync("VerifyMessage", new object[] {
                        VerifyMessage1}, this.VerifyMessageOperationCompleted, userState);
        }
        
        private void OnVerifyMessageOperationCompleted(object arg) {
            if ((this.VerifyMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerifyMessageCompleted(this, new VerifyMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MessageEnvelopeDownloadResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tMessEnvelDownOutput MessageEnvelopeDownload([System.Xml.Serialization.XmlElementAttribute("MessageEnvelopeDownload", Namespace="http://isds.czechpoint.cz/v20")] tIDMessInput MessageEnvelopeDownload1) {
            object[] results = this.Invoke("MessageEnvelopeDownload", new object[] {
                        MessageEnvelopeDownload1});
            return ((tMessEnvelDownOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMessageEnvelopeDownload(tIDMessInput MessageEnvelopeDownload1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MessageEnvelopeDownload", new object[] {
                        MessageEnvelopeDownload1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tMessEnvelDownOutput EndMessageEnvelopeDownload(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tMessEnvelDownOutput)(results[0]));
        }
        
        /// <remarks/>
        public void MessageEnvelopeDownloadAsync(tIDMessInput MessageEnvelopeDownload1) {
            this.MessageEnvelopeDownloadAsync(MessageEnvelopeDownload1, null);
        }
        
        /// <remarks/>
        public void MessageEnvelopeDownloadAsync(tIDMessInput MessageEnvelopeDownload1, object userState) {
            if ((this.MessageEnvelopeDownloadOperationCompleted == null)) {
                this.MessageEnvelopeDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageEnvelopeDownloadOperationCompleted);
            }
            this.InvokeAsync("MessageEnvelopeDownload", new object[] {
                        MessageEnvelopeDownload1}, this.MessageEnvelopeDownloadOperationCompleted, userState);
        }
        
        private void OnMessageEnvelopeDownloadOperationCompleted(object arg) {
            if ((this.MessageEnvelopeDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MessageEnvelopeDownloadCompleted(this, new MessageEnvelopeDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MarkMessageAsDownloadedResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tMarkMessOutput MarkMessageAsDownloaded([System.Xml.Serialization.XmlElementAttribute("MarkMessageAsDownloaded", Namespace="http://isds.czechpoint.cz/v20")] tIDMessInput MarkMessageAsDownloaded1) {
            object[] results = this.Invoke("MarkMessageAsDownloaded", new object[] {
                        MarkMessageAsDownloaded1});
            return ((tMarkMessOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMarkMessageAsDownloaded(tIDMessInput MarkMessageAsDownloaded1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MarkMessageAsDownloaded", new object[] {
                        MarkMessageAsDownloaded1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tMarkMessOutput EndMarkMessageAsDownloaded(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tMarkMessOutput)(results[0]));
        }
        
        /// <remarks/>
        public void MarkMessageAsDownloadedAsync(tIDMessInput MarkMessageAsDownloaded1) {
            this.MarkMessageAsDownloadedAsync(MarkMessageAsDownloaded1, null);
        }
        
        /// <remarks/>
        public void MarkMessageAsDownloadedAsync(tIDMessInput MarkMessageAsDownloaded1, object userState) {
            if ((this.MarkMessageAsDownloadedOperationCompleted == null)) {
                this.MarkMessageAsDownloadedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkMessageAsDownloadedOperationCompleted);
            }
            this.InvokeAsync("MarkMessageAsDownloaded", new object[] {
                        MarkMessageAsDownloaded1}, this.MarkMessageAsDownloadedOperationCompleted, userState);
        }
        
        private void OnMarkMessageAsDownloadedOperationCompleted(object arg) {
            if ((this.MarkMessageAsDownloadedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MarkMessageAsDownloadedCompleted(this, new MarkMessageAsDownloadedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDeliveryInfoResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tDeliveryMessageOutput GetDeliveryInfo([System.Xml.Serialization.XmlElementAttribute("GetDeliveryInfo", Namespace="http://isds.czechpoint.cz/v20")] tIDMessInput GetDeliveryInfo1) {
            object[] results = this.Invoke("GetDeliveryInfo", new object[] {
                        GetDeliveryInfo1});
            return ((tDeliveryMessageOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDeliveryInfo(tIDMessInput GetDeliveryInfo1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDeliveryInfo", new object[] {
                        GetDeliveryInfo1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tDeliveryMessageOutput EndGetDeliveryInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tDeliveryMessageOutput)(results[0]));
        }
        
        /// <remarks/>
        public void GetDeliveryInfoAsync(tIDMessInput GetDeliveryInfo1) {
            this.GetDeliveryInfoAsync(GetDeliveryInfo1, null);
        }
        
        /// <remarks/>
        public void GetDeliveryInfoAsync(tIDMessInput GetDeliveryInfo1, object userState) {
            if ((this.GetDeliveryInfoOperationCompleted == null)) {
                this.GetDeliveryInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeliveryInfoOperationCompleted);
            }
            this.InvokeAsync("GetDeliveryInfo", new object[] {
                        GetDeliveryInfo1}, this.GetDeliveryInfoOperationCompleted, userState);
        }
        
        private void OnGetDeliveryInfoOperationCompleted(object arg) {
            if ((this.GetDeliveryInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeliveryInfoCompleted(this, new GetDeliveryInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSignedDeliveryInfoResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tSignDelivMessOutput GetSignedDeliveryInfo([System.Xml.Serialization.XmlElementAttribute("GetSignedDeliveryInfo", Namespace="http://isds.czechpoint.cz/v20")] tIDMessInput GetSignedDeliveryInfo1) {
            object[] results = this.Invoke("GetSignedDeliveryInfo", new object[] {
                        GetSignedDeliveryInfo1});
            return ((tSignDelivMessOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSignedDeliveryInfo(tIDMessInput GetSignedDeliveryInfo1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSignedDeliveryInfo", new object[] {
                        GetSignedDeliveryInfo1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tSignDelivMessOutput EndGetSignedDeliveryInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tSignDelivMessOutput)(results[0]));
        }
        
        /// <remarks/>
        public void GetSignedDeliveryInfoAsync(tIDMessInput GetSignedDeliveryInfo1) {
            this.GetSignedDeliveryInfoAsync(GetSignedDeliveryInfo1, null);
        }
        
        /// <remarks/>
        public void GetSignedDeliveryInfoAsync(tIDMessInput GetSignedDeliveryInfo1, object userState) {
            if ((this.GetSignedDeliveryInfoOperationCompleted == null)) {
                this.GetSignedDeliveryInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignedDeliveryInfoOperationCompleted);
            }
            this.InvokeAsync("GetSignedDeliveryInfo", new object[] {
                        GetSignedDeliveryInfo1}, this.GetSignedDeliveryInfoOperationCompleted, userState);
        }
        
        private void OnGetSignedDeliveryInfoOperationCompleted(object arg) {
            if ((this.GetSignedDeliveryInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSignedDeliveryInfoCompleted(this, new GetSignedDeliveryInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetListOfSentMessagesResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tListOfMessOutput GetListOfSentMessages([System.Xml.Serialization.XmlElementAttribute("GetListOfSentMessages", Namespace="http://isds.czechpoint.cz/v20")] tListOfSentInput GetListOfSentMessages1) {
            object[] results = this.Invoke("GetListOfSentMessages", new object[] {
                        GetListOfSentMessages1});
            return ((tListOfMessOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfSentMessages(tListOfSentInput GetListOfSentMessages1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfSentMessages", new object[] {
                        GetListOfSentMessages1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tListOfMessOutput EndGetListOfSentMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tListOfMessOutput)(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfSentMessagesAsync(tListOfSentInput GetListOfSentMessages1) {
            this.GetListOfSentMessagesAsync(GetListOfSentMessages1, null);
        }
        
        /// <remarks/>
        public void GetListOfSentMessagesAsync(tListOfSentInput GetListOfSentMessages1, object userState) {
            if ((this.GetListOfSentMessagesOperationCompleted == null)) {
                this.GetListOfSentMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfSentMessagesOperationCompleted);
            }
            this.InvokeAsync("GetListOfSentMessages", new object[] {
                        GetListOfSentMessages1}, this.GetListOfSentMessagesOperationCompleted, userState);
        }
        
        private void OnGetListOfSentMessagesOperationCompleted(object arg) {
            if ((this.GetListOfSentMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfSentMessagesCompleted(this, new GetListOfSentMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetListOfReceivedMessagesResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tListOfMessOutput GetListOfReceivedMessages([System.Xml.Serialization.XmlElementAttribute("GetListOfReceivedMessages", Namespace="http://isds.czechpoint.cz/v20")] tListOfFReceivedInput GetListOfReceivedMessages1) {
            object[] results = this.Invoke("GetListOfReceivedMessages", new object[] {
                        GetListOfReceivedMessages1});
            return ((tListOfMessOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetListOfReceivedMessages(tListOfFReceivedInput GetListOfReceivedMessages1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetListOfReceivedMessages", new object[] {
                        GetListOfReceivedMessages1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tListOfMessOutput EndGetListOfReceivedMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tListOfMessOutput)(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfReceivedMessagesAsync(tListOfFReceivedInput GetListOfReceivedMessages1) {
            this.GetListOfReceivedMessagesAsync(GetListOfReceivedMessages1, null);
        }
        
        /// <remarks/>
        public void GetListOfReceivedMessagesAsync(tListOfFReceivedInput GetListOfReceivedMessages1, object userState) {
            if ((this.GetListOfReceivedMessagesOperationCompleted == null)) {
                this.GetListOfReceivedMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfReceivedMessagesOperationCompleted);
            }
            this.InvokeAsync("GetListOfReceivedMessages", new object[] {
                        GetListOfReceivedMessages1}, this.GetListOfReceivedMessagesOperationCompleted, userState);
        }
        
        private void OnGetListOfReceivedMessagesOperationCompleted(object arg) {
            if ((this.GetListOfReceivedMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfReceivedMessagesCompleted(this, new GetListOfReceivedMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ConfirmDeliveryResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tConfirmDeliveryOutput ConfirmDelivery([System.Xml.Serialization.XmlElementAttribute("ConfirmDelivery", Namespace="http://isds.czechpoint.cz/v20")] tIDMessInput ConfirmDelivery1) {
            object[] results = this.Invoke("ConfirmDelivery", new object[] {
                        ConfirmDelivery1});
            return ((tConfirmDeliveryOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConfirmDelivery(tIDMessInput ConfirmDelivery1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfirmDelivery", new object[] {
                        ConfirmDelivery1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tConfirmDeliveryOutput EndConfirmDelivery(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tConfirmDeliveryOutput)(results[0]));
        }
        
        /// <remarks/>
        public void ConfirmDeliveryAsync(tIDMessInput ConfirmDelivery1) {
            this.ConfirmDeliveryAsync(ConfirmDelivery1, null);
        }
        
        /// <remarks/>
        public void ConfirmDeliveryAsync(tIDMessInput ConfirmDelivery1, object userState) {
            if ((this.ConfirmDeliveryOperationCompleted == null)) {
                this.ConfirmDeliveryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmDeliveryOperationCompleted);
            }
            this.InvokeAsync("ConfirmDelivery", new object[] {
                        ConfirmDelivery1}, this.ConfirmDeliveryOperationCompleted, userState);
        }
        
        private void OnConfirmDeliveryOperationCompleted(object arg) {
            if ((this.ConfirmDeliveryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmDeliveryCompleted(this, new ConfirmDeliveryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMessageStateChangesResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetStateChangesOutput GetMessageStateChanges([System.Xml.Serialization.XmlElementAttribute("GetMessageStateChanges", Namespace="http://isds.czechpoint.cz/v20")] tGetStateChangesInput GetMessageStateChanges1) {
            object[] results = this.Invoke("GetMessageStateChanges", new object[] {
                        GetMessageStateChanges1});
            return ((tGetStateChangesOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMessageStateChanges(tGetStateChangesInput GetMessageStateChanges1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessageStateChanges", new object[] {
                        GetMessageStateChanges1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tGetStateChangesOutput EndGetMessageStateChanges(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tGetStateChangesOutput)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageStateChangesAsync(tGetStateChangesInput GetMessageStateChanges1) {
            this.GetMessageStateChangesAsync(GetMessageStateChanges1, null);
        }
        
        /// <remarks/>
        public void GetMessageStateChangesAsync(tGetStateChangesInput GetMessageStateChanges1, object userState) {
            if ((this.GetMessageStateChangesOperationCompleted == null)) {
                this.GetMessageStateChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageStateChangesOperationCompleted);
            }
            this.InvokeAsync("GetMessageStateChanges", new object[] {
                        GetMessageStateChanges1}, this.GetMessageStateChangesOperationCompleted, userState);
        }
        
        private void OnGetMessageStateChangesOperationCompleted(object arg) {
            if ((this.GetMessageStateChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageStateChangesCompleted(this, new GetMessageStateChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMessageAuthorResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetAuthorOutput GetMessageAuthor([System.Xml.Serialization.XmlElementAttribute("GetMessageAuthor", Namespace="http://isds.czechpoint.cz/v20")] tGetAuthorInput GetMessageAuthor1) {
            object[] results = this.Invoke("GetMessageAuthor", new object[] {
                        GetMessageAuthor1});
            return ((tGetAuthorOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMessageAuthor(tGetAuthorInput GetMessageAuthor1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMessageAuthor", new object[] {
                        GetMessageAuthor1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tGetAuthorOutput EndGetMessageAuthor(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tGetAuthorOutput)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageAuthorAsync(tGetAuthorInput GetMessageAuthor1) {
            this.GetMessageAuthorAsync(GetMessageAuthor1, null);
        }
        
        /// <remarks/>
        public void GetMessageAuthorAsync(tGetAuthorInput GetMessageAuthor1, object userState) {
            if ((this.GetMessageAuthorOperationCompleted == null)) {
                this.GetMessageAuthorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageAuthorOperationCompleted);
            }
            this.InvokeAsync("GetMessageAuthor", new object[] {
                        GetMessageAuthor1}, this.GetMessageAuthorOperationCompleted, userState);
        }
        
        private void OnGetMessageAuthorOperationCompleted(object arg) {
            if ((this.GetMessageAuthorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageAuthorCompleted(this, new GetMessageAuthorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EraseMessageResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tEraseMessageOutput EraseMessage([System.Xml.Serialization.XmlElementAttribute("EraseMessage", Namespace="http://isds.czechpoint.cz/v20")] tEraseMessageIntput EraseMessage1) {
            object[] results = this.Invoke("EraseMessage", new object[] {
                        EraseMessage1});
            return ((tEraseMessageOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEraseMessage(tEraseMessageIntput EraseMessage1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EraseMessage", new object[] {
                        EraseMessage1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tEraseMessageOutput EndEraseMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tEraseMessageOutput)(results[0]));
        }
        
        /// <remarks/>
        public void EraseMessageAsync(tEraseMessageIntput EraseMessage1) {
            this.EraseMessageAsync(EraseMessage1, null);
        }
        
        /// <remarks/>
        public void EraseMessageAsync(tEraseMessageIntput EraseMessage1, object userState) {
            if ((this.EraseMessageOperationCompleted == null)) {
                this.EraseMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEraseMessageOperationCompleted);
            }
            this.InvokeAsync("EraseMessage", new object[] {
                        EraseMessage1}, this.EraseMessageOperationCompleted, userState);
        }
        
        private void OnEraseMessageOperationCompleted(object arg) {
            if ((this.EraseMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EraseMessageCompleted(this, new EraseMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
