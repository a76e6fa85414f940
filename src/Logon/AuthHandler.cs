using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;
using PaymentOnlineAPI.utils;

namespace PaymentOnlineAPI.Logon
{
    /// <summary>
    /// Gets and refreshes the OAuth2 token of the logged-on user; a refused or failed request is
    /// logged and leaves the handler unauthenticated, it never throws.
    /// </summary>
    public class AuthHandler
    {
        private Logger log;
        private String logonUrl;
        private bool useProxy;
        private HttpClient httpClient;
        private String refreshTokenValue;

        public AuthHandler(Logger log, String logonUrl, bool useProxy)
        {
            this.log = log;
            this.logonUrl = logonUrl;
            this.useProxy = useProxy;
            httpClient = CreateHttpClient();
        }

        public bool IsAuthenticated { get; private set; }
        public String Username { get; private set; }
        public String AccessToken { get; private set; }
        public DateTime Expires { get; private set; }

        /* Get a token for the user name and password */
        public bool Authenticate(String username, String password)
        {
            log.Trace("Authenticate user: " + username);
            if (requestToken(new Dictionary<String, String> { { "grant_type", "password" }, { "username", username }, { "password", password } }))
            {
                Username = username;
            }
            return IsAuthenticated;
        }

        /* Get a new token pair with the refresh token */
        public void refreshToken()
        {
            log.Trace("Refresh token");
            requestToken(new Dictionary<String, String> { { "grant_type", "refresh_token" }, { "refresh_token", refreshTokenValue } });
        }

        /// <summary>
        /// A client that goes through the system.net/defaultProxy proxy when the proxy flag is on,
        /// with the current token, refreshed first when it has expired.
        /// </summary>
        public HttpClient CreateAuthorizedClient()
        {
            if (Expires < DateTime.Now)
            {
                refreshToken();
            }
            HttpClient client = CreateHttpClient();
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", AccessToken);
            return client;
        }

        private HttpClient CreateHttpClient()
        {
            return useProxy ? new HttpClient(new HttpClientHandler { Proxy = WebRequest.DefaultWebProxy, UseProxy = true }) : new HttpClient();
        }

        private bool requestToken(Dictionary<String, String> form)
        {
            IsAuthenticated = false;
            try
            {
                HttpResponseMessage response = httpClient.PostAsync(logonUrl, new FormUrlEncodedContent(form)).Result;
                String jsonResponse = response.Content.ReadAsStringAsync().Result;
                if (!response.IsSuccessStatusCode)
                {
                    log.Trace("Token request refused - status code: " + response.StatusCode + ", response: " + jsonResponse);
                    return false;
                }
                TokenResponse token = new JavaScriptSerializer().Deserialize<TokenResponse>(jsonResponse);
                AccessToken = token.Access_Token;
                refreshTokenValue = token.Refresh_Token;
                Expires = DateTime.Now.AddSeconds(token.Expires_In);
                IsAuthenticated = true;
            }
            catch (Exception exc)
            {
                log.Trace("Token request failed: " + exc.Message);
            }
            return IsAuthenticated;
        }
    }
}
