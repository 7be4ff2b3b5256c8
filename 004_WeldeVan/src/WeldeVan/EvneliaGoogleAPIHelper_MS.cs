using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using Newtonsoft.Json.Linq;

namespace WeldeVan

{
    public partial class EvneliaGoogleAPIHelper
    {

        /// <summary>
        /// Order status lookup. Each filter is appended only when non-empty, so with all three
        /// empty the request carries no filter. Values are escaped, so "A 1" becomes
        /// "&amp;order_id=A%201".
        /// </summary>
        public string MS_OrderStatusGet(string order_id, string recv_date, string change_date)
        {
            string parameter = "";

            if (!string.IsNullOrEmpty(order_id))
            {
                parameter += "&order_id=" + Uri.EscapeDataString(order_id);
            }
            if (!string.IsNullOrEmpty(recv_date))
            {
                parameter += "&recv_date=" + Uri.EscapeDataString(recv_date);
            }
            if (!string.IsNullOrEmpty(change_date))
            {
                parameter += "&change_date=" + Uri.EscapeDataString(change_date);
            }

            HttpWebResponse response;
            // Only request creation and the connection sit inside the try. A failure there returns
            // an <Errors> document instead of throwing, so callers have to check the root element
            // name.
            try
            {
	            var request =  MS_Request("mailstage/orderStatus/get", parameter);
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (Exception e)
            {
	            // The exception text is joined in as is, without XML escaping.
	            return @"<Errors><Error>Nepodařilo se připojit na web - "+e.ToString()+ "</Error></Errors>";
            }
            string jsonresult;
            using (var streamReader = new StreamReader(response.GetResponseStream()))
            {
                jsonresult = streamReader.ReadToEnd();
            }
            StringBuilder sb = new StringBuilder();
            using (var xml = XmlWriter.Create(sb))
            {
                xml.WriteStartDocument();
                xml.WriteStartElement("Answer");
	            // Parsing happens outside the try, so a body that is not a JSON array throws to
	            // the caller rather than producing <Errors>.
	            var json_o = JArray.Parse(jsonresult);
                xml.WriteStartElement("Objednavky");
	            // An empty array still yields a valid document with an empty Objednavky element.
	            foreach (var polozka in json_o)
	            {
		            xml.WriteStartElement("Objednavka");
		            WriteJsonToXmlString(polozka, xml, "order_id", "cobjed");
		            WriteJsonToXmlString(polozka, xml, "recv_date", "tprijata");
		            WriteJsonToXmlString(polozka, xml, "pack_date", "tzabalena");
		            WriteJsonToXmlString(polozka, xml, "send_date", "todeslana");
		            WriteJsonToXmlString(polozka, xml, "deli_date","tdorucena");
		            WriteJsonToXmlString(polozka, xml, "track_url", "curltrack");
		            xml.WriteEndElement();

	            }
                // Closes Objednavky and then Answer. Both are required before sb is read, or the
                // nesting would be unbalanced.
                xml.WriteEndElement();
                xml.WriteEndElement();
                // The builder is read only after the writer is disposed, so every buffered node
                // has reached sb.
                xml.Flush();
            }
            return sb.ToString();

        }
      
        /// <summary>
        /// Same request and mapping pattern as MS_OrderStatusGet, but filtered by a date range.
        /// Each response item becomes one Objednavka with status fields.
        /// </summary>
        public string MS_StatusGet(string order_id, string date_from, string date_to)
        {
            string parameter = "";

            if (!string.IsNullOrEmpty(order_id))
            {
                parameter += "&order_id=" + Uri.EscapeDataString(order_id);
            }
            if (!string.IsNullOrEmpty(date_from))
            {
                parameter += "&date_from=" + Uri.EscapeDataString(date_from);
            }
            if (!string.IsNullOrEmpty(date_to))
            {
                parameter += "&date_to=" + Uri.EscapeDataString(date_to);
            }

            HttpWebResponse response;
            try
            {
	            var request =  MS_Request("mailstage/status/get", parameter);
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (Exception e)
            {
	            return @"<Errors><Error>Nepodařilo se připojit na web - "+e.ToString()+ "</Error></Errors>";
            }
            string jsonresult;
            using (var streamReader = new StreamReader(response.GetResponseStream()))
            {
                jsonresult = streamReader.ReadToEnd();
            }
            StringBuilder sb = new StringBuilder();
            using (var xml = XmlWriter.Create(sb))
            {
                xml.WriteStartDocument();
                xml.WriteStartElement("Answer");
	            var json_o = JArray.Parse(jsonresult);
                xml.WriteStartElement("Objednavky");
	            foreach (var polozka in json_o)
	            {
		            xml.WriteStartElement("Objednavka");
		            WriteJsonToXmlString(polozka, xml, "order_id", "cobjed");
		            WriteJsonToXmlString(polozka, xml, "status_id", "cstatusid");
		            WriteJsonToXmlString(polozka, xml, "status_date", "cstatus_date");
		            WriteJsonToXmlString(polozka, xml, "status", "cstatus");
		            xml.WriteEndElement();

	            }
                xml.WriteEndElement();
                xml.WriteEndElement();
                xml.Flush();
            }
            return sb.ToString();

        }
      

        /// <summary>
        /// Stock query. The product and store filters are optional, while disp and lots are always
        /// sent.
        /// </summary>
        public string MS_Inventura(string ckod, string cskladid, bool lkdispozici, bool lvyrcisla)
		 {
			string parameter = "";
			if (!string.IsNullOrEmpty(ckod))
			{
				parameter += "&prod_id=" + Uri.EscapeDataString(ckod);
			}

			if (!string.IsNullOrEmpty(cskladid))
			{
				parameter += "&store_id=" + Uri.EscapeDataString(cskladid);
			}


			// Both flags go out as "1" or "0", so false is sent explicitly and never left out. For
			// example, true and false give "&disp=1&lots=0".
			parameter += "&disp=" + Uri.EscapeDataString(lkdispozici ? "1" : "0");
			parameter += "&lots=" + Uri.EscapeDataString(lvyrcisla ? "1" : "0");
			
			HttpWebResponse response;
			try
			{
				var request = MS_Request("mailstage/stock/get", parameter);
				response = (HttpWebResponse)request.GetResponse();
			}
			catch (Exception e)
			{
				return @"<Errors><Error>Nepodařilo se připojit na web - " + e.ToString() + "</Error></Errors>";
			}
			string jsonresult;
			using (var streamReader = new StreamReader(response.GetResponseStream()))
			{
				jsonresult = streamReader.ReadToEnd();
			}

			StringBuilder sb = new StringBuilder();
			using (var xml = XmlWriter.Create(sb))
			{
				xml.WriteStartDocument();
				xml.WriteStartElement("Answer");
				var json_o = JArray.Parse(jsonresult);
				xml.WriteStartElement("Inventura");
				foreach (var polozka in json_o)
				{
					xml.WriteStartElement("Polozka");

					WriteJsonToXmlString(polozka, xml, "prod_id", "ckod");
					WriteJsonToXmlString(polozka, xml, "store_id", "cskladid");
					WriteJsonToXmlString(polozka, xml, "qnty", "nmnozstvi");
					xml.WriteEndElement();


				}
				xml.WriteEndElement();
				xml.WriteEndElement();
				xml.Flush();
			}
			return sb.ToString();


		 }


		
		/// <summary>
		/// Stock movements. type is always sent, even when it is 0. msid, date and ctype are added
		/// only when non-empty.
		/// </summary>
		public string MS_Pohyby(string cdoklad, string cfromdate,  int type, string ctype)
		{
			
			string parameter = "";
			string jsonresult = "";
			if (!string.IsNullOrEmpty(cdoklad))
			{
				parameter += "&msid=" + Uri.EscapeDataString(cdoklad);
			}
			if (!string.IsNullOrEmpty(cfromdate))
			{
				parameter += "&date=" + Uri.EscapeDataString(cfromdate);
			}
			
			parameter += "&type=" + Uri.EscapeDataString(type.ToString());
			if (!string.IsNullOrEmpty(ctype))
			{
				parameter += "&ctype=" + Uri.EscapeDataString(ctype);
			}
			HttpWebResponse response;
			try
			{
				var request = MS_Request("mailstage/stockChange/get", parameter);
				response = (HttpWebResponse)request.GetResponse();
			}
			catch (Exception e)
			{
				return @"<Errors><Error>Nepodařilo se připojit na web - " + e.ToString() + "</Error></Errors>";
			}

			using (var streamReader = new StreamReader(response.GetResponseStream()))
			{
				jsonresult = streamReader.ReadToEnd();
			}
			StringBuilder sb = new StringBuilder();
			using (var xml = XmlWriter.Create(sb))
			{
				xml.WriteStartDocument();
				xml.WriteStartElement("Answer");
				// A body that is not a JSON array throws out of this method. Only connection
				// failures become <Errors>.
				var json_o = JArray.Parse(jsonresult);
				xml.WriteStartElement("Pohyby");
				foreach (var polozka in json_o)
				{
					// Each JSON item becomes one Pohyb, with elements written in the order of the
					// calls below.
					xml.WriteStartElement("Pohyb");

					WriteJsonToXmlString(polozka, xml, "iid", "ciid");
					WriteJsonToXmlString(polozka, xml, "prod_id", "ckod");
					WriteJsonToXmlString(polozka, xml, "date", "ddatum");
					WriteJsonToXmlString(polozka, xml, "store_id", "cskladid");
					WriteJsonToXmlString(polozka, xml, "qnty", "nmnozstvi");
					WriteJsonToXmlString(polozka, xml, "type", "npohyb");
					WriteJsonToXmlString(polozka, xml, "ctype", "ctype");
					WriteJsonToXmlString(polozka, xml, "man_date", "dmandate");
					WriteJsonToXmlString(polozka, xml, "ms_id", "msid");
					WriteJsonToXmlString(polozka, xml, "advice_id", "cdoklad");
					WriteJsonToXmlString(polozka, xml, "ctype_id", "ctype_id");
					WriteJsonToXmlString(polozka, xml, "cancel", "lstorno");
					WriteJsonToXmlString(polozka, xml, "advice_supp", "czapsal");

					xml.WriteEndElement();


				}
				xml.WriteEndElement();
				xml.WriteEndElement();
				xml.Flush();
			}
			return sb.ToString();
		}
	}
}
