using System;
using System.Collections.Generic;
using System.Globalization;

namespace QRPlatbaSK
{
    /// <summary>
    /// One payment order of a PAY by square document.
    /// </summary>
    public class Payment
    {
        public decimal Amount { get; set; }
        public string CurrencyCode { get; set; }
        public DateTime PaymentDueDate { get; set; }
        public string VariableSymbol { get; set; }
        public string ConstantSymbol { get; set; }
        public string SpecificSymbol { get; set; }
        public string PaymentNote { get; set; }
        public List<BankAccount> BankAccounts { get; } = new List<BankAccount>();
        public string BeneficiaryName { get; set; }
        public string BeneficiaryAddressLine1 { get; set; }
        public string BeneficiaryAddressLine2 { get; set; }

        /// <summary>
        /// The payment's fields in the order of the PAY by square data model (version 1.1.0).
        /// </summary>
        internal IEnumerable<string> Fields()
        {
            yield return "1"; // PaymentOptions: payment order
            // Invariant culture keeps the decimal point as ".". Decimal keeps its scale, so 12.50m
            // is written "12.50", not "12.5".
            yield return Amount.ToString(CultureInfo.InvariantCulture);
            yield return CurrencyCode;
            // Eight digits with no separators. The time of day is dropped.
            yield return PaymentDueDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            yield return VariableSymbol;
            yield return ConstantSymbol;
            yield return SpecificSymbol;
            // Always empty, but still yielded so that the later fields keep their positions.
            yield return ""; // OriginatorsReferenceInformation
            yield return PaymentNote;
            // The count goes before the IBAN/BIC pairs so a reader knows how many follow. An empty
            // list writes "0" and no pairs.
            yield return BankAccounts.Count.ToString(CultureInfo.InvariantCulture);
            foreach (BankAccount account in BankAccounts)
            {
                yield return account.IBAN;
                yield return account.BIC;
            }
            yield return "0"; // no StandingOrderExt
            yield return "0"; // no DirectDebitExt
            yield return BeneficiaryName;
            yield return BeneficiaryAddressLine1;
            yield return BeneficiaryAddressLine2;
        }
    }
}
