using System;
using System.IO;
using System.Net;
using QRPlatbaSK;

namespace WeldeVan
{
	public partial class EvneliaGoogleAPIHelper
	{
		/// <summary>
		/// cvariabil is used as both InvoiceID and VariableSymbol. The constant symbol is the
		/// decimal text of nkonstid, so 308 becomes "308". The BIC is null and the beneficiary
		/// fields are empty.
		/// </summary>
		public string GenerateQRPlatbaSK(string ciban, decimal ysaldo, string cmena, string cvariabil, string cnote, string cspecsymbdod, int nkonstid, DateTime dsplat)
		{
			string cbic = null;

			QRCodePlatbaSK qrPlatba = new QRCodePlatbaSK();
			qrPlatba.InvoiceID = cvariabil;

			QRPlatbaSK.Payment payment = new QRPlatbaSK.Payment
			{
				Amount = ysaldo,
				CurrencyCode = cmena,
				VariableSymbol = cvariabil,
				ConstantSymbol = nkonstid.ToString(),
				SpecificSymbol = cspecsymbdod,
				PaymentNote = cnote,
				BeneficiaryName = "",
				BeneficiaryAddressLine1 = "",
				BeneficiaryAddressLine2 = "",
				PaymentDueDate = dsplat,
			};
			payment.BankAccounts.Add(new BankAccount(ciban, cbic));
			qrPlatba.Payments.Add(payment);

					return qrPlatba.GeneratePay();
		}

		/// <summary>
		/// Resets process-wide ServicePointManager settings on each call. Success clears LastError.
		/// Failure stores the message in LastError and also returns it wrapped in &lt;Error&gt;.
		/// </summary>
		public string EvneliaStatniSprava_Download(string curl)
		{
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			ServicePointManager.Expect100Continue = true;
			ServicePointManager.DefaultConnectionLimit = 9999;

			string cresponse = "";
			try
			{
				LastError = "";
				WebRequest requestGet = WebRequest.Create(curl);
				requestGet.Method = "GET";
				HttpWebResponse responseGet = requestGet.GetResponse() as HttpWebResponse;
				using (StreamReader aStreamReader = new StreamReader(responseGet.GetResponseStream()))
				{
					cresponse = aStreamReader.ReadToEnd();
				}

				return cresponse;
			}
			catch (Exception ex)
			{
				LastError = ex.Message;
				return @"<Error>" + ex.Message + "</Error>";
			}

		}

	}

}
