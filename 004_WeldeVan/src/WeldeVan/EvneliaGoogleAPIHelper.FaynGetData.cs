/*
 * Obtains an access token for the Fayn service, caching it and a refresh token with their expiry
 * times in an INI file, and sends JSON requests to the service. Fayn_GetToken returns the stored
 * access token while its expiry time is still ahead. Otherwise, if the stored refresh token has
 * not expired, it posts that token to the refresh endpoint through Fayn_GetData and writes the new
 * tokens and expiry times back to the file. Any path that does not return a cached token ends in
 * Fayn_CreateToken. A token returned from the cache is also kept in fayn_token.
 */
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;

namespace WeldeVan
{
    public partial class EvneliaGoogleAPIHelper
    {
        public string Fayn_GetToken()
        {
            string authkey = "";

            if (File.Exists(fayn_inifile))
            {
                var sb = new System.Text.StringBuilder();
                // Capacity is passed as the buffer size on every read, so it limits the length of
                // each stored value read back.
                sb.Capacity = 200;

                GetPrivateProfileString("Fayn", "access_token_expire_time", "", sb, sb.Capacity, fayn_inifile);

                authkey = sb.ToString();

                if (!string.IsNullOrEmpty(authkey))
                {
                    // DateTime.Parse throws if the stored text is not a date. Expiry times are
                    // written with DateTime.ToString, so reading them back depends on the same
                    // culture settings.
                    DateTime fecha = DateTime.Parse(authkey);
                    // An empty access_token here also falls through to Fayn_CreateToken.
                    if (fecha > DateTime.Now)
                    {
                        GetPrivateProfileString("Fayn", "access_token", "", sb, sb.Capacity, fayn_inifile);
                        authkey = sb.ToString();
                        if (!string.IsNullOrEmpty(authkey))
                        {
                            fayn_token = authkey;
                            return authkey;
                        }
                    }
                    else
                    {
                        GetPrivateProfileString("Fayn", "refresh_token_expire_time", "", sb, sb.Capacity, fayn_inifile);
                        authkey = sb.ToString();
                        if (!string.IsNullOrEmpty(authkey))
                        {
                            fecha = DateTime.Parse(authkey);
                            if (fecha > DateTime.Now)
                            {
                                GetPrivateProfileString("Fayn", "refresh_token", "", sb, sb.Capacity, fayn_inifile);
                                authkey = sb.ToString();
                                if (!string.IsNullOrEmpty(authkey))
                                {
                                    // The body is a one-field JSON object built by string
                                    // concatenation.
                                    string json = "{ \"refresh_token\" : \"" + authkey + "\" }";
                                    string returndata = Fayn_GetData("/openapi/v1.0/refresh_token", json);
                                    dynamic oRespuesta = JsonConvert.DeserializeObject(returndata);

                                    // errcode is compared as the string "0". Any other value
                                    // leaves the INI file unchanged.
                                    if (oRespuesta.errcode == "0")
                                    {
                                        fayn_token = oRespuesta.access_token;
                                        WritePrivateProfileString("Fayn", "token", "refresh", fayn_inifile);
                                        WritePrivateProfileString("Fayn", "access_token", (string)oRespuesta.access_token, fayn_inifile);
                                        // Three seconds are subtracted from the access token
                                        // lifetime. For example, a reported 7200 gives an expiry
                                        // 7197 seconds from now, so the token counts as expired
                                        // slightly early. The refresh token expiry gets no such
                                        // margin.
                                        WritePrivateProfileString("Fayn", "access_token_expire_time", DateTime.Now.AddSeconds(int.Parse((string)oRespuesta.access_token_expire_time) - 3).ToString(), fayn_inifile);
                                        WritePrivateProfileString("Fayn", "refresh_token", (string)oRespuesta.refresh_token, fayn_inifile);
                                        WritePrivateProfileString("Fayn", "refresh_token_expire_time", DateTime.Now.AddSeconds(int.Parse((string)oRespuesta.refresh_token_expire_time)).ToString(), fayn_inifile);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached whenever no unexpired cached access token was returned above.
            return Fayn_CreateToken();
        }

        public string Fayn_GetData(string metodacomplete, string json)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(fayn_url + metodacomplete);
            // Each call uses a fresh HTTP/1.0 connection without keep-alive.
            request.KeepAlive = false;
            request.ProtocolVersion = HttpVersion.Version10;
            request.Method = "GET";
            request.ContentType = "application/json; charset=UTF-8";
            request.Accept = "application/json";
            request.UserAgent = "OpenAPI";

            // A non-empty body switches the method to POST and is written before the response is
            // requested. With null or empty json, a GET is sent.
            if (!string.IsNullOrEmpty(json))
            {
                request.Method = "POST";
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }
            }

            // HttpWebRequest throws WebException for error status codes, so a body is returned
            // only for successful responses.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            string result;
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                result = reader.ReadToEnd();
            }
            return result;
        }
    }
}
