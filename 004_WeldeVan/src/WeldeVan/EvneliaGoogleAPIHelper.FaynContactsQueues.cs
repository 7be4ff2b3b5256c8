/*
 * Adds a contact to the Fayn company address book and gives read access to its call queues by
 * building request paths that carry the shared Fayn_token and passing them to Fayn_GetData.
 * Fayn_AddContact first searches the address book by the first phone number and stops if any match
 * exists; otherwise it writes a JSON contact body and sends it to the create endpoint. Outcomes of
 * the add are returned as Error or Message string fragments rather than exceptions. The queue
 * methods return the raw response text unchanged.
 */
using System;
using System.Text;
using System.Xml;
using System.Web;
using System.Net.Http;

using ClosedXML.Excel;

using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Sheets.v4;
using Google.Apis.Services;
using Google.Apis.Download;
using Google.Apis.Util.Store;
using System.IO;
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Gmail.v1;
using static System.Net.Mime.MediaTypeNames;

using System.Security.Cryptography.X509Certificates;

using Google.Apis.Auth;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WeldeVan
{
    public partial class EvneliaGoogleAPIHelper
    {
        #region Fayn_QueueAPI

        //Přidá kontakt do firemního adresáře, pokud tam ještě není
        public string Fayn_AddContact(string telefon, string jmeno, string prijmeni, string company, string mail)
        {
            // A null or empty phone is rejected before any split or request, so no search and no
            // create call is made.
            if (string.IsNullOrEmpty(telefon))
            {
                return "<Error>Telefon je prázdný, nelze přidat kontakt</Error>";
            }
            // Only the first number in a comma- or semicolon-separated list is used for the
            // duplicate check, so a contact matching only a later number is still created.
            string hledanyTelefon = telefon.Split(',', ';')[0].Trim();

            string jsonForSearch = Fayn_SearchContactBook(hledanyTelefon);
            dynamic jsonObj = JsonConvert.DeserializeObject(jsonForSearch);

            //Kontrola jestli již kontakt nemáme v adresáři
            //Kontakt již máme v adresáři
            if (jsonObj != null && jsonObj.total_number > 0)
            {
                return "<Error>Kontakt již existuje. Nelze znovu přidat</Error>";
            }

            //Zpracování jsonu     
            StringBuilder createContactBookSB;
            StringWriter createContactBookSW;
            JsonTextWriter createContactBookWriter;

            //https://stackoverflow.com/questions/31303187/create-a-nested-json-and-send-it-via-rest-api
            createContactBookSB = new StringBuilder();
            createContactBookSW = new StringWriter(createContactBookSB);
            createContactBookWriter = new JsonTextWriter(createContactBookSW);
            createContactBookWriter.Formatting = Newtonsoft.Json.Formatting.Indented;
            createContactBookWriter.WriteStartObject();
            JsonWriteString(createContactBookWriter, "first_name", jmeno);
            JsonWriteString(createContactBookWriter, "last_name", prijmeni);
            JsonWriteString(createContactBookWriter, "company", company);
            JsonWriteString(createContactBookWriter, "email", mail);
            createContactBookWriter.WritePropertyName("number_list");
            createContactBookWriter.WriteStartArray();

            // Numbers are labelled by position: the first non-empty number gets business_number,
            // the second mobile_number, and so on in this order.
            string[] typyCisel = new string[] { "business_number",
                                                "mobile_number",
                                                "business_number2",
                                                "business_fax",
                                                "mobile_number2",
                                                "home_number",
                                                "home_number2",
                                                "home_fax",
                                                "other_number"};

            int IndexTypuCisla = 0;
            // Example: "777 111 222; 602333444," yields business_number 777111222 and
            // mobile_number 602333444, while the empty piece after the final comma is skipped and
            // does not use up a type.
            foreach (string tel in telefon.Split(',', ';'))
            {
                string vstupniTelefon = tel.Replace(" ", "").Trim();
                if (!string.IsNullOrEmpty(vstupniTelefon))
                {
                    createContactBookWriter.WriteStartObject();
                    JsonWriteString(createContactBookWriter, "num_type", typyCisel[IndexTypuCisla]);
                    JsonWriteString(createContactBookWriter, "number", vstupniTelefon);
                    createContactBookWriter.WriteEndObject();
                    IndexTypuCisla++;
                }
            }

            createContactBookWriter.WriteEndArray();
            createContactBookWriter.WriteEndObject();

            // Both writers are flushed so the builder holds the complete object before ToString is
            // called.
            createContactBookWriter.Flush();
            createContactBookSW.Flush();

            //publikace
            string response = Fayn_GetData($"/openapi/v1.0/company_contact/create?access_token={Fayn_token}", createContactBookSB.ToString());
            jsonObj = JsonConvert.DeserializeObject(response);

            //Správně vytvořen Message
            if (jsonObj != null && jsonObj.errcode == 0)
            {
                return "<Message>Kontakt úspěšně přidán</Message>";
            }

            return $"<Error>{response}</Error>";
        }

        //Vrací nám celý seznam front na volání včetně ID
        public string Fayn_QueueList()
        {
            return Fayn_GetData($"/openapi/v1.0/queue/list?access_token={Fayn_token}", "");
        }

        #region Vyhledání fronty ze jména

        //Vrací seznam zadaných jmen front na volání včetně ID
        public string Fayn_QueueSearch(string search)
        {
            // The search text is placed into the query string exactly as passed.
            return Fayn_GetData($"/openapi/v1.0/queue/search?search_value={search}&access_token={Fayn_token}", "");
        }

        #endregion

        #region Šířka fronty na hodnotu

        //Vrací šířku fronty od daného ID - je počet lidí před vámi
        public string Fayn_QueueWaitListByID(int id)
        {
            // The queue id goes into the call_status query, and the reply is returned without
            // parsing.
            return Fayn_GetData($"/openapi/v1.0/queue/call_status?id={id}&access_token={Fayn_token}", "");
        }

        #endregion

        #endregion
    }
}
