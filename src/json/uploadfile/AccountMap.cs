namespace PaymentOnlineAPI.json.uploadfile
{
    /// <summary>
    /// Pairs an account number with its IBAN in ConfigV2.
    /// </summary>
    public class AccountMap
    {
        public string account { get; set; }
        public string iban { get; set; }
    }
}
