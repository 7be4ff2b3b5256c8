/*
 * Requests an access token by POSTing the configured username and password as JSON to the
 * get_token endpoint and reading the whole reply. When errcode is "0", it keeps the access token
 * in fayn_token and writes the tokens and their computed expiry times to the INI file. The raw
 * response JSON is returned whether or not the call succeeded.
 */
using System;
using System.Data.SqlClient;
using System.Net;
using System.IO;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Dynamic;
using System.Net.Http;

namespace WeldeVan
{
    public partial class EvneliaGoogleAPIHelper
    {
        public string Fayn_CreateToken()
        {
            string outputJson;
            HttpWebRequest req;
            req = (HttpWebRequest)WebRequest.Create(fayn_url + @"/openapi/v1.0/get_token");
            req.KeepAlive = false;
            req.ProtocolVersion = HttpVersion.Version10;
            req.Method = "POST";
            req.ContentType = "application/json; charset=UTF-8";
            req.Accept = "application/json";
            req.UserAgent = "OpenAPI";

            string body = "";

            // Disposing the writer closes the request stream, so the body is fully sent before
            // GetResponse is called.
            using (StreamWriter streamWriter = new StreamWriter(req.GetRequestStream()))
            {
                body = @"{   ""username"" : """ + fayn_login + @""" ,""password"" : """ + fayn_password + @"""}";

                streamWriter.Write(body);
            }

            // GetResponse throws WebException on an HTTP error status, so the INI file is only
            // touched after a successful reply.
            HttpWebResponse response = (HttpWebResponse)req.GetResponse();

            using (var streamReader = new StreamReader(response.GetResponseStream()))
            {
                outputJson = streamReader.ReadToEnd();
            }
            dynamic responseObj = JsonConvert.DeserializeObject(outputJson);
            if (responseObj.errcode == "0")
            {
                WritePrivateProfileString("Fayn", "token", "access", fayn_inifile);
                string input = responseObj.access_token;
                fayn_token = input;
                WritePrivateProfileString("Fayn", "access_token", input, fayn_inifile);
                input = responseObj.access_token_expire_time;
                DateTime dateTime = DateTime.Now;
                // The expiry is stored 3 seconds early: "7200" gives now plus 7197 seconds.
                // Non-numeric text makes int.Parse throw.
                dateTime = dateTime.AddSeconds(checked(int.Parse(input) - 3));
                // DateTime.ToString uses the current culture's format.
                input = dateTime.ToString();
                WritePrivateProfileString("Fayn", "access_token_expire_time", input, fayn_inifile);
                input = responseObj.refresh_token;
                WritePrivateProfileString("Fayn", "refresh_token", input, fayn_inifile);
                input = responseObj.refresh_token_expire_time;
                dateTime = DateTime.Now;
                // The refresh expiry gets no safety margin.
                dateTime = dateTime.AddSeconds(int.Parse(input));
                input = dateTime.ToString();
                WritePrivateProfileString("Fayn", "refresh_token_expire_time", input, fayn_inifile);

            }
            return outputJson;
        }
    }
}
