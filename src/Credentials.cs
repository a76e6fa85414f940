/*
 * Pairs a user name with a password; SignFileRequest carries one.
 */
namespace PaymentOnlineAPI
{
    public class Credentials
    {
        public string user { get; set; }
        public string password { get; set; }
    }
}
