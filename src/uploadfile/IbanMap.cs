namespace PaymentOnlineAPI.uploadfile
{
    /// <summary>
    /// Pairs an account or bankgiro number of the payment files with its IBAN.
    /// </summary>
    public class IbanMap
    {
        public IbanMap()
        {
        }

        public IbanMap(string account, string iban)
        {
            this.account = account;
            this.iban = iban;
        }

        public string account { get; set; }
        public string iban { get; set; }
    }
}
