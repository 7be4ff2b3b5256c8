/*
 * Wraps an ISDS.ISDSBox client in methods that take and return plain strings. They search for data
 * boxes, read owner and user info, send a message with file attachments, list sent and received
 * messages, download signed messages with their attachments, and read state changes and delivery
 * info. Credentials are stored by SetConnection or the certificate constructor. Every service
 * method first calls ConnecttoISDS, which builds a fresh box from the stored login, portal and
 * proxy fields, and then calls VerifyConnect before using one of the box's web services. Most
 * calls catch exceptions into LastError as Czech text and return an empty, null or Error-wrapped
 * string, while the static Print helpers turn results into pipe-separated lines or small XML
 * documents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.ServiceModel;
using System.Xml.Serialization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Pkcs;

namespace WeldeVan
{
    public class EvneliaDatovaSchrankaAPIHelper
    {
        /// <summary>
        /// Public version string of the helper; nothing in this class reads it.
        /// </summary>
        public string Version = "20260626";
        /// <summary>
        /// Replaced by a new instance on every ConnecttoISDS call and null until the first one
        /// constructs it; every web-service call in this class goes through it.
        /// </summary>
        private ISDS.ISDSBox DataBox = null;
        /// <summary>
        /// Login name, password, login type and certificate are only stored here and handed to the
        /// ISDSBox constructor on each connect. loginType stays None until SetConnection or the
        /// certificate constructor sets it.
        /// </summary>
        private string LoginName1 = "";
        private string Password1 = "";
        private ISDS.LoginType loginType = ISDS.LoginType.None;
        private X509Certificate Certificate1 = null;
        /// <summary>
        /// Set from the testovaci flag: true selects the CZebox portal and false the Prod portal.
        /// </summary>
        private ISDS.PortalType PortalType { get; set; }
        /// <summary>
        /// The three proxy fields are copied onto each new box in ConnecttoISDS, so a change takes
        /// effect at the next service call.
        /// </summary>
        public string ProxyAddress = "";
        public string ProxyLoginName = "";
        public string ProxyPassword = "";

        /// <summary>
        /// Leaves loginType at None, so SetConnection has to store a login before any service
        /// method is used.
        /// </summary>
        public EvneliaDatovaSchrankaAPIHelper()
        {            
        }

        /// <summary>
        /// Stores a name-and-password login and the portal choice without connecting; the next
        /// service method makes the connection.
        /// </summary>
        public void SetConnection(string loginname, string password, bool testovaci)
        {
            LoginName1 = loginname;
            Password1 = password;
            loginType = ISDS.LoginType.Password;
            if(testovaci)
                PortalType = ISDS.PortalType.CZebox;
            else
                PortalType = ISDS.PortalType.Prod;
        }

        /// <summary>
        /// Stores a certificate login (UserCert) together with name, password and portal choice;
        /// like SetConnection, it does not connect.
        /// </summary>
        public EvneliaDatovaSchrankaAPIHelper(X509Certificate certificate, string loginname, string password, bool testovaci)
        {
            Certificate1 = certificate;
            LoginName1 = loginname;
            Password1 = password;
            loginType = ISDS.LoginType.UserCert;
            if (testovaci)
                PortalType = ISDS.PortalType.CZebox;
            else
                PortalType = ISDS.PortalType.Prod;
        }

        /// <summary>
        /// Text of the last failure. ConnecttoISDS empties it first and every service method calls
        /// ConnecttoISDS, so after a call it holds only that call's error or nothing.
        /// </summary>
        public string LastError { get; set; }


        
        /// <summary>
        /// Builds a new ISDSBox from the stored login fields, copies the proxy settings onto it and
        /// connects. Any exception is caught, its message goes into LastError and false is
        /// returned.
        /// </summary>
        public bool ConnecttoISDS()        
        {
            LastError = "";
            try
            {
                DataBox = new ISDS.ISDSBox(loginType, PortalType, LoginName1, Password1, "", Certificate1);
                // The proxy values are assigned between construction and Connect so that the
                // connection is opened with them.
                DataBox.ProxyAddress = ProxyAddress;
                DataBox.ProxyLoginName = ProxyLoginName;
                DataBox.ProxyPassword = ProxyPassword;
                DataBox.Connect();
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the Subject of each certificate in the store opened by the parameterless
        /// X509Store (in .NET the current user's personal store), one per line. Each line, without
        /// its line break, can be passed to FindCertificate.
        /// </summary>
        public string ListX509Certificate()
        {
            StringBuilder sb = new StringBuilder();
            X509Store store = new X509Store();
            store.Open(OpenFlags.ReadOnly);
            var certs = store.Certificates;
            for(int i=0; i<certs.Count;i++)
            {
                sb.AppendLine(certs[i].Subject);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns the first certificate in the same store whose Subject equals the argument
        /// exactly (ordinal, case-sensitive), or null when none matches. The result is meant for
        /// the certificate constructor.
        /// </summary>
        public X509Certificate FindCertificate(string subject)
        {
            X509Store store = new X509Store();
            store.Open(OpenFlags.ReadOnly);
            var certs = store.Certificates;
            foreach (X509Certificate c in certs)
            {
                if (c.Subject == subject)
                    return c;
            }
            return null;
        }

        /// <summary>
        /// Builds the search template for FindDataBox2. The type string is matched case-sensitively
        /// against the listed names, and a string matching none of them, or null, leaves dbType at
        /// the generated type's default. Every other text field is set to an empty string, so only
        /// the firm name and the type carry values.
        /// </summary>
        private tDbOwnerInfoExt2 PrepareWantedOwnerInfo(string firmaname, string typeOrganization)
        {
            tDbOwnerInfoExt2 wantedOwner = new tDbOwnerInfoExt2();
            switch (typeOrganization)
            {
                case "OVM": wantedOwner.dbType = tDbType.OVM; break;
                case "FO": wantedOwner.dbType = tDbType.FO; break;
                case "OVM_EXEKUT": wantedOwner.dbType = tDbType.OVM_EXEKUT; break;
                case "OVM_FO": wantedOwner.dbType = tDbType.OVM_FO; break;
                case "OVM_NOTAR": wantedOwner.dbType = tDbType.OVM_NOTAR; break;
                case "OVM_PFO": wantedOwner.dbType = tDbType.OVM_PFO; break;
                case "OVM_PO": wantedOwner.dbType = tDbType.OVM_PO; break;
                case "OVM_REQ": wantedOwner.dbType = tDbType.OVM_REQ; break;
                case "PFO": wantedOwner.dbType = tDbType.PFO; break;
                case "PFO_ADVOK": wantedOwner.dbType = tDbType.PFO_ADVOK; break;
                case "PFO_AUDITOR": wantedOwner.dbType = tDbType.PFO_AUDITOR; break;
                case "PFO_DANPOR": wantedOwner.dbType = tDbType.PFO_DANPOR; break;
                case "PFO_INSSPR": wantedOwner.dbType = tDbType.PFO_INSSPR; break;
                case "PO": wantedOwner.dbType = tDbType.PO; break;
                case "PO_REQ": wantedOwner.dbType = tDbType.PO_REQ; break;
                case "PO_ZAK": wantedOwner.dbType = tDbType.PO_ZAK; break;
            }
            wantedOwner.firmName = firmaname;
            wantedOwner.adCity = "";
            wantedOwner.adNumberInMunicipality = "";
            wantedOwner.adNumberInStreet = "";
            wantedOwner.adState = "";
            wantedOwner.adStreet = "";
            wantedOwner.adZipCode = "";
            wantedOwner.biCity = "";
            wantedOwner.biCounty = "";
            wantedOwner.biState = "";
            wantedOwner.dbID = "";
            wantedOwner.ic = "";
            wantedOwner.nationality = "";
            wantedOwner.pnGivenNames = "";
            wantedOwner.pnLastName = "";
            return wantedOwner;
        }

        /// <summary>
        /// Searches boxes by firm name and box type and returns one 'dbID|firmName' line per hit.
        /// An exception sets LastError and returns null. A status code not starting with '0' also
        /// returns null, but without a call error in LastError.
        /// </summary>
        public string FindDataBox(string firmaName, string typeOrganization)
        {
            LastError = "";
            this.ConnecttoISDS();
            DataBox.VerifyConnect();
            tDbOwnerInfoExt2 wantedOwner = PrepareWantedOwnerInfo(firmaName, typeOrganization);
            tFindDBInput2 FindInput = new tFindDBInput2();
            tFindDBOuput2 FindOutput = new tFindDBOuput2();
            FindInput.dbOwnerInfo = wantedOwner;
            tFindDBInput firstInput = new tFindDBInput();
            try
            {
                FindOutput = DataBox.DbSearchWebService.FindDataBox2(FindInput);
            }
            catch (Exception ex)
            {
                LastError = string.Format("Při volání metody FindDataBox webové služby ManipulationWebService došlo k výjimce: {0}", ex.Message);                
                return null;
            }
            // A status code beginning with '0' counts as success here and in every other method of
            // this class that checks a status.
            if (FindOutput.dbStatus.dbStatusCode.StartsWith("0"))
                return PrintFindDbResult2(FindOutput.dbResults.dbOwnerInfo);
            else
                return null;
        }


        /// <summary>
        /// Formats owner records as 'dbID|firmName' lines, and a null array gives an empty string.
        /// For example, two hits produce 'id1|name1' and 'id2|name2', each followed by a line
        /// break.
        /// </summary>
        public string PrintFindDbResult2(tDbOwnerInfoExt2[] result)
        {
            StringBuilder stroutput = new StringBuilder();
            if (result != null)
            {
                foreach (tDbOwnerInfoExt2 info in result)
                {
                    stroutput.AppendLine(info.dbID + "|" + info.firmName);
                }
            }
            return stroutput.ToString();
        }

        /// <summary>
        /// Same formatting as PrintFindDbResult2 but for the tDbOwnerInfoExt record type; no method
        /// in this class calls it.
        /// </summary>
        public string PrintFindDbResult(tDbOwnerInfoExt[] result)
        {
            StringBuilder stroutput = new StringBuilder();
            if (result != null)
            {
                foreach(tDbOwnerInfoExt info in result)
                {
                    stroutput.AppendLine(info.dbID + "|" + info.firmName);
                }
            }
            return stroutput.ToString();
        }

        /// <summary>
        /// Describes the box the stored login belongs to as Czech text lines. Box ID and name
        /// follow only on a '0' status, and empty type, IČ or name fields are left out. An
        /// exception sets LastError and returns an empty string.
        /// </summary>
        public string GetOwnerInfoFromLogin2()
        {
            this.ConnecttoISDS();
            DataBox.VerifyConnect();
            // The access calls take a dummy input whose only field is set to an empty string.
            tDummyInput DummyInput = new tDummyInput();
            tGetOwnInfoOutput2 output = new tGetOwnInfoOutput2();
            DummyInput.dbDummy = "";
            try
            {
                output = DataBox.AccessWebService.GetOwnerInfoFromLogin2(DummyInput);
            }
            catch (Exception ex)
            {
                LastError = string.Format("Při volání metody GetOwnerInfoFromLogin webové služby AccessWebService došlo k výjimce: {0}", ex.Message);                
                return "";
            }
            StringBuilder sb = new StringBuilder();
            // The status message line is written before the status is checked, so a non-empty
            // result does not by itself mean the call succeeded.
            sb.AppendLine("Status volani: " + output.dbStatus.dbStatusMessage);
            if (output.dbStatus.dbStatusCode.StartsWith("0"))
            {
                sb.AppendLine("Informace o schránce do níž jste přihlášení:");
                tDbOwnerInfoExt2 own = output.dbOwnerInfo;
                sb.AppendLine("ID schránky: " + own.dbID);
                sb.AppendLine("Název: " + own.firmName);
                AppendIfNotEmpty(sb, "Typ: ", own.dbType.ToString());
                AppendIfNotEmpty(sb, "IČ: ", own.ic);
                AppendIfNotEmpty(sb, "Jméno: ", own.pnGivenNames);
                AppendIfNotEmpty(sb, "Příjmení: ", own.pnLastName);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Makes the same call as GetOwnerInfoFromLogin2 but returns only the box ID. It returns an
        /// empty string after an exception (with LastError set) or on a non-'0' status.
        /// </summary>
        public string GetOwnerID()
        {
            this.ConnecttoISDS();
            DataBox.VerifyConnect();
            tDummyInput DummyInput = new tDummyInput();
            tGetOwnInfoOutput2 output = new tGetOwnInfoOutput2();
            DummyInput.dbDummy = "";
            try
            {
                output = DataBox.AccessWebService.GetOwnerInfoFromLogin2(DummyInput);
            }
            catch (Exception ex)
            {
                LastError = string.Format("Při volání metody GetOwnerInfoFromLogin webové služby AccessWebService došlo k výjimce: {0}", ex.Message);
                return "";
            }
            if (output.dbStatus.dbStatusCode.StartsWith("0"))
            {
                tDbOwnerInfoExt2 own = output.dbOwnerInfo;
                return own.dbID;
            }
            else
                return "";
        }



        /// <summary>
        /// Describes the logged-in user rather than the box: a status line first, then on success
        /// the ISDS user ID and the non-empty personal, address, IČ and type fields.
        /// </summary>
        public string GetUserInfoFromLogin2()
        {
            this.ConnecttoISDS();
            DataBox.VerifyConnect();
            tDummyInput DummyInput = new tDummyInput();
            tGetUserInfoOutput2 output = new tGetUserInfoOutput2();
            DummyInput.dbDummy = "";
            try
            {
                output = DataBox.AccessWebService.GetUserInfoFromLogin2(DummyInput);                
            }
            catch (Exception ex)
            {
                LastError = string.Format("Při volání metody GetUserInfoFromLogin webové služby AccessWebService došlo k výjimce: {0}", ex.Message);
                return "";
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Status volani: " + output.dbStatus.dbStatusMessage);
            if (output.dbStatus.dbStatusCode.StartsWith("0"))
            {
                sb.AppendLine("Informace o přihlášeném uživateli:");
                tDbUserInfoExt2 userinfo = output.dbUserInfo;
                sb.AppendLine("ISDS ID uživatele: " + userinfo.isdsID);
                AppendIfNotEmpty(sb, "Příjmení: ", userinfo.pnLastName);
                AppendIfNotEmpty(sb, "Jméno: ", userinfo.pnGivenNames);
                // The birth date is written only when present, formatted as a short date in the
                // current culture.
                if(userinfo.biDate.HasValue)
                    AppendIfNotEmpty(sb, "Datum narození: ", userinfo.biDate.Value.ToShortDateString());
                AppendIfNotEmpty(sb, "Firma: ", userinfo.firmName);
                AppendIfNotEmpty(sb, "Město: ", userinfo.adCity);
                AppendIfNotEmpty(sb, "PSČ: ", userinfo.adZipCode);
                AppendIfNotEmpty(sb, "IČ: ", userinfo.ic);
                AppendIfNotEmpty(sb, "Typ uživatele: ", userinfo.userType.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// Adds 'title + text' as one line only when text is neither null nor empty;
        /// whitespace-only text is still written. For example, title 'IČ: ' with text '' adds
        /// nothing.
        /// </summary>
        public void AppendIfNotEmpty(StringBuilder sb, string title, string text)
        {
            if (!string.IsNullOrEmpty(text))
                sb.AppendLine(title + text);
        }

        /// <summary>
        /// Sends a message to recipientId. soubory is a ';'-separated list of paths, and empty
        /// entries and paths that do not exist are dropped, so 'a.pdf;;missing.txt' attaches only
        /// a.pdf. Returns the new message ID on success, or an '&lt;Error&gt;...&lt;/Error&gt;'
        /// string holding the exception text from LastError or the service status message.
        /// </summary>
        public string CreateMessage(string recipientId, string soubory, string xml)
        {
            LastError = "";
            this.ConnecttoISDS();
            DataBox.VerifyConnect();
            tMessageCreateInput mi = new tMessageCreateInput();
            tMessageCreateOutput mo = new tMessageCreateOutput();
            List<string> filestosend = new List<string>();
            foreach (string filename in soubory.Split(new char[] {';'}))
            {
                if(!string.IsNullOrEmpty(filename) && File.Exists(filename))
                    filestosend.Add(filename);
            }
            // When no files survive the filter, PrepareMessageEnclosureFiles returns null and
            // dmFiles stays null.
            mi.dmFiles = PrepareMessageEnclosureFiles(filestosend);
            // PrepareMessageEnvelope parses xml outside the try block, so malformed XML throws to
            // the caller instead of landing in LastError.
            mi.dmEnvelope = PrepareMessageEnvelope(recipientId, xml);
            try
            {
                mo = DataBox.OperationsWebService.CreateMessage(mi);
            }
            catch (Exception ex)
            {
                LastError = string.Format("Při volání metody CreateMessage webové služby OperationsWebService došlo k výjimce: {0}", ex.Message);
            }
            // LastError acts as the success flag. It is empty only if the connection and
            // CreateMessage both finished without an exception, and only then is mo.dmStatus read,
            // because after an exception mo is still the empty object created above.
            if( string.IsNullOrEmpty( LastError))
                if (mo.dmStatus.dmStatusCode.StartsWith("0"))
                    return mo.dmID;
                else
                    return "<Error>" + mo.dmStatus.dmStatusMessage + "</Error>";
            else
                return "<Error>" + LastError + "</Error>";
        }

        /// <summary>
        /// Marks one message as downloaded and returns
        /// '&lt;Message&gt;&lt;Code&gt;..&lt;/Code&gt;&lt;Answer&gt;..&lt;/Answer&gt;&lt;/Message&gt;'
        /// holding the service's status code and text. There is no try block, so exceptions from
        /// the call reach the caller and LastError is not set.
        /// </summary>
        public string MessageasMarked(string idmessage)
        {
            this.ConnecttoISDS();
            DataBox.VerifyConnect();
            tIDMessInput idms = new tIDMessInput();
            idms.dmID = idmessage;
            tMarkMessOutput markout = DataBox.InfoWebService.MarkMessageAsDownloaded(idms);
            return "<Message><Code>" + markout.dmStatus.dmStatusCode.ToString() + "</Code><Answer>" + markout.dmStatus.dmStatusMessage + "</Answer></Message>";
        }

        /// <summary>
        /// Lists sent messages from datumod, and up to datumdo only when it is given; otherwise the
        /// request has no upper bound. Offset 1 with limit 100 asks for at most the first 100
        /// records. Returns PrintReceivedMessages XML on success, null on a non-'0' status, or an
        /// empty string with LastError set on an exception.
        /// </summary>
        public string ListOfSentMessages(DateTime datumod, DateTime? datumdo)
        {
            this.ConnecttoISDS();
            DataBox.VerifyConnect();
            tListOfSentInput ls = new tListOfSentInput();
            ls.dmFromTime = datumod;
            if (datumdo.HasValue)
                ls.dmToTime = datumdo.Value;
            ls.dmStatusFilter = "-1";
            ls.dmOffset = "1";
            ls.dmLimit = "100";
            ls.dmSenderOrgUnitNum = null;            
            tListOfMessOutput Output = new tListOfMessOutput();
            try
            {
                Output = DataBox.InfoWebService.GetListOfSentMessages(ls);
            }
            catch (Exception ex)
            { 
                LastError = string.Format("Při volání metody GetListOfSentReceivedMessages webové služby InfoWebService došlo k výjimce: " + ex.Message);
                return "";
            }
            string vypis = null;
            if (Output.dmStatus.dmStatusCode.StartsWith("0"))             
                vypis = PrintReceivedMessages(Output.dmRecords.dmRecord);
            return vypis;
        }

        /// <summary>
        /// Same as ListOfSentMessages but for received messages, except that a missing datumdo
        /// becomes DateTime.Now, so the window always has an upper bound.
        /// </summary>
        public string ListOfReceivedMessages(DateTime datumod, DateTime? datumdo)
        {
            this.ConnecttoISDS();
            DataBox.VerifyConnect();
            tListOfFReceivedInput list = new tListOfFReceivedInput();
            tListOfMessOutput Output = new tListOfMessOutput();
            if (datumdo.HasValue)
                list.dmToTime = datumdo;
            else
                list.dmToTime = DateTime.Now;
            list.dmFromTime = datumod;
            list.dmOffset = "1";
            list.dmStatusFilter = "-1";
            list.dmLimit = "100";
            list.dmRecipientOrgUnitNum = null;
            try
            {
                Output = DataBox.InfoWebService.GetListOfReceivedMessages(list);
            }
            catch (Exception ex)
            {
                LastError = string.Format("Při volání metody GetListOfReceivedMessages webové služby InfoWebService došlo k výjimce: {0}", ex.Message);
                return "";
            }
            string vypis = null;
            if (Output.dmStatus.dmStatusCode.StartsWith("0"))
                vypis = PrintReceivedMessages(Output.dmRecords.dmRecord);
            return vypis;
        }

        /// <summary>
        /// Downloads the signed form of a message and writes its raw signature bytes to fileName,
        /// replacing any existing file. With lsaveprilohy, the signed content is decoded and each
        /// attachment is written next to fileName. Returns fileName followed by ';'-joined
        /// attachment paths, e.g. 'C:\out\m.bin;C:\out\a.pdf', or an empty string after an
        /// exception, an unreplaceable file or a non-'0' status.
        /// </summary>
        public string SignedMessageDownload(string MessageID, string fileName, bool lsaveprilohy)
        {
            this.ConnecttoISDS();
            DataBox.VerifyConnect();
            string nazevout = "";
            tIDMessInput mInput = new tIDMessInput();
            tSignedMessDownOutput mOutput = new tSignedMessDownOutput();
            mInput.dmID = MessageID;
            try
            {
                mOutput = DataBox.OperationsWebService.SignedMessageDownload(mInput);
            }
            catch (Exception ex)
            {
                LastError = string.Format("Při volání metody SignedMessageDownload webové služby OperationsWebService došlo k výjimce: {0}", ex.Message);
                return "";
            }
            if (mOutput.dmStatus.dmStatusCode.StartsWith("0"))
            {
                // The second existence check catches a file still present after Delete; the method
                // then stops with a Czech 'file exists and cannot be overwritten' error instead of
                // writing.
                if (File.Exists(fileName))
                    File.Delete(fileName);
                if (File.Exists(fileName))
                {
                    LastError = "Soubor již existuje a nelze přepsat";
                    return "";
                }
                File.WriteAllBytes(fileName, mOutput.dmSignature);
                // nazevout is set only once the file is found on disk, so the result names a file
                // that exists.
                if (File.Exists(fileName))
                {
                    nazevout = fileName;
                    if (lsaveprilohy)
                    {
                        // dmSignature is a CMS (PKCS#7) signed blob: Decode parses it, and
                        // ContentInfo.Content yields the embedded message bytes, read here as
                        // UTF-8 XML.
                        SignedCms signd = new SignedCms();
                        signd.Decode(mOutput.dmSignature);
                        byte[] puvodni = signd.ContentInfo.Content;
                        string vypis = Encoding.UTF8.GetString(puvodni);
                        XmlDocument parsedfile = new XmlDocument();
                        // The attachment directory is fileName's folder plus a backslash; for
                        // 'C:\out\m.bin' it is 'C:\out\'.
                        string adresar = Path.GetDirectoryName(fileName) + "\\";
                        // Removing the q: and p: prefixes from element tags lets the plain,
                        // prefix-free path below select the nodes.
                        vypis = vypis.Replace("<q:", "<").Replace("<p:", "<").Replace("</q:", "</").Replace("</p:", "</");
                        parsedfile.LoadXml(vypis);
                        // Each dmFile carries its name in the dmFileDescr attribute and its bytes
                        // as base64 text in the dmEncodedContent child.
                        XmlNodeList dmFiles = parsedfile.SelectNodes("MessageDownloadResponse/dmReturnedMessage/dmDm/dmFiles/dmFile");
                        foreach (XmlNode dmfile in dmFiles)
                        {
                            XmlNode dmdescr = dmfile.Attributes.GetNamedItem("dmFileDescr");
                            XmlNode dmcontent = dmfile.SelectSingleNode("dmEncodedContent");
                            // AttachmentPath keeps only the last name component and rejects names
                            // resolving outside the directory; a rejected attachment is skipped
                            // without any error. Two attachments with the same name go to the same
                            // path, so the later one replaces the earlier while both entries
                            // appear in the result.
                            string prilohaPath = AttachmentPath(adresar, dmdescr.InnerText);
                            if (prilohaPath == null)
                                continue;
                            byte[] contentbinary = Convert.FromBase64String(dmcontent.InnerText);
                            File.WriteAllBytes(prilohaPath, contentbinary);
                            nazevout = nazevout + ";" + prilohaPath;
                        }
                    }        
                }
            }
            return nazevout;           
        }

        /// <summary>
        /// Turns an attachment description into a path inside adresar, or null. Path.GetFileName
        /// drops any directory part, so on Windows '..\x\a.pdf' becomes 'a.pdf' and the result is
        /// adresar + 'a.pdf'; an empty name, '.' or '..' gives null. The returned path is built
        /// from the unnormalised adresar, not from the full path that was checked.
        /// </summary>
        private static string AttachmentPath(string adresar, string fileDescr)
        {
            string name = Path.GetFileName(fileDescr ?? "");
            if (string.IsNullOrEmpty(name) || name == "." || name == "..")
                return null;
            string baseDir = Path.GetFullPath(adresar);
            // The trailing separator makes the prefix test below accept only entries inside the
            // directory, not a sibling such as 'C:\outX' for 'C:\out'.
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(Path.Combine(baseDir, name));
            // The combined full path must start with the normalised directory, compared
            // case-insensitively; otherwise null is returned.
            if (!full.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                return null;
            return adresar + name;
        }

        /// <summary>
        /// Same flow as SignedMessageDownload, but the signed copy comes from
        /// SignedSentMessageDownload; file replacement, attachment extraction and the result format
        /// are identical.
        /// </summary>
        public string SignedSentMessageDownload(string MessageID, string fileName, bool lsaveprilohy)
        {
            this.ConnecttoISDS();
            DataBox.VerifyConnect();
            string nazevout = "";
            tIDMessInput mInput = new tIDMessInput();
            tSignedMessDownOutput mOutput = new tSignedMessDownOutput();
            mInput.dmID = MessageID;
            try
            {
                mOutput = DataBox.OperationsWebService.SignedSentMessageDownload(mInput);
            }
            catch (Exception ex)
            {
                LastError = string.Format("Při volání metody SignedSentMessageDownload webové služby OperationsWebService došlo k výjimce: {0}", ex.Message);
                return "";
            }
            if (mOutput.dmStatus.dmStatusCode.StartsWith("0"))
            {
                if (File.Exists(fileName))
                    File.Delete(fileName);
                if (File.Exists(fileName))
                {
                    LastError = "Soubor již existuje a nelze přepsat";
                    return "";
                }
                File.WriteAllBytes(fileName, mOutput.dmSignature);
                if (File.Exists(fileName))
                {
                    nazevout = fileName;
                    if (lsaveprilohy)
                    {
                        SignedCms signd = new SignedCms();
                        signd.Decode(mOutput.dmSignature);
                        byte[] puvodni = signd.ContentInfo.Content;
                        string vypis = Encoding.UTF8.GetString(puvodni);
                        XmlDocument parsedfile = new XmlDocument();
                        string adresar = Path.GetDirectoryName(fileName) + "\\";
                        vypis = vypis.Replace("<q:", "<").Replace("<p:", "<").Replace("</q:", "</").Replace("</p:", "</");
                        parsedfile.LoadXml(vypis);
                        XmlNodeList dmFiles = parsedfile.SelectNodes("MessageDownloadResponse/dmReturnedMessage/dmDm/dmFiles/dmFile");
                        foreach (XmlNode dmfile in dmFiles)
                        {
                            XmlNode dmdescr = dmfile.Attributes.GetNamedItem("dmFileDescr");
                            XmlNode dmcontent = dmfile.SelectSingleNode("dmEncodedContent");
                            string prilohaPath = AttachmentPath(adresar, dmdescr.InnerText);
                            if (prilohaPath == null)
                                continue;
                            byte[] contentbinary = Convert.FromBase64String(dmcontent.InnerText);
                            File.WriteAllBytes(prilohaPath, contentbinary);
                            nazevout = nazevout + ";" + prilohaPath;
                        }
                    }
                }
            }
            return nazevout;
        }

        /// <summary>
        /// Reports message state changes between datumod and datumdo, with datumdo defaulting to
        /// DateTime.Now. Returns PrintMsgsStateChanges XML on a '0' status and an empty string
        /// otherwise; an exception also sets LastError.
        /// </summary>
        public string GetMessagesChanges(DateTime datumod, DateTime? datumdo)
        {
            LastError = "";
            this.ConnecttoISDS();
            DataBox.VerifyConnect();
            tGetStateChangesInput gsi = new tGetStateChangesInput();
            tGetStateChangesOutput gso = new tGetStateChangesOutput();
            if (!datumdo.HasValue)            
                gsi.dmToTime = DateTime.Now;            
            else
                gsi.dmToTime = datumdo;            
            gsi.dmFromTime = datumod;
            try
            {
                gso = DataBox.InfoWebService.GetMessageStateChanges(gsi);
            }
            catch (Exception ex)
            {
                LastError = string.Format("Při volání metody GetMessageStateChanges webové služby OperationWebService došlo k výjimce: {0}", ex.Message);
                return "";
            }
            if (gso.dmStatus.dmStatusCode.StartsWith("0"))
                return PrintMsgsStateChanges(gso.dmRecords.dmRecord);
            return "";
        }

        /// <summary>
        /// Packs each existing file into a tFilesArrayDmFile with its bare file name as
        /// description, meta type main, empty GUID, format and MIME type, and its whole content in
        /// Item. A null or empty list returns null. The array is sized to the list but i advances
        /// only for files that still exist, so a file gone at this point leaves a null slot at the
        /// end.
        /// </summary>
        public static tFilesArrayDmFile[] PrepareMessageEnclosureFiles(List<string> filenames)
        {
            if (filenames == null || filenames.Count() == 0)            
                return null;            
            int i = 0;
            tFilesArrayDmFile[] filearray = new tFilesArrayDmFile[filenames.Count()];
            foreach(string filename in filenames)
            {
                if (File.Exists(filename))
                {
                    tFilesArrayDmFile fileout = new tFilesArrayDmFile();
                    fileout.dmFileDescr = Path.GetFileName(filename);
                    fileout.dmFileGuid = "";
                    fileout.dmFileMetaType = tFilesArrayDmFileDmFileMetaType.main;
                    fileout.dmFormat = "";
                    fileout.dmMimeType = "";
                    fileout.Item = File.ReadAllBytes(filename);
                    filearray[i] = fileout;
                    i++;
                }
            }
            return filearray;
        }

        /// <summary>
        /// Returns the inner text of the node selected by nazev under nodeparcel, or defaultvalue
        /// only when no such node exists. A present but empty element gives '' rather than the
        /// default. The doc argument is not used.
        /// </summary>
        protected string ReadNodeValue(XmlDocument doc, XmlNode nodeparcel, string nazev, string defaultvalue)
        {
            XmlNode xmlnode = nodeparcel.SelectSingleNode(nazev);
            if (xmlnode == null)
                return defaultvalue;
            return xmlnode.InnerText;

        }

        /// <summary>
        /// Builds the envelope from XML whose root element is Message, each optional child filling
        /// one field, while the recipient comes from recipientId. A flag is true only when its
        /// text, lower-cased, is exactly 'true': 'True' sets it, while '1', 'yes' or a missing
        /// element leave it false. OVMSpecified and PublishOwnIDSpecified are read from their own
        /// elements, not from whether OVM or PublishOwnID are present.
        /// </summary>
        public tMessageCreateInputDmEnvelope PrepareMessageEnvelope(string recipientId, string xml)
        {
            tMessageCreateInputDmEnvelope dmenv = new tMessageCreateInputDmEnvelope();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            dmenv.dbIDRecipient = recipientId;
            XmlNode parcelnode = doc.SelectSingleNode("Message");
            dmenv.dmAllowSubstDelivery = ReadNodeValue(doc, parcelnode, "AllowSubstDelivery", "false").ToLower() == "true";
            dmenv.dmAnnotation = ReadNodeValue(doc, parcelnode, "Annotation", "");
            dmenv.dmLegalTitleLaw = ReadNodeValue(doc, parcelnode, "LegalTitleLaw", "");
            dmenv.dmLegalTitlePar = ReadNodeValue(doc, parcelnode, "LegalTitlePar", "");
            dmenv.dmLegalTitlePoint = ReadNodeValue(doc, parcelnode, "LegalTitlePoint", "");
            dmenv.dmLegalTitleSect = ReadNodeValue(doc, parcelnode, "LegalTitleSect", "");
            dmenv.dmLegalTitleYear = ReadNodeValue(doc, parcelnode, "LegalTitleYear", "");
            dmenv.dmPersonalDelivery = ReadNodeValue(doc, parcelnode, "PersonalDelivery", "false").ToLower() == "true";
            dmenv.dmRecipientIdent = ReadNodeValue(doc, parcelnode, "RecipientIdent", "");
            dmenv.dmRecipientOrgUnit = ReadNodeValue(doc, parcelnode, "RecipientOrgUnit", "");
            dmenv.dmRecipientOrgUnitNum = ReadNodeValue(doc, parcelnode, "RecipientOrgUnitNum", "");
            dmenv.dmRecipientRefNumber = ReadNodeValue(doc, parcelnode, "RecipientRefNumber", "");
            dmenv.dmSenderIdent = ReadNodeValue(doc, parcelnode, "SenderIdent", "");
            dmenv.dmSenderOrgUnit = ReadNodeValue(doc, parcelnode, "SenderOrgUnit", "");
            dmenv.dmSenderRefNumber = ReadNodeValue(doc, parcelnode, "SenderRefNumber", "");
            dmenv.dmSenderOrgUnitNum = ReadNodeValue(doc, parcelnode, "SenderOrgUnitNum", "");
            dmenv.dmOVM = ReadNodeValue(doc, parcelnode, "OVM", "false").ToLower() == "true";
            dmenv.dmOVMSpecified = ReadNodeValue(doc, parcelnode, "OVMSpecified", "false").ToLower() == "true";
            dmenv.dmPublishOwnID = ReadNodeValue(doc, parcelnode, "PublishOwnID", "false").ToLower() == "true";
            dmenv.dmPublishOwnIDSpecified = ReadNodeValue(doc, parcelnode, "PublishOwnIDSpecified", "false").ToLower() == "true";
            dmenv.dmToHands = ReadNodeValue(doc, parcelnode, "ToHands", "");
            return dmenv;
        }

        /// <summary>
        /// Writes state-change records as a Messages element with a Count attribute and one Message
        /// element each, holding ID, event time, event date, numeric status and a Czech
        /// description. A null array returns the fixed string '&lt;Messages
        /// Count="0"&gt;NOMESSAGES&lt;/Messages&gt;' without using the writer.
        /// </summary>
        public static string PrintMsgsStateChanges(tStateChangesRecord[] changes)
        {
            StringBuilder sb = new StringBuilder();
            var w = XmlWriter.Create(sb);
            if (changes != null)
            {
                w.WriteStartDocument();
                w.WriteStartElement("Messages");
                w.WriteAttributeString("Count", changes.Length.ToString());
                foreach (tStateChangesRecord m in changes)
                {
                    w.WriteStartElement("Message");
                    AppendNode(w, "ID", m.dmID);
                    // Time and date are written separately, each in the current culture's short
                    // format.
                    AppendNode(w, "EventTime_time", m.dmEventTime.ToShortTimeString());
                    AppendNode(w, "EventTime_date", m.dmEventTime.ToShortDateString());
                    AppendNode(w, "MessageStatus", m.dmMessageStatus.ToString());
                    // stavtxt starts as the numeric status, so a status outside 1 to 10, e.g. 11,
                    // is described simply as '11'.
                    string stavtxt = m.dmMessageStatus.ToString();
                    //1	Datová zpráva byla podána (vznikla v ISDS)
                    //2	Datová zpráva včetně písemností podepsána podacím časovým razítkem
                    //3	Datová zpráva neprošla AV kontrolou - zpráva není ani dodána; konečný stav zprávy před smazáním
                    //4	Datová zpráva dodána do schránky adresáta (zapsán čas dodání), je přístupná adresátovi
                    //5	Uplynulo 10 dní od dodání veřejné zprávy, která dosud nebyla doručena přihlášením
                    //6	Osoba/aplikace oprávněná číst tuto zprávu se přihlásila - zpráva byla doručena přihlášením
                    //7 Zpráva byla přečtena (na portále nebo akcí ESS)
                    //8 Zpráva byla označena jako nedoručitelná, protože DS adresáta byla zpětně znepřístupněna
                    //9	Obsah zprávy byl smazán, obálka zprávy včetně hashů přesunuta do archivu
                    //10 Zpráva byla přesunuta do Datového trezoru odesílatele nebo příjemce (nebo obou)
                    if (m.dmMessageStatus == 1) stavtxt = "Datová zpráva byla podána (vznikla v ISDS)";
                    if (m.dmMessageStatus == 2) stavtxt = "Datová zpráva včetně písemností podepsána podacím časovým razítkem";
                    if (m.dmMessageStatus == 3) stavtxt = "Datová zpráva neprošla AV kontrolou - zpráva není ani dodána; konečný stav zprávy před smazáním";
                    if (m.dmMessageStatus == 4) stavtxt = "Datová zpráva dodána do schránky adresáta (zapsán čas dodání), je přístupná adresátovi";
                    if (m.dmMessageStatus == 5) stavtxt = "Uplynulo 10 dní od dodání veřejné zprávy, která dosud nebyla doručena přihlášením";
                    if (m.dmMessageStatus == 6) stavtxt = "Osoba/aplikace oprávněná číst tuto zprávu se přihlásila - zpráva byla doručena přihlášením";
                    if (m.dmMessageStatus == 7) stavtxt = "Zpráva byla přečtena (na portále nebo akcí ESS)";
                    if (m.dmMessageStatus == 8) stavtxt = "Zpráva byla označena jako nedoručitelná, protože DS adresáta byla zpětně znepřístupněna";
                    if (m.dmMessageStatus == 9) stavtxt = "Obsah zprávy byl smazán, obálka zprávy včetně hashů přesunuta do archivu";
                    if (m.dmMessageStatus == 10) stavtxt = "Zpráva byla přesunuta do Datového trezoru odesílatele nebo adresáta (nebo obou)";
                    AppendNode(w, "MessageDescription", stavtxt);
                    w.WriteEndElement();
                }
                // Close after Flush finishes the writer so that sb holds the whole document when
                // it is returned.
                w.WriteEndElement();
                w.WriteEndDocument();
                w.Flush();
                w.Close();
                
            }
            else
                return "<Messages Count=\"0\">NOMESSAGES</Messages>";

            return sb.ToString();
        }

        /// <summary>
        /// Writes &lt;tagname&gt;hodnota&lt;/tagname&gt; only for a non-empty value, so missing
        /// fields produce no element and the child elements can differ from one message to the
        /// next.
        /// </summary>
        public static void AppendNode(XmlWriter w, string tagname, string hodnota)
        {
            if (!string.IsNullOrEmpty(hodnota))
                w.WriteElementString(tagname, hodnota);
        }

        /// <summary>
        /// Serialises message records as a Messages element with a Count attribute and one Message
        /// element per record; a null array gives an empty string. Both the sent and the received
        /// list methods use it.
        /// </summary>
        public static string PrintReceivedMessages(tRecord[] dmRecords)
        {
            if (dmRecords != null)
            {
                StringBuilder sb = new StringBuilder();
                var w = XmlWriter.Create(sb);
                // The XML declaration is written by hand as a processing instruction rather than
                // through WriteStartDocument.
                w.WriteProcessingInstruction("xml", "version ='1.0' encoding ='UTF-8'");
                w.WriteStartElement("Messages");
                w.WriteAttributeString("Count", dmRecords.Length.ToString());
                foreach (tRecord m in dmRecords)
                {
                    w.WriteStartElement("Message");
                    AppendNode(w, "ID", m.dmID);
                    AppendNode(w, "MessageStatus", m.dmMessageStatus);
                    AppendNode(w, "SenderAddress", m.dmSenderAddress);
                    AppendNode(w, "IDSender", m.dbIDSender);
                    AppendNode(w, "IDRecipient", m.dbIDRecipient);
                    AppendNode(w, "Annotation", m.dmAnnotation);
                    AppendNode(w, "AttachmentSize", m.dmAttachmentSize);
                    AppendNode(w, "PersonalDelivery", m.dmPersonalDelivery.Value.ToString());
                    AppendNode(w, "SenderOrgUnit", m.dmSenderOrgUnit);
                    // Acceptance and delivery times are written only when present, each split into
                    // a time element and a date element in the current culture's short formats.
                    if (m.dmAcceptanceTime.HasValue)
                    {
                        AppendNode(w, "AcceptanceTime_time", m.dmAcceptanceTime.Value.ToShortTimeString());
                        AppendNode(w, "AcceptanceTime_date", m.dmAcceptanceTime.Value.ToShortDateString());
                    }
                    if (m.dmDeliveryTime.HasValue)
                    {
                        AppendNode(w, "DeliveryTime_time", m.dmDeliveryTime.Value.ToShortTimeString());
                        AppendNode(w, "DeliveryTime_date", m.dmDeliveryTime.Value.ToShortDateString());
                    }
                    AppendNode(w, "LegalTitleLaw", m.dmLegalTitleLaw);
                    AppendNode(w, "LegalTitlePar", m.dmLegalTitlePar);
                    AppendNode(w, "LegalTitlePoint", m.dmLegalTitlePoint);
                    AppendNode(w, "LegalTitleSect", m.dmLegalTitleSect);
                    AppendNode(w, "LegalTitleYear", m.dmLegalTitleYear);
                    AppendNode(w, "Ordinal", m.dmOrdinal.ToString());
                    AppendNode(w, "Recipient", m.dmRecipient);
                    AppendNode(w, "RecipientAddress", m.dmRecipientAddress);
                    AppendNode(w, "RecipientIdent", m.dmRecipientIdent);
                    AppendNode(w, "RecipientOrgUnit", m.dmRecipientOrgUnit);
                    AppendNode(w, "RecipientOrgUnitNum", m.dmRecipientOrgUnitNum);
                    AppendNode(w, "RecipientRefNumber", m.dmRecipientRefNumber);
                    AppendNode(w, "Sender", m.dmSender);
                    AppendNode(w, "SenderAddress", m.dmSenderAddress);
                    AppendNode(w, "SenderIdent", m.dmSenderIdent);
                    AppendNode(w, "SenderOrgUnit", m.dmSenderOrgUnit);
                    AppendNode(w, "SenderOrgUnitNum", m.dmSenderOrgUnitNum);
                    AppendNode(w, "SenderRefNumber", m.dmSenderRefNumber);
                    AppendNode(w, "SenderType", m.dmSenderType.ToString());
                    AppendNode(w, "ToHands", m.dmToHands);
                    w.WriteEndElement();
                }
                // WriteEndDocument closes the still-open Messages element, and Flush pushes the
                // buffered text into sb before it is read.
                w.WriteEndDocument();
                w.Flush();
                return sb.ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// Fetches delivery information for one message and returns indented XML with delivery
        /// time, acceptance time, message status and ID. When the service returns no dmDelivery, an
        /// '&lt;Error&gt;' string wrapping LastError is returned. Exceptions from the call are not
        /// caught here.
        /// </summary>
        public string GetDeliveryInfo(string idzpravy)
        {
            LastError = "";
            this.ConnecttoISDS();
            DataBox.VerifyConnect();
            tIDMessInput ip = new tIDMessInput();
            ip.dmID = idzpravy;
            tDeliveryMessageOutput mof = DataBox.InfoWebService.GetDeliveryInfo(ip);
            if (mof.dmDelivery == null)
                return "<Error>" + LastError + "</Error>";
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            var w = XmlWriter.Create(sb, settings);
            w.WriteProcessingInstruction("xml", "version ='1.0' encoding ='UTF-8'");
            w.WriteStartElement("DeliveryInfo");
            
            // Each time is written only when present, as the short date, a space and the short
            // time, both in the current culture.
            if (mof.dmDelivery.dmDeliveryTime.HasValue)
                AppendNode(w, "DeliveryTime", mof.dmDelivery.dmDeliveryTime.Value.ToShortDateString() + " " + mof.dmDelivery.dmDeliveryTime.Value.ToShortTimeString());
            if (mof.dmDelivery.dmAcceptanceTime.HasValue)
                AppendNode(w, "AcceptanceTime", mof.dmDelivery.dmAcceptanceTime.Value.ToShortDateString() + " " + mof.dmDelivery.dmAcceptanceTime.Value.ToShortTimeString());            
            AppendNode(w, "MessageStatus", mof.dmDelivery.dmMessageStatus);
            AppendNode(w, "ID", mof.dmDelivery.dmDm.dmID);
            
            w.WriteEndElement();
            w.WriteEndDocument();
            w.Flush();
            return sb.ToString();
        }

    }
}
