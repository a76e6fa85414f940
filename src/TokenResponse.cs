/*
 * Holds an access token reply: the token and its type, scope, refresh token and lifetime in
 * Expires_In.
 */
namespace PaymentOnlineAPI
{
    public class TokenResponse
    {
        public string Scope { get; set; }
        public string Access_Token { get; set; }
        public string Token_Type { get; set; }
        public long Expires_In { get; set; }
        public string Refresh_Token { get; set; }
    }
}
