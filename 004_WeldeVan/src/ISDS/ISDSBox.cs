// One session with an ISDS data box: the four service proxies with the portal's URLs, the login and the proxy settings.
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;

namespace ISDS
{
    public class ISDSBox
    {
        /// <summary>
        /// Read only in Connect, so changing the proxy settings after Connect has no effect until
        /// Connect runs again.
        /// </summary>
        public string ProxyAddress = "";
        public string ProxyLoginName = "";
        public string ProxyPassword = "";
        public WeldeVan.DataBoxSearch DbSearchWebService { get; private set; }
        public External.DataBoxAccess AccessWebService { get; private set; }
        public WeldeVan.dmOperationsWebService OperationsWebService { get; private set; }
        public WebServiceDm.dmInfoWebService InfoWebService { get; private set; }
        public bool Connected { get; private set; }
        private readonly LoginType loginType;
        private readonly PortalType portalType;
        private readonly string loginName, password;
        private readonly X509Certificate certificate;

        /// <summary>
        /// The proxies start with their built-in URLs. Connect rewrites each Url in place and
        /// applies the login.
        /// </summary>
        public ISDSBox(LoginType loginType, PortalType portalType, string loginName, string password, string dbID, X509Certificate certificate)
        {
            this.loginType = loginType;
            this.portalType = portalType;
            this.loginName = loginName;
            this.password = password;
            this.certificate = certificate;
            DbSearchWebService = new WeldeVan.DataBoxSearch();
            AccessWebService = new External.DataBoxAccess();
            OperationsWebService = new WeldeVan.dmOperationsWebService();
            InfoWebService = new WebServiceDm.dmInfoWebService();
        }

        /// <summary>
        /// A new array on every read, but it holds the same proxy instances, so settings made in
        /// the loop reach the public properties.
        /// </summary>
        private SoapHttpClientProtocol[] Services
        {
            get { return new SoapHttpClientProtocol[] { DbSearchWebService, AccessWebService, OperationsWebService, InfoWebService }; }
        }

        // Sets up every proxy and checks the login by asking who is logged in; a refused login throws with the service's status.
        public void Connect()
        {
            // Cleared first so that any throw below leaves the box marked as not connected.
            Connected = false;
            if (loginType == LoginType.None)
                throw new InvalidOperationException("Není zadán způsob přihlášení do ISDS");
            foreach (SoapHttpClientProtocol service in Services)
            {
                // The proxies carry the production URLs; the test portal CZebox differs only in the host.
                service.Url = WeldeVan.ServiceUrl.Map(portalType == PortalType.CZebox ? service.Url.Replace("://datovka.gov.cz/", "://ws1.czebox.cz/") : service.Url);
                if (!string.IsNullOrEmpty(loginName))
                {
                    service.Credentials = new NetworkCredential(loginName, password);
                    // Sends the credentials with the first request instead of waiting for a 401
                    // challenge.
                    service.PreAuthenticate = true;
                }
                if (certificate != null)
                    service.ClientCertificates.Add(certificate);
                if (!string.IsNullOrEmpty(ProxyAddress))
                {
                    WebProxy proxy = new WebProxy(ProxyAddress);
                    if (!string.IsNullOrEmpty(ProxyLoginName))
                        proxy.Credentials = new NetworkCredential(ProxyLoginName, ProxyPassword);
                    service.Proxy = proxy;
                }
            }
            // Runs after the loop, so it already uses the rewritten URL, credentials, certificate
            // and proxy.
            External.tGetOwnInfoOutput2 owner = AccessWebService.GetOwnerInfoFromLogin2(new External.tDummyInput { dbDummy = "" });
            // Only status codes starting with "0" count as success. On any other code Connected
            // stays false.
            if (!owner.dbStatus.dbStatusCode.StartsWith("0"))
                throw new Exception(owner.dbStatus.dbStatusCode + " " + owner.dbStatus.dbStatusMessage);
            Connected = true;
        }

        public void VerifyConnect()
        {
            if (!Connected)
                throw new InvalidOperationException("Spojení s ISDS není navázáno");
        }
    }
}
