/*
 * Builds calls to an IP PBX open API. Each method puts the access token, and any query values,
 * into an API path and passes it to Fayn_GetData, with an empty string or a JSON body as the
 * second argument, and returns the raw reply. Fayn_DeleteContact chains two calls: it searches the
 * contact book for the given text and deletes only when exactly one contact matches.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using Newtonsoft.Json;

namespace WeldeVan
{
    public partial class EvneliaGoogleAPIHelper
    {
        //IP PBX API

        public string Fayn_Ustredna() //ustredna
        {
            return Fayn_GetData("/openapi/v1.0/system/information?access_token=" + Fayn_token,"");
        }

        public string Fayn_TrunkList() //seznam linek
        {
            return Fayn_GetData("/openapi/v1.0/trunk/list?access_token=" + Fayn_token,"");
        }
        public string Fayn_OrganizationList() //oddělení
        {
            return Fayn_GetData("/openapi/v1.0/organization/list?access_token=" + Fayn_token,"");
        }


        public string Fayn_QueryPhoneBook(int page,string sort_by,bool ascorder)
        {
            // The JSON is built by hand, and sort_by is left out when it is null or empty. For
            // example, page 2, sort_by "name" and ascorder false give { "page" : 2, "sort_by" :
            // "name", "order_by" : "desc"}.
            string reqparams = "{ \"page\" : " + page.ToString() + (!String.IsNullOrEmpty(sort_by) ? ", \"sort_by\" : \"" + sort_by + "\"" : "") + ", \"order_by\" : \"" + (ascorder ? "asc" : "desc") + "\"}";

            return Fayn_GetData("/openapi/v1.0/phonebook/list?access_token=" + Fayn_token, reqparams);

        }

            public string Fayn_QueryContactBook(int page, string sort_by, bool ascorder)
        {
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);

            Newtonsoft.Json.JsonTextWriter jsonWriter = new Newtonsoft.Json.JsonTextWriter(sw);
            jsonWriter.Formatting = Newtonsoft.Json.Formatting.Indented;

            jsonWriter.WriteStartObject();
            // Unlike Fayn_QueryPhoneBook, page is handed over as text here.
            JsonWriteString(jsonWriter, "page", page.ToString());
            JsonWriteString(jsonWriter, "sort_by", sort_by);
            JsonWriteString(jsonWriter, "order_by", (ascorder == true ? "asc" : "desc"));
            jsonWriter.WriteEndObject();
            // Flushing makes sb hold the whole object before it is read below.
            jsonWriter.Flush();
            sw.Flush();

            return Fayn_GetData("/openapi/v1.0/company_contact/list?access_token=" + Fayn_token, sb.ToString());
        }


        public string Fayn_SearchContactBook(string searchstring)
        {

            // URL-encoding keeps spaces or a plus sign in a phone number from breaking the query
            // string.
            return Fayn_GetData("/openapi/v1.0/company_contact/search?search_value=" + HttpUtility.UrlEncode(searchstring) + "&access_token=" + Fayn_token,"");
        }


        public string Fayn_DeleteContact(string telefon)
        {
            //zjistit id kontaktu dle názvu nebo telefonu
            var result = Fayn_SearchContactBook(telefon);
            dynamic output = JsonConvert.DeserializeObject(result);
            int id;

            // A total_number other than 1, meaning no match or several matches, stops here without
            // deleting anything.
            if (output != null && output.total_number != 1)
            {
                return "<Error>Kontakt nenalezen</Error>";
            }
            else
            {
                id = output.data[0].id;
                result = Fayn_GetData("/openapi/v1.0/company_contact/delete?id=" + HttpUtility.UrlEncode(id.ToString()) + "&access_token=" + Fayn_token, "");
                output = JsonConvert.DeserializeObject(result);
                // An errcode of 0 counts as success, and any other reply is returned wrapped in an
                // Error element.
                if (output != null && output.errcode == 0)
                {
                    return "<Message>Kontakt úspěšně zrušen</Message>";
                }
                else
                {
                    return "<Error>" + result + "</Error>";
                }
            }
        }

    }
}
