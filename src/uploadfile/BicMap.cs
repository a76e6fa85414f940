namespace PaymentOnlineAPI.uploadfile
{
    /// <summary>
    /// Pairs an account IBAN with its bank's BIC.
    /// </summary>
    public class BicMap
    {
        public BicMap()
        {
        }

        public BicMap(string iban, string bic)
        {
            this.iban = iban;
            this.bic = bic;
        }

        public string iban { get; set; }
        public string bic { get; set; }
    }
}
