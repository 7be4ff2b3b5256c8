using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml;


namespace WeldeVan {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DataBoxSearchBinding", Namespace="http://isds.czechpoint.cz/v20")]
    public partial class DataBoxSearch : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback FindDataBoxOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindDataBox2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckDataBoxOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataBoxListOperationCompleted;
        
        private System.Threading.SendOrPostCallback PDZInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataBoxCreditInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ISDSSearch2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ISDSSearch3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataBoxActivityStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindPersonalDataBoxOperationCompleted;
        
        private System.Threading.SendOrPostCallback DTInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PDZSendInfoOperationCompleted;
        
        /// <remarks/>
        public DataBoxSearch() {
            this.Url = "https://datovka.gov.cz/DS/df";
        }

        /// <remarks/>
        public event FindDataBoxCompletedEventHandler FindDataBoxCompleted;

        /// <remarks/>
        public event FindDataBox2CompletedEventHandler FindDataBox2Completed;

        /// <remarks/>
        public event CheckDataBoxCompletedEventHandler CheckDataBoxCompleted;

        /// <remarks/>
        public event GetDataBoxListCompletedEventHandler GetDataBoxListCompleted;

        /// <remarks/>
        public event PDZInfoCompletedEventHandler PDZInfoCompleted;

        /// <remarks/>
        public event DataBoxCreditInfoCompletedEventHandler DataBoxCreditInfoCompleted;

        /// <remarks/>
        public event ISDSSearch2CompletedEventHandler ISDSSearch2Completed;

        /// <remarks/>
        public event ISDSSearch3CompletedEventHandler ISDSSearch3Completed;

        /// <remarks/>
        public event GetDataBoxActivityStatusCompletedEventHandler GetDataBoxActivityStatusCompleted;

        /// <remarks/>
        public event FindPersonalDataBoxCompletedEventHandler FindPersonalDataBoxCompleted;

        /// <remarks/>
        public event DTInfoCompletedEventHandler DTInfoCompleted;

        /// <remarks/>
        public event PDZSendInfoCompletedEventHandler PDZSendInfoCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindDataBoxResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tFindDBOuput FindDataBox([System.Xml.Serialization.XmlElementAttribute("FindDataBox", Namespace="http://isds.czechpoint.cz/v20")] tFindDBInput FindDataBox1) {
            object[] results = this.Invoke("FindDataBox", new object[] {
                        FindDataBox1});
            return ((tFindDBOuput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFindDataBox(tFindDBInput FindDataBox1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindDataBox", new object[] {
                        FindDataBox1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tFindDBOuput EndFindDataBox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tFindDBOuput)(results[0]));
        }
        
        /// <remarks/>
        public void FindDataBoxAsync(tFindDBInput FindDataBox1) {
            this.FindDataBoxAsync(FindDataBox1, null);
        }
        
        /// <remarks/>
        public void FindDataBoxAsync(tFindDBInput FindDataBox1, object userState) {
            if ((this.FindDataBoxOperationCompleted == null)) {
                this.FindDataBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindDataBoxOperationCompleted);
            }
            this.InvokeAsync("FindDataBox", new object[] {
                        FindDataBox1}, this.FindDataBoxOperationCompleted, userState);
        }
        
        private void OnFindDataBoxOperationCompleted(object arg) {
            if ((this.FindDataBoxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindDataBoxCompleted(this, new FindDataBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindDataBox2Response", Namespace="http://isds.czechpoint.cz/v20")]
        public tFindDBOuput2 FindDataBox2([System.Xml.Serialization.XmlElementAttribute("FindDataBox2", Namespace="http://isds.czechpoint.cz/v20")] tFindDBInput2 FindDataBox21) {
            object[] results = this.Invoke("FindDataBox2", new object[] {
                        FindDataBox21});
            return ((tFindDBOuput2)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFindDataBox2(tFindDBInput2 FindDataBox21, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindDataBox2", new object[] {
                        FindDataBox21}, callback, asyncState);
        }
        
        /// <remarks/>
        public tFindDBOuput2 EndFindDataBox2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tFindDBOuput2)(results[0]));
        }
        
        /// <remarks/>
        public void FindDataBox2Async(tFindDBInput2 FindDataBox21) {
            this.FindDataBox2Async(FindDataBox21, null);
        }
        
        /// <remarks/>
        public void FindDataBox2Async(tFindDBInput2 FindDataBox21, object userState) {
            if ((this.FindDataBox2OperationCompleted == null)) {
                this.FindDataBox2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindDataBox2OperationCompleted);
            }
            this.InvokeAsync("FindDataBox2", new object[] {
                        FindDataBox21}, this.FindDataBox2OperationCompleted, userState);
        }
        
        private void OnFindDataBox2OperationCompleted(object arg) {
            if ((this.FindDataBox2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindDataBox2Completed(this, new FindDataBox2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckDataBoxResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tCheckDBOutput CheckDataBox([System.Xml.Serialization.XmlElementAttribute("CheckDataBox", Namespace="http://isds.czechpoint.cz/v20")] tIdDBInput CheckDataBox1) {
            object[] results = this.Invoke("CheckDataBox", new object[] {
                        CheckDataBox1});
            return ((tCheckDBOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckDataBox(tIdDBInput CheckDataBox1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckDataBox", new object[] {
                        CheckDataBox1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tCheckDBOutput EndCheckDataBox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tCheckDBOutput)(results[0]));
        }
        
        /// <remarks/>
        public void CheckDataBoxAsync(tIdDBInput CheckDataBox1) {
            this.CheckDataBoxAsync(CheckDataBox1, null);
        }
        
        /// <remarks/>
        public void CheckDataBoxAsync(tIdDBInput CheckDataBox1, object userState) {
            if ((this.CheckDataBoxOperationCompleted == null)) {
                this.CheckDataBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckDataBoxOperationCompleted);
            }
            this.InvokeAsync("CheckDataBox", new object[] {
                        CheckDataBox1}, this.CheckDataBoxOperationCompleted, userState);
        }
        
        private void OnCheckDataBoxOperationCompleted(object arg) {
            if ((this.CheckDataBoxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckDataBoxCompleted(this, new CheckDataBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDataBoxListResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetDBListOutput GetDataBoxList([System.Xml.Serialization.XmlElementAttribute("GetDataBoxList", Namespace="http://isds.czechpoint.cz/v20")] tGetDBListInput GetDataBoxList1) {
            object[] results = this.Invoke("GetDataBoxList", new object[] {
                        GetDataBoxList1});
            return ((tGetDBListOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDataBoxList(tGetDBListInput GetDataBoxList1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataBoxList", new object[] {
                        GetDataBoxList1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tGetDBListOutput EndGetDataBoxList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tGetDBListOutput)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataBoxListAsync(tGetDBListInput GetDataBoxList1) {
            this.GetDataBoxListAsync(GetDataBoxList1, null);
        }
        
        /// <remarks/>
        public void GetDataBoxListAsync(tGetDBListInput GetDataBoxList1, object userState) {
            if ((this.GetDataBoxListOperationCompleted == null)) {
                this.GetDataBoxListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataBoxListOperationCompleted);
            }
            this.InvokeAsync("GetDataBoxList", new object[] {
                        GetDataBoxList1}, this.GetDataBoxListOperationCompleted, userState);
        }
        
        private void OnGetDataBoxListOperationCompleted(object arg) {
            if ((this.GetDataBoxListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataBoxListCompleted(this, new GetDataBoxListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PDZInfoResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tPDZInfoOutput PDZInfo([System.Xml.Serialization.XmlElementAttribute("PDZInfo", Namespace="http://isds.czechpoint.cz/v20")] tPDZInfoInput PDZInfo1) {
            object[] results = this.Invoke("PDZInfo", new object[] {
                        PDZInfo1});
            return ((tPDZInfoOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPDZInfo(tPDZInfoInput PDZInfo1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PDZInfo", new object[] {
                        PDZInfo1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tPDZInfoOutput EndPDZInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tPDZInfoOutput)(results[0]));
        }
        
        /// <remarks/>
        public void PDZInfoAsync(tPDZInfoInput PDZInfo1) {
            this.PDZInfoAsync(PDZInfo1, null);
        }
        
        /// <remarks/>
        public void PDZInfoAsync(tPDZInfoInput PDZInfo1, object userState) {
            if ((this.PDZInfoOperationCompleted == null)) {
                this.PDZInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPDZInfoOperationCompleted);
            }
            this.InvokeAsync("PDZInfo", new object[] {
                        PDZInfo1}, this.PDZInfoOperationCompleted, userState);
        }
        
        private void OnPDZInfoOperationCompleted(object arg) {
            if ((this.PDZInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PDZInfoCompleted(this, new PDZInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DataBoxCreditInfoResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tDBCreditInfoOutput DataBoxCreditInfo([System.Xml.Serialization.XmlElementAttribute("DataBoxCreditInfo", Namespace="http://isds.czechpoint.cz/v20")] tDBCreditInfoInput DataBoxCreditInfo1) {
            object[] results = this.Invoke("DataBoxCreditInfo", new object[] {
                        DataBoxCreditInfo1});
            return ((tDBCreditInfoOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDataBoxCreditInfo(tDBCreditInfoInput DataBoxCreditInfo1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DataBoxCreditInfo", new object[] {
                        DataBoxCreditInfo1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tDBCreditInfoOutput EndDataBoxCreditInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tDBCreditInfoOutput)(results[0]));
        }
        
        /// <remarks/>
        public void DataBoxCreditInfoAsync(tDBCreditInfoInput DataBoxCreditInfo1) {
            this.DataBoxCreditInfoAsync(DataBoxCreditInfo1, null);
        }
        
        /// <remarks/>
        public void DataBoxCreditInfoAsync(tDBCreditInfoInput DataBoxCreditInfo1, object userState) {
            if ((this.DataBoxCreditInfoOperationCompleted == null)) {
                this.DataBoxCreditInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataBoxCreditInfoOperationCompleted);
            }
            this.InvokeAsync("DataBoxCreditInfo", new object[] {
                        DataBoxCreditInfo1}, this.DataBoxCreditInfoOperationCompleted, userState);
        }
        
        private void OnDataBoxCreditInfoOperationCompleted(object arg) {
            if ((this.DataBoxCreditInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataBoxCreditInfoCompleted(this, new DataBoxCreditInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ISDSSearch2Response", Namespace="http://isds.czechpoint.cz/v20")]
        public tISDSSearchOutput ISDSSearch2([System.Xml.Serialization.XmlElementAttribute("ISDSSearch2", Namespace="http://isds.czechpoint.cz/v20")] tISDSSearchInput ISDSSearch21) {
            object[] results = this.Invoke("ISDSSearch2", new object[] {
                        ISDSSearch21});
            return ((tISDSSearchOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginISDSSearch2(tISDSSearchInput ISDSSearch21, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ISDSSearch2", new object[] {
                        ISDSSearch21}, callback, asyncState);
        }
        
        /// <remarks/>
        public tISDSSearchOutput EndISDSSearch2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tISDSSearchOutput)(results[0]));
        }
        
        /// <remarks/>
        public void ISDSSearch2Async(tISDSSearchInput ISDSSearch21) {
            this.ISDSSearch2Async(ISDSSearch21, null);
        }
        
        /// <remarks/>
        public void ISDSSearch2Async(tISDSSearchInput ISDSSearch21, object userState) {
            if ((this.ISDSSearch2OperationCompleted == null)) {
                this.ISDSSearch2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnISDSSearch2OperationCompleted);
            }
            this.InvokeAsync("ISDSSearch2", new object[] {
                        ISDSSearch21}, this.ISDSSearch2OperationCompleted, userState);
        }
        
        private void OnISDSSearch2OperationCompleted(object arg) {
            if ((this.ISDSSearch2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ISDSSearch2Completed(this, new ISDSSearch2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ISDSSearch3Response", Namespace="http://isds.czechpoint.cz/v20")]
        public tISDSSearchOutput2 ISDSSearch3([System.Xml.Serialization.XmlElementAttribute("ISDSSearch3", Namespace="http://isds.czechpoint.cz/v20")] tISDSSearchInput3 ISDSSearch31) {
            object[] results = this.Invoke("ISDSSearch3", new object[] {
                        ISDSSearch31});
            return ((tISDSSearchOutput2)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginISDSSearch3(tISDSSearchInput3 ISDSSearch31, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ISDSSearch3", new object[] {
                        ISDSSearch31}, callback, asyncState);
        }
        
        /// <remarks/>
        public tISDSSearchOutput2 EndISDSSearch3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tISDSSearchOutput2)(results[0]));
        }
        
        /// <remarks/>
        public void ISDSSearch3Async(tISDSSearchInput3 ISDSSearch31) {
            this.ISDSSearch3Async(ISDSSearch31, null);
        }
        
        /// <remarks/>
        public void ISDSSearch3Async(tISDSSearchInput3 ISDSSearch31, object userState) {
            if ((this.ISDSSearch3OperationCompleted == null)) {
                this.ISDSSearch3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnISDSSearch3OperationCompleted);
            }
            this.InvokeAsync("ISDSSearch3", new object[] {
                        ISDSSearch31}, this.ISDSSearch3OperationCompleted, userState);
        }
        
        private void OnISDSSearch3OperationCompleted(object arg) {
            if ((this.ISDSSearch3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ISDSSearch3Completed(this, new ISDSSearch3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDataBoxActivityStatusResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetDBStatusOutput GetDataBoxActivityStatus([System.Xml.Serialization.XmlElementAttribute("GetDataBoxActivityStatus", Namespace="http://isds.czechpoint.cz/v20")] tGetDBStatusInput GetDataBoxActivityStatus1) {
            object[] results = this.Invoke("GetDataBoxActivityStatus", new object[] {
                        GetDataBoxActivityStatus1});
            return ((tGetDBStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDataBoxActivityStatus(tGetDBStatusInput GetDataBoxActivityStatus1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataBoxActivityStatus", new object[] {
                        GetDataBoxActivityStatus1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tGetDBStatusOutput EndGetDataBoxActivityStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tGetDBStatusOutput)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataBoxActivityStatusAsync(tGetDBStatusInput GetDataBoxActivityStatus1) {
            this.GetDataBoxActivityStatusAsync(GetDataBoxActivityStatus1, null);
        }
        
        /// <remarks/>
        public void GetDataBoxActivityStatusAsync(tGetDBStatusInput GetDataBoxActivityStatus1, object userState) {
            if ((this.GetDataBoxActivityStatusOperationCompleted == null)) {
                this.GetDataBoxActivityStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataBoxActivityStatusOperationCompleted);
            }
            this.InvokeAsync("GetDataBoxActivityStatus", new object[] {
                        GetDataBoxActivityStatus1}, this.GetDataBoxActivityStatusOperationCompleted, userState);
        }
        
        private void OnGetDataBoxActivityStatusOperationCompleted(object arg) {
            if ((this.GetDataBoxActivityStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataBoxActivityStatusCompleted(this, new GetDataBoxActivityStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindPersonalDataBoxResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tFindPersonalDBOutput FindPersonalDataBox([System.Xml.Serialization.XmlElementAttribute("FindPersonalDataBox", Namespace="http://isds.czechpoint.cz/v20")] tFindPersonalDBInput FindPersonalDataBox1) {
            object[] results = this.Invoke("FindPersonalDataBox", new object[] {
                        FindPersonalDataBox1});
            return ((tFindPersonalDBOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFindPersonalDataBox(tFindPersonalDBInput FindPersonalDataBox1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindPersonalDataBox", new object[] {
                        FindPersonalDataBox1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tFindPersonalDBOutput EndFindPersonalDataBox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tFindPersonalDBOutput)(results[0]));
        }
        
        /// <remarks/>
        public void FindPersonalDataBoxAsync(tFindPersonalDBInput FindPersonalDataBox1) {
            this.FindPersonalDataBoxAsync(FindPersonalDataBox1, null);
        }
        
        /// <remarks/>
        public void FindPersonalDataBoxAsync(tFindPersonalDBInput FindPersonalDataBox1, object userState) {
            if ((this.FindPersonalDataBoxOperationCompleted == null)) {
                this.FindPersonalDataBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindPersonalDataBoxOperationCompleted);
            }
            this.InvokeAsync("FindPersonalDataBox", new object[] {
                        FindPersonalDataBox1}, this.FindPersonalDataBoxOperationCompleted, userState);
        }
        
        private void OnFindPersonalDataBoxOperationCompleted(object arg) {
            if ((this.FindPersonalDataBoxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindPersonalDataBoxCompleted(this, new FindPersonalDataBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DTInfoResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tDTInfoOutput DTInfo([System.Xml.Serialization.XmlElementAttribute("DTInfo", Namespace="http://isds.czechpoint.cz/v20")] tDTInfoInput DTInfo1) {
            object[] results = this.Invoke("DTInfo", new object[] {
                        DTInfo1});
            return ((tDTInfoOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDTInfo(tDTInfoInput DTInfo1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DTInfo", new object[] {
                        DTInfo1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tDTInfoOutput EndDTInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tDTInfoOutput)(results[0]));
        }
        
        /// <remarks/>
        public void DTInfoAsync(tDTInfoInput DTInfo1) {
            this.DTInfoAsync(DTInfo1, null);
        }
        
        /// <remarks/>
        public void DTInfoAsync(tDTInfoInput DTInfo1, object userState) {
            if ((this.DTInfoOperationCompleted == null)) {
                this.DTInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDTInfoOperationCompleted);
            }
            this.InvokeAsync("DTInfo", new object[] {
                        DTInfo1}, this.DTInfoOperationCompleted, userState);
        }
        
        private void OnDTInfoOperationCompleted(object arg) {
            if ((this.DTInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DTInfoCompleted(this, new DTInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PDZSendInfoResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tPDZSendOutput PDZSendInfo([System.Xml.Serialization.XmlElementAttribute("PDZSendInfo", Namespace="http://isds.czechpoint.cz/v20")] tPDZSendInput PDZSendInfo1) {
            object[] results = this.Invoke("PDZSendInfo", new object[] {
                        PDZSendInfo1});
            return ((tPDZSendOutput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPDZSendInfo(tPDZSendInput PDZSendInfo1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PDZSendInfo", new object[] {
                        PDZSendInfo1}, callback, asyncState);
        }
        
        /// <remarks/>
        public tPDZSendOutput EndPDZSendInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tPDZSendOutput)(results[0]));
        }
        
        /// <remarks/>
        public void PDZSendInfoAsync(tPDZSendInput PDZSendInfo1) {
            this.PDZSendInfoAsync(PDZSendInfo1, null);
        }
        
        /// <remarks/>
        public void PDZSendInfoAsync(tPDZSendInput PDZSendInfo1, object userState) {
            if ((this.PDZSendInfoOperationCompleted == null)) {
                this.PDZSendInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPDZSendInfoOperationCompleted);
            }
            this.InvokeAsync("PDZSendInfo", new object[] {
                        PDZSendInfo1}, this.PDZSendInfoOperationCompleted, userState);
        }
        
        private void OnPDZSendInfoOperationCompleted(object arg) {
            if ((this.PDZSendInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PDZSendInfoCompleted(this, new PDZSendInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tFindDBInput {
        
        private tDbOwnerInfo dbOwnerInfoField;
        
        /// <remarks/>
        public tDbOwnerInfo dbOwnerInfo {
            get {
                return this.dbOwnerInfoField;
            }
            set {
                this.dbOwnerInfoField = value;
            }
        }
    }
}
