namespace External {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DataBoxAccessBinding", Namespace="http://isds.czechpoint.cz/v20")]
    public class DataBoxAccess : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetOwnerInfoFromLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOwnerInfoFromLogin2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoFromLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoFromLogin2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeISDSPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPasswordInfoOperationCompleted;

        public DataBoxAccess() {
            this.Url = "https://datovka.gov.cz/DS/DsManage";
        }
        
        public event GetOwnerInfoFromLoginCompletedEventHandler GetOwnerInfoFromLoginCompleted;
        
        public event GetOwnerInfoFromLogin2CompletedEventHandler GetOwnerInfoFromLogin2Completed;
        
        public event GetUserInfoFromLoginCompletedEventHandler GetUserInfoFromLoginCompleted;
        
        public event GetUserInfoFromLogin2CompletedEventHandler GetUserInfoFromLogin2Completed;
        
        public event ChangeISDSPasswordCompletedEventHandler ChangeISDSPasswordCompleted;
        
        public event GetPasswordInfoCompletedEventHandler GetPasswordInfoCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOwnerInfoFromLoginResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetOwnInfoOutput GetOwnerInfoFromLogin([System.Xml.Serialization.XmlElementAttribute("GetOwnerInfoFromLogin", Namespace="http://isds.czechpoint.cz/v20")] tDummyInput GetOwnerInfoFromLogin1) {
            object[] results = this.Invoke("GetOwnerInfoFromLogin", new object[] {
                        GetOwnerInfoFromLogin1});
            return ((tGetOwnInfoOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginGetOwnerInfoFromLogin(tDummyInput GetOwnerInfoFromLogin1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOwnerInfoFromLogin", new object[] {
                        GetOwnerInfoFromLogin1}, callback, asyncState);
        }
        
        public tGetOwnInfoOutput EndGetOwnerInfoFromLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tGetOwnInfoOutput)(results[0]));
        }
        
        public void GetOwnerInfoFromLoginAsync(tDummyInput GetOwnerInfoFromLogin1) {
            this.GetOwnerInfoFromLoginAsync(GetOwnerInfoFromLogin1, null);
        }
        
        public void GetOwnerInfoFromLoginAsync(tDummyInput GetOwnerInfoFromLogin1, object userState) {
            if ((this.GetOwnerInfoFromLoginOperationCompleted == null)) {
                this.GetOwnerInfoFromLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOwnerInfoFromLoginOperationCompleted);
            }
            this.InvokeAsync("GetOwnerInfoFromLogin", new object[] {
                        GetOwnerInfoFromLogin1}, this.GetOwnerInfoFromLoginOperationCompleted, userState);
        }
        
        private void OnGetOwnerInfoFromLoginOperationCompleted(object arg) {
            if ((this.GetOwnerInfoFromLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOwnerInfoFromLoginCompleted(this, new GetOwnerInfoFromLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOwnerInfoFromLogin2Response", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetOwnInfoOutput2 GetOwnerInfoFromLogin2([System.Xml.Serialization.XmlElementAttribute("GetOwnerInfoFromLogin2", Namespace="http://isds.czechpoint.cz/v20")] tDummyInput GetOwnerInfoFromLogin21) {
            object[] results = this.Invoke("GetOwnerInfoFromLogin2", new object[] {
                        GetOwnerInfoFromLogin21});
            return ((tGetOwnInfoOutput2)(results[0]));
        }
        
        public System.IAsyncResult BeginGetOwnerInfoFromLogin2(tDummyInput GetOwnerInfoFromLogin21, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOwnerInfoFromLogin2", new object[] {
                        GetOwnerInfoFromLogin21}, callback, asyncState);
        }

        public tGetOwnInfoOutput2 EndGetOwnerInfoFromLogin2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tGetOwnInfoOutput2)(results[0]));
        }
        
        public void GetOwnerInfoFromLogin2Async(tDummyInput GetOwnerInfoFromLogin21) {
            this.GetOwnerInfoFromLogin2Async(GetOwnerInfoFromLogin21, null);
        }
        
        public void GetOwnerInfoFromLogin2Async(tDummyInput GetOwnerInfoFromLogin21, object userState) {
            if ((this.GetOwnerInfoFromLogin2OperationCompleted == null)) {
                this.GetOwnerInfoFromLogin2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOwnerInfoFromLogin2OperationCompleted);
            }
            this.InvokeAsync("GetOwnerInfoFromLogin2", new object[] {
                        GetOwnerInfoFromLogin21}, this.GetOwnerInfoFromLogin2OperationCompleted, userState);
        }
        
        private void OnGetOwnerInfoFromLogin2OperationCompleted(object arg) {
            if ((this.GetOwnerInfoFromLogin2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOwnerInfoFromLogin2Completed(this, new GetOwnerInfoFromLogin2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserInfoFromLoginResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetUserInfoOutput GetUserInfoFromLogin([System.Xml.Serialization.XmlElementAttribute("GetUserInfoFromLogin", Namespace="http://isds.czechpoint.cz/v20")] tDummyInput GetUserInfoFromLogin1) {
            object[] results = this.Invoke("GetUserInfoFromLogin", new object[] {
                        GetUserInfoFromLogin1});
            return ((tGetUserInfoOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserInfoFromLogin(tDummyInput GetUserInfoFromLogin1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfoFromLogin", new object[] {
                        GetUserInfoFromLogin1}, callback, asyncState);
        }
        
        public tGetUserInfoOutput EndGetUserInfoFromLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tGetUserInfoOutput)(results[0]));
        }
        
        public void GetUserInfoFromLoginAsync(tDummyInput GetUserInfoFromLogin1) {
            this.GetUserInfoFromLoginAsync(GetUserInfoFromLogin1, null);
        }
        
        public void GetUserInfoFromLoginAsync(tDummyInput GetUserInfoFromLogin1, object userState) {
            if ((this.GetUserInfoFromLoginOperationCompleted == null)) {
                this.GetUserInfoFromLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfoFromLoginOperationCompleted);
            }
            this.InvokeAsync("GetUserInfoFromLogin", new object[] {
                        GetUserInfoFromLogin1}, this.GetUserInfoFromLoginOperationCompleted, userState);
        }
        
        private void OnGetUserInfoFromLoginOperationCompleted(object arg) {
            if ((this.GetUserInfoFromLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfoFromLoginCompleted(this, new GetUserInfoFromLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserInfoFromLogin2Response", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetUserInfoOutput2 GetUserInfoFromLogin2([System.Xml.Serialization.XmlElementAttribute("GetUserInfoFromLogin2", Namespace="http://isds.czechpoint.cz/v20")] tDummyInput GetUserInfoFromLogin21) {
            object[] results = this.Invoke("GetUserInfoFromLogin2", new object[] {
                        GetUserInfoFromLogin21});
            return ((tGetUserInfoOutput2)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserInfoFromLogin2(tDummyInput GetUserInfoFromLogin21, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfoFromLogin2", new object[] {
                        GetUserInfoFromLogin21}, callback, asyncState);
        }
        
        public tGetUserInfoOutput2 EndGetUserInfoFromLogin2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tGetUserInfoOutput2)(results[0]));
        }
        
        public void GetUserInfoFromLogin2Async(tDummyInput GetUserInfoFromLogin21) {
            this.GetUserInfoFromLogin2Async(GetUserInfoFromLogin21, null);
        }
        
        public void GetUserInfoFromLogin2Async(tDummyInput GetUserInfoFromLogin21, object userState) {
            if ((this.GetUserInfoFromLogin2OperationCompleted == null)) {
                this.GetUserInfoFromLogin2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfoFromLogin2OperationCompleted);
            }
            this.InvokeAsync("GetUserInfoFromLogin2", new object[] {
                        GetUserInfoFromLogin21}, this.GetUserInfoFromLogin2OperationCompleted, userState);
        }
        
        private void OnGetUserInfoFromLogin2OperationCompleted(object arg) {
            if ((this.GetUserInfoFromLogin2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfoFromLogin2Completed(this, new GetUserInfoFromLogin2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ChangeISDSPasswordResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput ChangeISDSPassword([System.Xml.Serialization.XmlElementAttribute("ChangeISDSPassword", Namespace="http://isds.czechpoint.cz/v20")] tChngPasswInput ChangeISDSPassword1) {
            object[] results = this.Invoke("ChangeISDSPassword", new object[] {
                        ChangeISDSPassword1});
            return ((tReqStatusOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginChangeISDSPassword(tChngPasswInput ChangeISDSPassword1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangeISDSPassword", new object[] {
                        ChangeISDSPassword1}, callback, asyncState);
        }
        
        public tReqStatusOutput EndChangeISDSPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tReqStatusOutput)(results[0]));
        }
        
        public void ChangeISDSPasswordAsync(tChngPasswInput ChangeISDSPassword1) {
            this.ChangeISDSPasswordAsync(ChangeISDSPassword1, null);
        }
        
        public void ChangeISDSPasswordAsync(tChngPasswInput ChangeISDSPassword1, object userState) {
            if ((this.ChangeISDSPasswordOperationCompleted == null)) {
                this.ChangeISDSPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeISDSPasswordOperationCompleted);
            }
            this.InvokeAsync("ChangeISDSPassword", new object[] {
                        ChangeISDSPassword1}, this.ChangeISDSPasswordOperationCompleted, userState);
        }
        
        private void OnChangeISDSPasswordOperationCompleted(object arg) {
            if ((this.ChangeISDSPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeISDSPasswordCompleted(this, new ChangeISDSPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPasswordInfoResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetPasswInfoOutput GetPasswordInfo([System.Xml.Serialization.XmlElementAttribute("GetPasswordInfo", Namespace="http://isds.czechpoint.cz/v20")] tDummyInput GetPasswordInfo1) {
            object[] results = this.Invoke("GetPasswordInfo", new object[] {
                        GetPasswordInfo1});
            return ((tGetPasswInfoOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPasswordInfo(tDummyInput GetPasswordInfo1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPasswordInfo", new object[] {
                        GetPasswordInfo1}, callback, asyncState);
        }
        
        public tGetPasswInfoOutput EndGetPasswordInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tGetPasswInfoOutput)(results[0]));
        }
        
        public void GetPasswordInfoAsync(tDummyInput GetPasswordInfo1) {
            this.GetPasswordInfoAsync(GetPasswordInfo1, null);
        }
        
        public void GetPasswordInfoAsync(tDummyInput GetPasswordInfo1, object userState) {
            if ((this.GetPasswordInfoOperationCompleted == null)) {
                this.GetPasswordInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPasswordInfoOperationCompleted);
            }
            this.InvokeAsync("GetPasswordInfo", new object[] {
                        GetPasswordInfo1}, this.GetPasswordInfoOperationCompleted, userState);
        }
        
        private void OnGetPasswordInfoOperationCompleted(object arg) {
            if ((this.GetPasswordInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPasswordInfoCompleted(this, new GetPasswordInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tDummyInput {
        
        private string dbDummyField;
        
        public string dbDummy {
            get {
                return this.dbDummyField;
            }
            set {
                this.dbDummyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tGetPasswInfoOutput {
        
        private System.Nullable<System.DateTime> pswExpDateField;
        
        private bool pswExpDateFieldSpecified;
        
        private tDbReqStatus dbStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> pswExpDate {
            get {
                return this.pswExpDateField;
            }
            set {
                this.pswExpDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pswExpDateSpecified {
            get {
                return this.pswExpDateFieldSpecified;
            }
            set {
                this.pswExpDateFieldSpecified = value;
            }
        }
        
        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tReqStatusOutput {
        
        private tDbReqStatus dbStatusField;
        
        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tChngPasswInput {
        
        private string dbOldPasswordField;
        
        private string dbNewPasswordField;
        
        public string dbOldPassword {
            get {
                return this.dbOldPasswordField;
            }
            set {
                this.dbOldPasswordField = value;
            }
        }
        
        public string dbNewPassword {
            get {
                return this.dbNewPasswordField;
            }
            set {
                this.dbNewPasswordField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tDbUserInfoExt2 {
        
        private bool aifoIsdsField;
        
        private string pnGivenNamesField;
        
        private string pnLastNameField;
        
        private string adCodeField;
        
        private string adCityField;
        
        private string adDistrictField;
        
        private string adStreetField;
        
        private string adNumberInStreetField;
        
        private string adNumberInMunicipalityField;
        
        private string adZipCodeField;
        
        private string adStateField;
        
        private System.Nullable<System.DateTime> biDateField;
        
        private string isdsIDField;
        
        private System.Nullable<tUserType> userTypeField;
        
        private System.Nullable<long> userPrivilsField;
        
        private string icField;
        
        private string firmNameField;
        
        private string caStreetField;
        
        private string caCityField;
        
        private string caZipCodeField;
        
        private string caStateField;
        
        public bool aifoIsds {
            get {
                return this.aifoIsdsField;
            }
            set {
                this.aifoIsdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnGivenNames {
            get {
                return this.pnGivenNamesField;
            }
            set {
                this.pnGivenNamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnLastName {
            get {
                return this.pnLastNameField;
            }
            set {
                this.pnLastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adCode {
            get {
                return this.adCodeField;
            }
            set {
                this.adCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adCity {
            get {
                return this.adCityField;
            }
            set {
                this.adCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adDistrict {
            get {
                return this.adDistrictField;
            }
            set {
                this.adDistrictField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adStreet {
            get {
                return this.adStreetField;
            }
            set {
                this.adStreetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adNumberInStreet {
            get {
                return this.adNumberInStreetField;
            }
            set {
                this.adNumberInStreetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adNumberInMunicipality {
            get {
                return this.adNumberInMunicipalityField;
            }
            set {
                this.adNumberInMunicipalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adZipCode {
            get {
                return this.adZipCodeField;
            }
            set {
                this.adZipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adState {
            get {
                return this.adStateField;
            }
            set {
                this.adStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> biDate {
            get {
                return this.biDateField;
            }
            set {
                this.biDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string isdsID {
            get {
                return this.isdsIDField;
            }
            set {
                this.isdsIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<tUserType> userType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> userPrivils {
            get {
                return this.userPrivilsField;
            }
            set {
                this.userPrivilsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ic {
            get {
                return this.icField;
            }
            set {
                this.icField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string firmName {
            get {
                return this.firmNameField;
            }
            set {
                this.firmNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string caStreet {
            get {
                return this.caStreetField;
            }
            set {
                this.caStreetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string caCity {
            get {
                return this.caCityField;
            }
            set {
                this.caCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string caZipCode {
            get {
                return this.caZipCodeField;
            }
            set {
                this.caZipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string caState {
            get {
                return this.caStateField;
            }
            set {
                this.caStateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tGetUserInfoOutput2 {
        
        private tDbUserInfoExt2 dbUserInfoField;
        
        private tDbReqStatus dbStatusField;
        
        public tDbUserInfoExt2 dbUserInfo {
            get {
                return this.dbUserInfoField;
            }
            set {
                this.dbUserInfoField = value;
            }
        }
        
        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tDbUserInfo {
        
        private string pnFirstNameField;
        
        private string pnMiddleNameField;
        
        private string pnLastNameField;
        
        private string pnLastNameAtBirthField;
        
        private string adCityField;
        
        private string adStreetField;
        
        private string adNumberInStreetField;
        
        private string adNumberInMunicipalityField;
        
        private string adZipCodeField;
        
        private string adStateField;
        
        private System.Nullable<System.DateTime> biDateField;
        
        private string userIDField;
        
        private System.Nullable<tUserType> userTypeField;
        
        private System.Nullable<long> userPrivilsField;
        
        private string icField;
        
        private string firmNameField;
        
        private string caStreetField;
        
        private string caCityField;
        
        private string caZipCodeField;
        
        private string caStateField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnFirstName {
            get {
                return this.pnFirstNameField;
            }
            set {
                this.pnFirstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnMiddleName {
            get {
                return this.pnMiddleNameField;
            }
            set {
                this.pnMiddleNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnLastName {
            get {
                return this.pnLastNameField;
            }
            set {
                this.pnLastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnLastNameAtBirth {
            get {
                return this.pnLastNameAtBirthField;
            }
            set {
                this.pnLastNameAtBirthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adCity {
            get {
                return this.adCityField;
            }
            set {
                this.adCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adStreet {
            get {
                return this.adStreetField;
            }
            set {
                this.adStreetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adNumberInStreet {
            get {
                return this.adNumberInStreetField;
            }
            set {
                this.adNumberInStreetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adNumberInMunicipality {
            get {
                return this.adNumberInMunicipalityField;
            }
            set {
                this.adNumberInMunicipalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adZipCode {
            get {
                return this.adZipCodeField;
            }
            set {
                this.adZipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adState {
            get {
                return this.adStateField;
            }
            set {
                this.adStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> biDate {
            get {
                return this.biDateField;
            }
            set {
                this.biDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<tUserType> userType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> userPrivils {
            get {
                return this.userPrivilsField;
            }
            set {
                this.userPrivilsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ic {
            get {
                return this.icField;
            }
            set {
                this.icField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string firmName {
            get {
                return this.firmNameField;
            }
            set {
                this.firmNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string caStreet {
            get {
                return this.caStreetField;
            }
            set {
                this.caStreetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string caCity {
            get {
                return this.caCityField;
            }
            set {
                this.caCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string caZipCode {
            get {
                return this.caZipCodeField;
            }
            set {
                this.caZipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string caState {
            get {
                return this.caStateField;
            }
            set {
                this.caStateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tGetUserInfoOutput {
        
        private tDbUserInfo dbUserInfoField;
        
        private tDbReqStatus dbStatusField;
        
        public tDbUserInfo dbUserInfo {
            get {
                return this.dbUserInfoField;
            }
            set {
                this.dbUserInfoField = value;
            }
        }
        
        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tGetOwnInfoOutput2 {
        
        private tDbOwnerInfoExt2 dbOwnerInfoField;
        
        private tDbReqStatus dbStatusField;
        
        public tDbOwnerInfoExt2 dbOwnerInfo {
            get {
                return this.dbOwnerInfoField;
            }
            set {
                this.dbOwnerInfoField = value;
            }
        }
        
        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }
}
