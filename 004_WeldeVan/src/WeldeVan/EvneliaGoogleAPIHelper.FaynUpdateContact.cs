/*
 * Updates one contact in a remote contact book that is looked up by phone number, and returns
 * XML-style Message or Error strings. The search result is parsed as JSON, and the code goes on
 * only if exactly one contact matches. It stops early with a Message when the name, company and
 * mail already match. Otherwise it writes an indented JSON update body and posts it to the update
 * endpoint with Fayn_token, then checks the reply's errcode.
 */
using System;

using Newtonsoft.Json;

namespace WeldeVan {

    public partial class EvneliaGoogleAPIHelper {
    public string Fayn_UpdateContact(string telefon, string jmeno, string prijmeni, string company, string mail)
    {
        string json = Fayn_SearchContactBook(telefon);
        dynamic root = JsonConvert.DeserializeObject(json);
        // Zero or several matches both return the not-found error, so a phone number shared by
        // several contacts is never updated.
        if (root == null || root["total_number"] != 1) return "<Error>Kontakt nenalezen</Error>";
        int id = Convert.ToInt32(root["data"][0]["id"]);
        // contact_name is compared as trimmed surname, a space, then trimmed first name; for
        // example, prijmeni "B" and jmeno "A" must match "B A".
        if (root["data"][0]["contact_name"] == prijmeni.Trim() + " " + jmeno.Trim()) {
            if(root["data"][0]["company"] == company.Trim()){
                if(root["data"][0]["mail"] == mail.Trim()){
                    return "<Message>Kontaktní údaje jsou shodné</Message>";
                }
            }
        }
        

        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        System.IO.StringWriter sw = new System.IO.StringWriter(sb);

        using (Newtonsoft.Json.JsonTextWriter writer = new Newtonsoft.Json.JsonTextWriter(sw))
        {
            writer.Formatting = Newtonsoft.Json.Formatting.Indented;
            writer.WriteStartObject();

        // JSON Begin

            JsonWriteInteger(writer, "id", id);           
            // The fields are written untrimmed, although the comparison above trims them.
            JsonWriteString(writer, "first_name", jmeno);
            JsonWriteString(writer, "last_name", prijmeni);
            JsonWriteString(writer, "company", company);
            JsonWriteString(writer, "email", mail);     
            // number_list holds a single business_number entry carrying the searched phone number.
            writer.WritePropertyName("number_list");
            writer.WriteStartArray();
            writer.WriteStartObject();                      
            JsonWriteString(writer, "num_type", "business_number");
            JsonWriteString(writer, "number", telefon);
            writer.WriteEndObject();
            writer.WriteEndArray();
            
        // JSON End

            writer.WriteEndObject();
            writer.Flush();
        }
        sw.Flush();
        
        string json2 = Fayn_GetData("/openapi/v1.0/company_contact/update?access_token="+Fayn_token, sb.ToString());
    
        dynamic root2 = JsonConvert.DeserializeObject(json2);
        
        // Only errcode 0 counts as success; any other reply, or one that can't be parsed, is
        // returned raw inside Error.
        if (root2 != null && root2["errcode"] == 0)
        {
            return "<Message>Kontakt úspěšně aktualizován</Message>";
        }
        return "<Error>"+json2+"</Error>";
    }

    private static void JsonWriteString(JsonTextWriter w, string jsontag, string value)
    {
        w.WritePropertyName(jsontag);
        w.WriteValue(value);
    }

    private static void JsonWriteInteger(JsonTextWriter w, string jsontag, int value)
    {
        w.WritePropertyName(jsontag);
        w.WriteValue(value);
    }

    }
}
