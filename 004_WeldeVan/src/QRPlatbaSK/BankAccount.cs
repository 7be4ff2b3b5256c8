namespace QRPlatbaSK
{
    public class BankAccount
    {
        public string IBAN { get; set; }
        public string BIC { get; set; }

        /// <summary>
        /// Stored as given. Nothing here checks the IBAN or BIC format.
        /// </summary>
        public BankAccount(string iban, string bic)
        {
            IBAN = iban;
            BIC = bic;
        }
    }
}
