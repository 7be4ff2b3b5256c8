/*
 * Wraps three remote services behind string-returning helper methods: the Zasilkovna (Packetery)
 * SOAP API, Google Calendar and Google Drive. Each Zasilkovna method builds a fresh
 * PacketeryClient through Zasilkovna_Klient. It turns the SOAP result into a small XML string and
 * usually reports failures as an "<Error>...</Error>" string rather than throwing. Each public
 * Calendar and Drive method builds its own service from CreateCredential and MyApplicationName and
 * then delegates to an overload that takes the service. CreateEvent and the private AddEvent share
 * the lSendNotification field, so event creation must run before the insert that reads it.
 * UploadFile resolves a Drive folder path with GetIDforFolder and judges success by the
 * lastoperationOK field after the upload.
 */
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Upload;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using ClosedXML.Excel;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Data;
using Newtonsoft.Json;
using Google.Apis.Gmail.v1;
using Microsoft.VisualBasic.Logging;
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Sheets.v4;
using Google.Apis.Sheets.v4.Data;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using Google.Apis.Requests;
using Microsoft.VisualBasic.CompilerServices;
using Google.Apis.Auth;
using Microsoft.VisualBasic.FileIO;
using System.Linq;
using File = Google.Apis.Drive.v3.Data.File;
using static Google.Apis.Drive.v3.DriveService;
using System.Net;
using WeldeVan;

using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Xml;
using Google.Apis.Drive.v3.Data;





namespace WeldeVan
{
    public partial class EvneliaGoogleAPIHelper
    {

        #region ZasilkovnaServiceWrapper

        /// <summary>
        /// Builds a new SOAP client on every call; nothing is cached. As a side effect it stores
        /// the password in Zasilkovna_ApiPassword, which Zasilkovna_Create and
        /// Zasilkovna_packetTracking later read instead of their own argument, so this must run
        /// before those reads.
        /// </summary>
        public WeldeVan.ServiceZasilkovna.PacketeryClient Zasilkovna_Klient(string capipassword)
        {
            Zasilkovna_ApiPassword = capipassword;

            //Adresa serveru
            EndpointAddress address = null;

            // The fixed endpoint URL passes through ServiceUrl.Map before it becomes the address,
            // so the URL actually called is whatever that mapping returns.
            address = new EndpointAddress(ServiceUrl.Map("https://www.zasilkovna.cz/api/soap"));

            //BasicHttpBinding pro prostý přenos informací
            BasicHttpBinding binding = new BasicHttpBinding
            {
                MaxBufferSize = 10000000,
                Name = "BasicHttpBinding_Client",
                ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas
                {
                    MaxArrayLength = 100000000,
                    MaxDepth = 10000000,
                    MaxStringContentLength = 214748364,
                    MaxBytesPerRead = 100000000,
                    MaxNameTableCharCount = 100000000
                },
                MaxReceivedMessageSize = 10000000,
                MaxBufferPoolSize = 10000000
            };
            binding.MaxReceivedMessageSize = 10000000;

            // Transport security is switched on only for an https address. With a plain http
            // address the binding keeps its default mode, which is no security.
            if (address.Uri.Scheme == "https")
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            // ServicePointManager.SecurityProtocol is process-wide, so this changes every later
            // HTTPS connection in the process, not just this client. It adds TLS 1.2 and masks out
            // SSL3, TLS 1.0 and TLS 1.1; for example, a current value of Tls | Tls11 becomes
            // Tls12.
            ServicePointManager.SecurityProtocol = (ServicePointManager.SecurityProtocol | SecurityProtocolType.Tls12)
                & ~(SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11);



            // The client takes the binding's size quotas, so a reply larger than
            // MaxReceivedMessageSize (10,000,000 bytes) is rejected by WCF.
            WeldeVan.ServiceZasilkovna.PacketeryClient packeteryClient = new WeldeVan.ServiceZasilkovna.PacketeryClient(binding, address);
            return packeteryClient;

        }

        /// <summary>
        /// Reads the whole file as text and hands it to Zasilkovna_Create. A missing file gives an
        /// Error string instead of an exception, but parse errors inside Zasilkovna_Create still
        /// propagate to the caller.
        /// </summary>
        public string Zasilkovna_CreatefromFile(string capipassword, string filename)
        {
            //Provede vytvoření zásilek z filu
            if (System.IO.File.Exists(filename))
            {
                string cxml = System.IO.File.ReadAllText(filename);
                return Zasilkovna_Create(capipassword, cxml);
            }
            else
            {
                return "<Error>File " + filename + " not found </Error>";
            }

        }

        /// <summary>
        /// Expects XML with a root Parcels holding Parcel children. It sends one createPacket call
        /// per parcel and returns a Result document with one Parcel element per input parcel:
        /// OurNumber plus Barcode and id on success, or OurNumber plus one or more Error elements
        /// on failure. Field values come from getNodeValue(document, node, name, default). The
        /// numeric parses run outside the try block, so a bad number ends the whole call with an
        /// exception.
        /// </summary>
        public string Zasilkovna_Create(string capipassword, string xml)
        {
            StringBuilder sbxml = new StringBuilder();
            XmlWriter writerxml = XmlWriter.Create(sbxml);
            writerxml.WriteStartElement("Result");

            XmlDocument xdocin = new XmlDocument();
            xdocin.LoadXml(xml);

            // The XPath is relative to the document node, so the root element must be named
            // Parcels, or nothing is selected.
            XmlNodeList Parcels = xdocin.SelectNodes("Parcels/Parcel");
            if (Parcels.Count == 0)
            {
                // No parcels returns null, not an empty Result, and the writer is never finished.
                return null;
            }

            bool lchyba = false;
            // A single attribs object is reused for all parcels. Each field has to be assigned on
            // every pass, or a value from the previous parcel would be sent again. That is why cod,
            // currency and deliverOn are set to null explicitly in their else branches.
            WeldeVan.ServiceZasilkovna.PacketAttributes attribs = new WeldeVan.ServiceZasilkovna.PacketAttributes();
            foreach (XmlNode Parcel in Parcels)
            {
                attribs.number = getNodeValue(xdocin, Parcel, "number", "");
                attribs.name = getNodeValue(xdocin, Parcel, "name", "");
                attribs.surname = getNodeValue(xdocin, Parcel, "surname", "");
                attribs.email = getNodeValue(xdocin, Parcel, "email", "");
                attribs.phone = getNodeValue(xdocin, Parcel, "phone", "");
                attribs.company = getNodeValue(xdocin, Parcel, "company", "");
                // The default here is an empty string, so a parcel without addressId makes
                // uint.Parse throw, and the whole batch stops at that parcel.
                attribs.addressId = uint.Parse(getNodeValue(xdocin, Parcel, "addressId", ""));

                // decimal.Parse uses the current culture, so the decimal separator the XML must
                // use depends on the machine's culture settings.
                decimal lvalue = decimal.Parse(getNodeValue(xdocin, Parcel, "cod", "0"));
                // COD is sent only when it is positive. A cod of 0 or below sends no
                // cash-on-delivery amount and no currency.
                if (lvalue > 0)
                {
                    // Currency defaults to CZK only when a positive cod is present; for example,
                    // cod 250 with no currency element sends 250 CZK.
                    attribs.currency = getNodeValue(xdocin, Parcel, "currency", "CZK");
                    // Parses the same cod node a second time, so the value equals lvalue.
                    attribs.cod = decimal.Parse(getNodeValue(xdocin, Parcel, "cod", "0"));
                }
                else
                {
                    attribs.cod = null;
                    attribs.currency = null;
                }

                attribs.value = decimal.Parse(getNodeValue(xdocin, Parcel, "value", "0"));
                // A missing weight defaults to 1 and a missing value defaults to 0.
                attribs.weight = decimal.Parse(getNodeValue(xdocin, Parcel, "weight", "1"));

                string cdeliverOn = getNodeValue(xdocin, Parcel, "deliverOn", "");
                if (!string.IsNullOrEmpty(cdeliverOn))
                {
                    DateTime ldelidel;
                    // The TryParse result is not checked. If deliverOn is present but unparsable,
                    // ldelidel keeps DateTime.MinValue and that value is sent as the delivery
                    // date.
                    bool lok = DateTime.TryParse(cdeliverOn, out ldelidel);  // "yyyy-MM-ddThh:mm:ss" "2013-05-16T01:00:00"
                    attribs.deliverOn = ldelidel;
                }
                else
                {
                    attribs.deliverOn = null;
                }
                attribs.eshop = getNodeValue(xdocin, Parcel, "eshop", "");
                // adultContent defaults to 0 and must parse as an unsigned integer, or the call
                // throws.
                attribs.adultContent = uint.Parse(getNodeValue(xdocin, Parcel, "adultContent", "0"));
                attribs.note = getNodeValue(xdocin, Parcel, "note", "");
                attribs.street = getNodeValue(xdocin, Parcel, "street", "");
                attribs.houseNumber = getNodeValue(xdocin, Parcel, "houseNumber", "");
                attribs.city = getNodeValue(xdocin, Parcel, "city", "");
                attribs.zip = getNodeValue(xdocin, Parcel, "zip", "");
                attribs.carrierService = getNodeValue(xdocin, Parcel, "carrierService", "");
                attribs.carrierPickupPoint = getNodeValue(xdocin, Parcel, "carrierPickupPoint", "");

                // A new client is created for each parcel. This also rewrites
                // Zasilkovna_ApiPassword, which the createPacket call below uses.
                WeldeVan.ServiceZasilkovna.PacketeryClient pac = Zasilkovna_Klient(capipassword);
                WeldeVan.ServiceZasilkovna.PacketIdDetail package = null;

                // lchyba means "an error was recorded". It is reset for each parcel so that a success
                // branch is only written when no catch ran.
                lchyba = false;
                // The catch clauses go from most to least specific: the typed attribute fault,
                // then any other SOAP fault, then any exception. C# rejects a general catch placed
                // before a more specific one. Every path writes exactly one Parcel element for
                // this parcel.
                try
                {
                    package = pac.createPacket(Zasilkovna_ApiPassword, attribs);
                }
                catch (FaultException<WeldeVan.ServiceZasilkovna.PacketAttributesFault> ex)
                {
                    lchyba = true;
                    writerxml.WriteStartElement("Parcel");
                    writerxml.WriteElementString("OurNumber", attribs.number);
                    // The typed fault carries one entry per rejected attribute, so a parcel can
                    // produce several Error elements.
                    foreach (WeldeVan.ServiceZasilkovna.AttributeFault af in ex.Detail.attributes)
                    {
                        writerxml.WriteElementString("Error", af.fault);
                    }
                    writerxml.WriteEndElement();
                }
                catch (FaultException ex1)
                {
                    lchyba = true;
                    writerxml.WriteStartElement("Parcel");
                    writerxml.WriteElementString("OurNumber", attribs.number);
                    writerxml.WriteElementString("Error", ex1.Message);
                    writerxml.WriteEndElement();
                }
                catch (Exception ex1)
                {
                    lchyba = true;
                    writerxml.WriteStartElement("Parcel");
                    writerxml.WriteElementString("OurNumber", attribs.number);
                    writerxml.WriteElementString("Error", ex1.Message);
                    writerxml.WriteEndElement();
                }
                // Only reached with a non-null package when createPacket returned normally,
                // because every catch sets lchyba.
                if (!lchyba)
                {
                    writerxml.WriteStartElement("Parcel");
                    writerxml.WriteElementString("OurNumber", attribs.number);
                    writerxml.WriteElementString("Barcode", package.barcode);
                    writerxml.WriteElementString("id", package.id.ToString());
                    writerxml.WriteEndElement();
                }

            }

            // Closes Result. The Flush is needed because XmlWriter buffers, and the StringBuilder
            // would otherwise miss the tail.
            writerxml.WriteEndElement();
            writerxml.Flush();
            return sbxml.ToString();
        }

        /// <summary>
        /// Lists the packets of one shipment as a Packets document. Unlike createPacket, this call
        /// passes the capipassword argument itself, not the stored field. Client creation sits
        /// inside the try, so any failure up to the SOAP reply returns an Error string.
        /// </summary>
        public string Zasilkovna_shipmentPackets(string capipassword, string cshipmentid)
        {
            WeldeVan.ServiceZasilkovna.ShipmentPacketsResult Packets;
            try
            {
                WeldeVan.ServiceZasilkovna.PacketeryClient pac = Zasilkovna_Klient(capipassword);
                Packets = pac.shipmentPackets(capipassword, cshipmentid);
            }
            catch (Exception ex)
            {
                return "<Error>" + ex.Message + "</Error>";
            }

            StringBuilder sbpacket = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sbpacket);
            writer.WriteStartElement("Packets");

            // Each packet becomes a Packet element with Barcode, Id and Barcodetext.
            foreach (WeldeVan.ServiceZasilkovna.PacketIdDetail pid in Packets.packets)
            {
                writer.WriteStartElement("Packet");
                writer.WriteElementString("Barcode", pid.barcode);
                writer.WriteElementString("Id", pid.id.ToString());
                writer.WriteElementString("Barcodetext", pid.barcodeText);
                writer.WriteEndElement();

            }

            writer.WriteEndElement();
            writer.Flush();

            return sbpacket.ToString();
        }

        /// <summary>
        /// Returns the packet's status history as a Statuses document. Client construction is
        /// outside the try, so an exception there propagates. Any failure of the tracking call
        /// itself is reported with one fixed message that contains the packet id, whatever the
        /// actual cause was.
        /// </summary>
        public string Zasilkovna_packetTracking(string capipassword, ulong packetId)
        {
            WeldeVan.ServiceZasilkovna.PacketeryClient pac = Zasilkovna_Klient(capipassword);
            WeldeVan.ServiceZasilkovna.StatusRecord[] sRecords;
            try
            {
                sRecords = pac.packetTracking(Zasilkovna_ApiPassword, packetId);

            }
            catch
            {
                return "<Error>Neznámá zásilka " + packetId.ToString() + "</Error>";
            }

            StringBuilder sbpacket = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sbpacket);
            writer.WriteStartElement("Statuses");

            foreach (WeldeVan.ServiceZasilkovna.StatusRecord sRecord in sRecords)
            {
                writer.WriteStartElement("Status");
                writer.WriteElementString("CodeText", sRecord.codeText);
                writer.WriteElementString("BranchId", sRecord.branchId.ToString());
                // DateTime.ToString uses the current culture's format, so the text of this element
                // differs between machines.
                writer.WriteElementString("DateTime", sRecord.dateTime.ToString());
                writer.WriteElementString("DestinationBranchId", sRecord.destinationBranchId.ToString());
                writer.WriteElementString("ExternalTrackingCode", sRecord.externalTrackingCode);
                writer.WriteElementString("StatusCode", sRecord.statusCode.ToString());
                writer.WriteElementString("StatusText", sRecord.statusText.ToString());
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
            writer.Flush();

            return sbpacket.ToString();
        }

        /// <summary>
        /// Fetches the label PDF for one packet and saves it to file. On success it returns
        /// "&lt;File&gt;n&lt;/File&gt;", where n is the byte count; for example, a 48213-byte label
        /// gives "&lt;File&gt;48213&lt;/File&gt;". The service call receives format before offset,
        /// which is the reverse of this method's parameter order.
        /// </summary>
        public string Zasilkovna_StitekPDF(string capipassword, ulong packetId, uint offset, string format, string file)
        {
            byte[] pdfStream; 

            WeldeVan.ServiceZasilkovna.PacketeryClient pac;
            try
            {
                pac = Zasilkovna_Klient(capipassword);
                pdfStream = pac.packetLabelPdf(capipassword, packetId, format, offset);    
                
            }
            catch (Exception ex)
            {
                return "<Error>" + ex.Message + "</Error>";
            }

            // A null or empty reply is treated as a failure, and no file is written.
            if (pdfStream == null || pdfStream.Length == 0)
            {
                return "<Error>Metoda nevrátila vzhled štítku</Error>";
            }

            // Any existing file is deleted first. The second Exists check returns an Error if the
            // file is still there after the delete.
            if (System.IO.File.Exists(file))
            {
                System.IO.File.Delete(file);
            }
            if (System.IO.File.Exists(file))
            {
                return "<Error>Soubor " + file + " již existuje a nelze jej přepsat</Error>";
            }


            try
            {
                System.IO.File.WriteAllBytes(file, pdfStream);
            }
            catch (System.Exception ex)
            {
                return "<Error>" + ex.Message + "</Error>";
            }

            return "<File>"+pdfStream.Length.ToString()+"</File>";

        }
        /// <summary>
        /// Returns the ZPL text from the service unchanged on success. Any failure, including
        /// client creation, comes back as an Error element string.
        /// </summary>
        public string Zasilkovna_StitekZPL(string capipassword, ulong packetId, uint dpi)
        {
            try
            {
               
                WeldeVan.ServiceZasilkovna.PacketeryClient pac = Zasilkovna_Klient(capipassword);
                return pac.packetLabelZpl(capipassword, packetId, dpi);

            }
            catch (Exception ex)
            {
                return "<Error>" + ex.Message + "</Error>";
            }
        }

        #endregion





        #region GoogleCalendars
        /// <summary>
        /// Serializes the events returned by ListCalendarEvents into an Events document with a
        /// Count attribute. An empty string means no events, or a null result. Some fields are
        /// written with WriteElementString directly and others go through WriteNodeValue, so the
        /// two groups can differ in how a null value appears.
        /// </summary>
        public string ListCalendarEventsXml(string calendarid, bool lshowdeleted, DateTime? timeOd)
        {
           
            List<Google.Apis.Calendar.v3.Data.Event> cevents = ListCalendarEvents(calendarid, lshowdeleted, timeOd);
            if (cevents == null || cevents.Count() == 0)
            {
                return "";
            }

            StringBuilder sbevents = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sbevents);
            // The declaration is written explicitly as the first node, before the root element.
            writer.WriteProcessingInstruction("xml", "version ='1.0' encoding ='UTF-8'");
            writer.WriteStartElement("Events");
            // Count matches the number of Event elements. It is at most 100, because
            // ListCalendarEvents fetches a single page.
            writer.WriteAttributeString("Count", cevents.Count.ToString());

            foreach (Google.Apis.Calendar.v3.Data.Event calend in cevents)
            {
                writer.WriteStartElement("Event");

                writer.WriteElementString("CalendarId", calendarid);
                writer.WriteElementString("Id", calend.Id);
                WriteNodeValue(writer, "RecurringEventId", calend.RecurringEventId);
                writer.WriteElementString("Summary", calend.Summary);
                writer.WriteElementString("Status", calend.Status);
                // All-day events carry Start.Date and not DateTime. For those, this writes an
                // empty string, as it does for a cancelled instance, which carries no start, end,
                // creator or reminders.
                writer.WriteElementString("Start", calend.Start?.DateTime.ToString());
                writer.WriteElementString("End", calend.End?.DateTime.ToString());
                WriteNodeValue(writer, "ColorId", calend.ColorId);
                // Created is nullable, and a null nullable gives an empty string from ToString.
                // The same holds for Locked, PrivateCopy and the other nullable flags below, which
                // otherwise read "True" or "False".
                writer.WriteElementString("Created", calend.Created.ToString());
                writer.WriteElementString("Creator", calend.Creator?.Email);
                WriteNodeValue(writer, "Description", calend.Description);
                WriteNodeValue(writer, "HtmlLink", calend.HtmlLink);
                writer.WriteElementString("Kind", calend.Kind);
                WriteNodeValue(writer, "Location", calend.Location);
                WriteNodeValue(writer, "Locked", calend.Locked.ToString());
                WriteNodeValue(writer, "PrivateCopy", calend.PrivateCopy.ToString());
                // The null-conditional chain turns the whole expression null when Reminders is
                // null, so WriteNodeValue receives null rather than an empty string.
                WriteNodeValue(writer, "Reminders_UseDefault", calend.Reminders?.UseDefault.ToString());
                WriteNodeValue(writer, "Transparency", calend.Transparency);
                WriteNodeValue(writer, "Visibility", calend.Visibility);

                // Recurrences is written only for a non-empty list. Attachments and Attendees
                // below are written whenever the list exists, even when it is empty.
                if (calend.Recurrence != null && calend.Recurrence.Count() > 0)
                {
                    writer.WriteStartElement("Recurrences");
                    foreach (string cr in calend.Recurrence)
                    {
                        writer.WriteElementString("Recurrence", cr);
                    }
                    writer.WriteEndElement();
                }
                if (calend.Attachments != null)
                {
                    writer.WriteStartElement("Attachments");
                    foreach (EventAttachment ca in calend.Attachments)
                    {
                        writer.WriteStartElement("Attachment");
                        writer.WriteElementString("FileId", ca.FileId);
                        writer.WriteElementString("FileUrl", ca.FileUrl);
                        writer.WriteElementString("MimeType", ca.MimeType);
                        WriteNodeValue(writer, "Title", ca.Title);
                        WriteNodeValue(writer, "IconLink", ca.IconLink);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();

                }
                if (calend.Attendees != null)
                {
                    writer.WriteStartElement("Attendees");
                    foreach (EventAttendee catt in calend.Attendees)
                    {
                        writer.WriteStartElement("Attendee");
                        // AdditionalGuests is a nullable int, so an absent count is written as an
                        // empty string, and a count such as 2 as "2".
                        WriteNodeValue(writer, "AdditionalGuests", catt.AdditionalGuests.ToString());
                        WriteNodeValue(writer, "Comment", catt.Comment);
                        WriteNodeValue(writer, "DisplayName", catt.DisplayName);
                        writer.WriteElementString("Email", catt.Email);
                        WriteNodeValue(writer, "Id", catt.Id);
                        WriteNodeValue(writer, "Optional", catt.Optional.ToString());
                        WriteNodeValue(writer, "Organizer", catt.Organizer.ToString());
                        WriteNodeValue(writer, "ResponseStatus", catt.ResponseStatus);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }


                writer.WriteEndElement();

            }
            writer.WriteEndElement();
            writer.Flush();
            // The writer is closed after the flush, so nothing more can be written to sbevents
            // through it.
            writer.Close();

            return sbevents.ToString();

        }

        /// <summary>
        /// Fetches one page of at most 100 events from the calendar, with no further pages
        /// requested. An empty calendarid means the authenticated user's primary calendar. The
        /// method returns null, not an empty list, when no events come back.
        /// </summary>
        public List<Google.Apis.Calendar.v3.Data.Event> ListCalendarEvents(string calendarid, bool lshowdeleted, DateTime? timeOd)
        {
            Google.Apis.Calendar.v3.CalendarService service;
            var initializer = new Google.Apis.Services.BaseClientService.Initializer();
            initializer.HttpClientInitializer = CreateCredential(scopes: new[] { Google.Apis.Calendar.v3.CalendarService.Scope.Calendar });
            initializer.ApplicationName = MyApplicationName;
            service = new CalendarService(initializer);

            if (string.IsNullOrEmpty(calendarid))
            {
                calendarid = "primary";
            }

            Google.Apis.Calendar.v3.EventsResource.ListRequest request = service.Events.List(calendarid);
            if (!timeOd.HasValue)
            {
                // Without timeOd the window starts seven days before the local current time; for
                // example, a call at noon on the 10th lists events from noon on the 3rd.
                request.TimeMin = DateTime.Now.AddDays(-7);
            }
            else
            {
                request.TimeMin = timeOd;
            }

            request.ShowDeleted = lshowdeleted;
            // SingleEvents expands recurring events into separate instances. The Calendar API
            // requires this for ordering by start time, which is set two lines below.
            request.SingleEvents = true;
            request.MaxResults = 100;
            request.OrderBy = Google.Apis.Calendar.v3.EventsResource.ListRequest.OrderByEnum.StartTime;

            Google.Apis.Calendar.v3.Data.Events events = request.Execute();

            // The events are copied one by one into a new list, which is the value returned to the
            // caller.
            if (events != null && events.Items.Count > 0)
            {
                List<Google.Apis.Calendar.v3.Data.Event> o = new List<Google.Apis.Calendar.v3.Data.Event>();

                foreach (Google.Apis.Calendar.v3.Data.Event ae in events.Items)
                {
                    o.Add(ae);
                }

                return o;
            }
            return null;
        }


        /// <summary>
        /// Inserts an event into the calendar whose id is passed as email and returns only the new
        /// event's id. Exceptions from the insert are not caught.
        /// </summary>
        public string AddUdalost(string email, string summary, DateTime start, DateTime end, string cxml)
        {
            Google.Apis.Calendar.v3.CalendarService service;
            var initializer = new Google.Apis.Services.BaseClientService.Initializer();
            initializer.HttpClientInitializer = CreateCredential(scopes: new[] { Google.Apis.Calendar.v3.CalendarService.Scope.Calendar });
            initializer.ApplicationName = MyApplicationName;
            service = new Google.Apis.Calendar.v3.CalendarService(initializer);

            Google.Apis.Calendar.v3.Data.Event g = AddEvent(service, email, summary, start, end, cxml);
            return g.Id;


        }
        /// <summary>
        /// Same as AddUdalost, but returns the whole inserted event as sent back by the API.
        /// </summary>
        public Google.Apis.Calendar.v3.Data.Event AddEvent(string email, string summary, DateTime start, DateTime end, string cxml)
        {


            Google.Apis.Calendar.v3.CalendarService service;
            var initializer = new Google.Apis.Services.BaseClientService.Initializer();
            initializer.HttpClientInitializer = CreateCredential(scopes: new[] { Google.Apis.Calendar.v3.CalendarService.Scope.Calendar });
            initializer.ApplicationName = MyApplicationName;
            service = new Google.Apis.Calendar.v3.CalendarService(initializer);

            return AddEvent(service, email, summary, start, end, cxml);
        }

        /// <summary>
        /// Set by CreateEvent from the SendNotification element and read by the private AddEvent
        /// right after it. It only carries a value from one call to the next, so CreateEvent must
        /// run first. UpdateUdalost also sets it through CreateEvent, but the update path never
        /// reads it.
        /// </summary>
        private bool lSendNotification;
        /// <summary>
        /// Builds an unsaved Event from the arguments, with both times in the Europe/Prague zone.
        /// The optional cxml must have a root Event whose child elements override attendees,
        /// attachments, recurrence, description, location, status, visibility, transparency and the
        /// notification flag. Children that are missing or empty leave the defaults in place.
        /// </summary>
        private Google.Apis.Calendar.v3.Data.Event CreateEvent(string email, string summary, DateTime start, DateTime end, string cxml)
        {
            // Reset on every call so that a true value from an earlier event does not carry over
            // to this one.
            lSendNotification = false;
            // The TimePeriod only holds start and end. Both are assigned from non-nullable
            // DateTimes, so .Value below cannot fail.
            var period = new Google.Apis.Calendar.v3.Data.TimePeriod()
            {
                End = end,
                Start = start
            };

            var newEvent = new Google.Apis.Calendar.v3.Data.Event()
            {
                Summary = summary,
                Start = new Google.Apis.Calendar.v3.Data.EventDateTime()
                {
                    DateTime = period.Start.Value,
                    TimeZone = "Europe/Prague"
                },
                End = new Google.Apis.Calendar.v3.Data.EventDateTime()
                {
                    DateTime = period.End.Value,
                    TimeZone = "Europe/Prague"
                }
            };

            if (!string.IsNullOrEmpty(cxml))
            {
                XmlDocument xdoc1 = new XmlDocument();
                // LoadXml throws on malformed XML, and nothing here catches it, so the caller sees
                // the exception.
                xdoc1.LoadXml(cxml);

                XmlNode xmnAttendees = xdoc1.SelectSingleNode("/Event/Attendees");
                if (xmnAttendees != null && xmnAttendees.InnerText.Length > 0)
                {
                    //účastníci
                    string[] cattend = xmnAttendees.InnerText.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    if (newEvent.Attendees == null)
                    {
                        newEvent.Attendees = new List<Google.Apis.Calendar.v3.Data.EventAttendee>();
                    }
                    foreach (string cemail in cattend)
                    {
                        Google.Apis.Calendar.v3.Data.EventAttendee attendee = new Google.Apis.Calendar.v3.Data.EventAttendee();
                        attendee.Email = cemail;
                        // The display name is the part before "@", or the whole entry without one.
                        // Empty entries, such as the one after a trailing semicolon, are skipped.
                        attendee.DisplayName = cemail.Split('@')[0];
                        newEvent.Attendees.Add(attendee);
                    }
                }
                XmlNode xmnAttach = xdoc1.SelectSingleNode("/Event/Attachments");
                if (xmnAttach != null && xmnAttach.InnerText.Length > 0)
                {
                    //Přílohy

                    string[] cattach = xmnAttach.InnerText.Split(new char[] { ';' });
                    if (newEvent.Attachments == null)
                    {
                        newEvent.Attachments = new List<Google.Apis.Calendar.v3.Data.EventAttachment>();
                    }
                    foreach (string cfile in cattach)
                    {
                        Google.Apis.Calendar.v3.Data.EventAttachment attach = new Google.Apis.Calendar.v3.Data.EventAttachment();
                        attach.FileUrl = cfile;
                        newEvent.Attachments.Add(attach);
                    }
                }
                // Recurrence lines are separated by '|'. Each piece becomes one recurrence rule,
                // for example "RRULE:FREQ=WEEKLY;COUNT=4".
                XmlNode xmnRecurrence = xdoc1.SelectSingleNode("/Event/Recurrence");
                if (xmnRecurrence != null && xmnRecurrence.InnerText.Length > 0)
                {
                    // Opakování
                    newEvent.Recurrence = xmnRecurrence.InnerText.Split(new char[] { '|' });
                }
                // Description, Location, Status, Visibility and Transparency are each set only
                // when their element has text, so an empty element leaves the field unset.
                XmlNode xmnInfo = xdoc1.SelectSingleNode("/Event/Description");
                if (xmnInfo != null && xmnInfo.InnerText.Length > 0)
                {
                    newEvent.Description = xmnInfo.InnerText;
                }
                xmnInfo = xdoc1.SelectSingleNode("/Event/Location");
                if (xmnInfo != null && xmnInfo.InnerText.Length > 0)
                {
                    newEvent.Location = xmnInfo.InnerText;
                }

                xmnInfo = xdoc1.SelectSingleNode("/Event/Status");
                if (xmnInfo != null && xmnInfo.InnerText.Length > 0)
                {
                    newEvent.Status = xmnInfo.InnerText;
                }

                xmnInfo = xdoc1.SelectSingleNode("/Event/Visibility");
                if (xmnInfo != null && xmnInfo.InnerText.Length > 0)
                {
                    newEvent.Visibility = xmnInfo.InnerText;
                }

                xmnInfo = xdoc1.SelectSingleNode("/Event/Transparency");
                if (xmnInfo != null && xmnInfo.InnerText.Length > 0)
                {
                    newEvent.Transparency = xmnInfo.InnerText;
                }

                xmnInfo = xdoc1.SelectSingleNode("/Event/SendNotification");
                if (xmnInfo != null && xmnInfo.InnerText.Length > 0)
                {
                    // The comparison ignores case, so "True" or "TRUE" turns notifications on; any
                    // other value, such as "1" or "yes", leaves them off.
                    lSendNotification = (xmnInfo.InnerText.ToLower() == "true");
                }



            }

            return newEvent;

        }



        /// <summary>
        /// Builds the event, then inserts it into the calendar named by email. SendUpdates is set
        /// to All only when the XML asked for notifications; otherwise no SendUpdates value is sent
        /// and the API default applies.
        /// </summary>
        private Google.Apis.Calendar.v3.Data.Event AddEvent(
              Google.Apis.Calendar.v3.CalendarService service, string email, string summary, DateTime start, DateTime end, string cxml)

        {
            Google.Apis.Calendar.v3.Data.Event newEvent = CreateEvent(email, summary, start, end, cxml);

            var insertRequest = service.Events.Insert(newEvent, email);
            if (lSendNotification)
            {
                insertRequest.SendUpdates = Google.Apis.Calendar.v3.EventsResource.InsertRequest.SendUpdatesEnum.All;

            }
            // The synchronous Execute throws on any API error, and the exception propagates to the
            // caller.
            Google.Apis.Calendar.v3.Data.Event result = insertRequest.Execute();
            return result;

        }

        /// <summary>
        /// The event is built fresh from the arguments, so any field not given here, such as
        /// attendees added elsewhere, is replaced by the full update. The email argument is the
        /// calendar id, as in AddUdalost.
        /// </summary>
        public string UpdateUdalost(string email, string eventid, string summary, DateTime start, DateTime end, string cxml)
        {
            Google.Apis.Calendar.v3.CalendarService service;
            var initializer = new Google.Apis.Services.BaseClientService.Initializer();
            initializer.HttpClientInitializer = CreateCredential(scopes: new[] { Google.Apis.Calendar.v3.CalendarService.Scope.Calendar });
            initializer.ApplicationName = MyApplicationName;
            service = new CalendarService(initializer);

            // The event is built again from the arguments, and the id must be set on it because
            // UpdateEvent reads it from the body.
            Google.Apis.Calendar.v3.Data.Event updi = CreateEvent(email, summary, start, end, cxml);
            updi.Id = eventid;

            updi = UpdateEvent(service, updi, email);
            return updi.Id;
        }



        /// <summary>
        /// The body must carry its Id, which is passed as the event id of the request. calendarid
        /// defaults to the primary calendar. Errors are not caught here.
        /// </summary>
        public Google.Apis.Calendar.v3.Data.Event UpdateEvent(Google.Apis.Calendar.v3.CalendarService calendarService, Google.Apis.Calendar.v3.Data.Event eventItem, string calendarid = "primary")
        {
            // Update replaces the whole event rather than patching it.
            Google.Apis.Calendar.v3.EventsResource.UpdateRequest request = calendarService.Events.Update(eventItem, calendarid, eventItem.Id);
            return request.Execute();




        }
        /// <summary>
        /// Returns the calendar's metadata, or null on any failure, with the exception message
        /// stored in LastError. Callers have to check for null and read LastError to learn why the
        /// call failed.
        /// </summary>
        public Google.Apis.Calendar.v3.Data.Calendar GetByID(Google.Apis.Calendar.v3.CalendarService service, string id)
        {
            try
            {
                return service.Calendars.Get(id).Execute();
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return null;
            }


        }

        /// <summary>
        /// Imports body as a private copy into the calendar id. On failure it returns null and
        /// records the message in LastError.
        /// </summary>
        public Google.Apis.Calendar.v3.Data.Event GetPrivateCopy(Google.Apis.Calendar.v3.CalendarService service, string id, Google.Apis.Calendar.v3.Data.Event body)
        {
            try
            {
                return service.Events.Import(body, id).Execute();
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return null;
            }


        }
        /// <summary>
        /// Builds its own Calendar service and deletes one event. The result is what the private
        /// overload returns.
        /// </summary>
        public string DeleteEvent(string calendarid, string eventid)
        {
            Google.Apis.Calendar.v3.CalendarService service;
            var initializer = new Google.Apis.Services.BaseClientService.Initializer();
            initializer.HttpClientInitializer = CreateCredential(scopes: new[] { Google.Apis.Calendar.v3.CalendarService.Scope.Calendar });
            initializer.ApplicationName = MyApplicationName;
            service = new CalendarService(initializer);

            return DeleteEvent(service, calendarid, eventid);

        }
        /// <summary>
        /// On success this returns the string the delete request yields. On any failure it returns
        /// null and keeps the message in LastError, so null is the only sign of failure.
        /// </summary>
        string DeleteEvent(Google.Apis.Calendar.v3.CalendarService service, string calendarid, string eventid)
        {
            try
            {
                return service.Events.Delete(calendarid, eventid).Execute();
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return null;
            }


        }
        /// <summary>
        /// Only builds the clear request and does not execute it; the caller must call Execute for
        /// anything to happen. The try only covers building the request.
        /// </summary>
        public Google.Apis.Calendar.v3.CalendarsResource.ClearRequest ClearEvents(Google.Apis.Calendar.v3.CalendarService service,
            string calendarid)
        {
            try
            {
                return service.Calendars.Clear(calendarid);
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return null;
            }


        }
        /// <summary>
        /// Looks up a calendar by its display name (Summary), not its id, and takes the first
        /// match. Only the page returned by a single List call is searched. The returned Calendar
        /// copies just four fields, and null means no match.
        /// </summary>
        Google.Apis.Calendar.v3.Data.Calendar GetCalendar(Google.Apis.Calendar.v3.CalendarService service,
            string calendarId)
        {
            var list = service.CalendarList.List().Execute();
            var calendar = list.Items.Where(k => k.Summary == calendarId).FirstOrDefault();
            if (calendar == null)
                return null;

            return new Google.Apis.Calendar.v3.Data.Calendar()
            {
                Id = calendar.Id,
                Summary = calendar.Summary,
                Location = calendar.Location,
                Description = calendar.Description,


            };

        }

        /// <summary>
        /// Builds its own service and lists every calendar on the first page of the user's calendar
        /// list.
        /// </summary>
        public List<string> GetCalendars()
        {
            Google.Apis.Calendar.v3.CalendarService service;
            var initializer = new Google.Apis.Services.BaseClientService.Initializer();
            initializer.HttpClientInitializer = CreateCredential(scopes: new[] { Google.Apis.Calendar.v3.CalendarService.Scope.Calendar });
            initializer.ApplicationName = MyApplicationName;
            service = new CalendarService(initializer);

            return GetCalendars(service);
        }

        /// <summary>
        /// Each entry has the form "ID: &lt;id&gt; &lt;summary&gt;", so callers get display text,
        /// not separate fields.
        /// </summary>
        List<string> GetCalendars(Google.Apis.Calendar.v3.CalendarService service)
        {
            List<String> calendarsout = new List<String>();

            var list = service.CalendarList.List().Execute();
            foreach (var calendar in list.Items)
            {
                calendarsout.Add("ID: " + calendar.Id + " " + calendar.Summary);

            }
            return calendarsout;


        }
        #endregion


        #region GoogleDrive

        /// <summary>
        /// A new DriveService with full Drive scope is built on each call. Every public Drive
        /// method here therefore authenticates again through CreateCredential.
        /// </summary>
        public DriveService GetDriveService()
        {
            DriveService service;
            var initializer = new Google.Apis.Services.BaseClientService.Initializer();
            initializer.HttpClientInitializer = CreateCredential(scopes: new[] { Google.Apis.Drive.v3.DriveService.Scope.Drive });
            initializer.ApplicationName = MyApplicationName;
            service = new DriveService(initializer);
            return service;


        }

        public string GetIDforFolder(string wholefolder)
        {
            var service = GetDriveService();
            return GetIDforFolder(wholefolder, service);
        }

        /// <summary>
        /// Maps a folder path to a Drive id. Slashes are normalized to backslashes, and candidates
        /// are found by the last path segment, looking at up to 10 folders or shortcuts with that
        /// name. Each candidate's full path, built by WholeFolder, is compared with the normalized
        /// input, and the first exact match wins. An empty string means no match. For example,
        /// "Docs/Shop/Invoices" becomes "Docs\Shop\Invoices" and the search uses the name
        /// "Invoices".
        /// </summary>
        string GetIDforFolder(string wholefolder, DriveService service)
        {
            FilesResource.ListRequest list = service.Files.List();
            list.PageSize = 10;
            wholefolder = wholefolder.Replace("/", @"\");
            string cnamefolder = wholefolder;
            int li = wholefolder.LastIndexOf(@"\");
            // li > 0 leaves a path whose only separator is the first character unchanged, so the
            // name searched for keeps that leading backslash.
            if (li > 0)
            {
                cnamefolder = wholefolder.Substring(li + 1);
            }


            // Backslashes and single quotes are escaped as Drive query syntax requires; for
            // example, the name Year's end is sent as Year\'s end. Folder and Shortcut supply the
            // two mime types that are accepted.
            list.Q = "(mimeType = '" + Folder + "' or mimeType = '" + Shortcut + "') and name = '" + cnamefolder.Replace(@"\", @"\\").Replace("'", @"\'") + "'";
            var result = list.Execute();
            var Files = result.Files;
            if (Files != null && Files.Count > 0)
            {
                foreach (var file in Files)
                {
                    FilesResource.GetRequest request = service.Files.Get(file.Id);
                    // Only name, parents and size are requested, which is the metadata WholeFolder
                    // receives to rebuild the path.
                    request.Fields = "name,parents,size";
                    Google.Apis.Drive.v3.Data.File body = request.Execute();
                    string lfolder = "";
                    if (body != null)
                    {
                        lfolder = WholeFolder(body, service).ToString();
                    }

                    // The string comparison is ordinal, so the rebuilt path must match the input
                    // exactly, including letter case and separators.
                    if (lfolder == wholefolder)
                    {
                        return file.Id;
                    }


                }
            }
            return "";
        }


        /// <summary>
        /// Uploads a local file to Drive and returns the new file id, or an empty string when the
        /// local file is missing, no folder id is involved in a failure, or the upload is not
        /// marked successful. The Drive name is the file name without its extension, and typefile
        /// is used as the content mime type.
        /// </summary>
        public string UploadFile(string filename, string typefile, string folderingooogledrive)
        {
            if (!System.IO.File.Exists(filename))
            {
                return "";
            }
            var service = GetDriveService();

            FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Read);

            Google.Apis.Drive.v3.Data.File fileMetadata = new Google.Apis.Drive.v3.Data.File()
            {
                Name = Path.GetFileNameWithoutExtension(filename),

            };
            // When the folder path cannot be resolved, no parent is set, and the upload still goes
            // ahead.
            string lfolderID = GetIDforFolder(folderingooogledrive, service);
            if (!string.IsNullOrEmpty(lfolderID))
            {
                fileMetadata.Parents = new List<string>() { lfolderID };

            }


            var request = service.Files.Create(fileMetadata, stream, typefile);
            // Only the id is requested in the response, which is all this method returns.
            request.Fields = "id";
            request.ProgressChanged += Upload_ProgressChanged;
            request.ResponseReceived += Upload_ResponseReceived;
            // lastoperationOK is reset before the upload and read after it. The method itself
            // never sets it to true; that is left to the handlers attached above. The
            // IUploadProgress result is not inspected.
            lastoperationOK = false;
            Google.Apis.Upload.IUploadProgress rslt = request.Upload();
            // The stream is closed only after Upload has returned, since the upload reads from it
            // until then.
            stream.Close();
            if (lastoperationOK)
            {
                var file = request.ResponseBody;
                return file.Id;
            }
            return "";

        }









        #endregion
    }



}
