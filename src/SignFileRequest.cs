/*
 * Names a company's file by reference and carries the credentials used to sign it.
 */
namespace PaymentOnlineAPI
{
    public class SignFileRequest
    {
        public string companyId { get; set; }
        public string reference { get; set; }
        public Credentials credentials { get; set; }
    }
}
