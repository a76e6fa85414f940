/*
 * Implements the COM-visible payment client. Init reads host and proxy settings and builds the
 * HTTP client and token handler; Logon authenticates through a dialog and loads the company
 * config; the other public methods list, upload, sign and download files through the
 * transformation API. Every request this class sends goes through one shared HttpClient, whose
 * bearer header is set after logon and renewed by CheckAuthorizationHeader when the token has
 * expired. Request failures are caught and reported as an error status, null or false, with
 * details kept in errorResponse for GetErrorResponse and GetErrorDialog. GetFiles fills the cache
 * that SignFile searches, and Init must run before the methods that log or check the token.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Web.Script.Serialization;

using System.Configuration;
using System.Net;
using PaymentOnlineAPI.utils;
using PaymentOnlineAPI.Sign;
using PaymentOnlineAPI.Logon;
using PaymentOnlineAPI.uploadfile;


using System.Net.Configuration;

using PaymentOnlineAPI.Settings;
using PaymentOnlineAPI.Certificate;

namespace PaymentOnlineAPI
{
    [Guid("9B463A5E-EC54-4022-A64E-B65D86A4C18D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PaymentOnlineAPI : IPaymentOnlineAPI_v1_0
    {
        /// <summary>
        /// Created in Init; calling a method that logs before Init fails on a null logger.
        /// </summary>
        private Logger log;
        private String locale;
        /// <summary>
        /// Base address for API calls, ending in a slash after readHostSettings, so request paths
        /// are appended directly, as in apiHost + "upload".
        /// </summary>
        private String apiHost;
        /// <summary>
        /// Token endpoint handed to AuthHandler and LogonDialog.
        /// </summary>
        private String apiHostLogon;
        /// <summary>
        /// Starts as an empty default and is replaced after a successful Logon and after the
        /// profile settings dialog; the certificate dialog receives whatever is held at that
        /// moment.
        /// </summary>
        private GetConfigResponse config = new GetConfigResponse();
        /// <summary>
        /// Empty until a successful Logon; passed to the sign dialog.
        /// </summary>
        private String username = "";
        /// <summary>
        /// Holds only the latest error: each failure overwrites it, and successful calls leave an
        /// earlier error in place, so callers should read it right after a failed call.
        /// </summary>
        private IErrorResponse errorResponse;
        /// <summary>
        /// One client is shared by all requests so the bearer header set on DefaultRequestHeaders
        /// applies to each; Init replaces it when a proxy is configured.
        /// </summary>
        private HttpClient httpClient = new HttpClient();
        /// <summary>
        /// Built in Init and replaced by the dialog's handler after a successful Logon;
        /// CheckAuthorizationHeader reads its expiry before each request.
        /// </summary>
        private AuthHandler authHandler;
        /// <summary>
        /// Filled by GetFiles and read by SignFile to find a file by reference; null until GetFiles
        /// has returned a list.
        /// </summary>
        private IFileList fileList;
        /// <summary>
        /// Used only to decode the upload preview; it is a single-byte encoding, so each byte
        /// becomes exactly one character and 100 bytes give a 100-character preview.
        /// </summary>
        private static String ENCODING = "ISO-8859-1";

        /// <summary>
        /// Host settings are read before the proxy and the AuthHandler are built, because the
        /// handler needs apiHostLogon.
        /// </summary>
        public void Init(String LogFile)
        {
            log = new Logger(LogFile, "TaldatoPaymentOnlineAPI");
            log.Trace("Initiate paymanOnlineAPI - version: 1.6");

            SetUILanguage();

            readHostSettings();

            // With a proxy, the client from the field initializer is discarded and a new one is
            // built from the system.net/defaultProxy section of the application config.
            if (useProxy())
            {
                log.Trace("Load proxy settings");

                // Creating an HttpClient with the proxy settings that already exist .net.
                bool bypassOnLocal = false;
                DefaultProxySection proxySection = (DefaultProxySection)ConfigurationManager.GetSection("system.net/defaultProxy");
                // Any value other than True, including an unset one, leaves bypassOnLocal false.
                if (proxySection.Proxy.BypassOnLocal == ProxyElement.BypassOnLocalValues.True)
                {
                    bypassOnLocal = true;
                }
                log.Trace("BypassOnLocal: " + bypassOnLocal);
                log.Trace("Proxyadress: " + proxySection.Proxy.ProxyAddress);

                WebProxy proxy = new WebProxy(proxySection.Proxy.ProxyAddress, bypassOnLocal);
                httpClient = new HttpClient(new HttpClientHandler
                {
                    Proxy = proxy,
                    UseProxy = true,
                    UseDefaultCredentials = proxySection.UseDefaultCredentials,
                    AllowAutoRedirect = true
                });

            }

            log.Trace("Logon url: " + apiHostLogon);
            log.Trace("API url: " + apiHost);

            // Gives CheckAuthorizationHeader a handler before any Logon; a successful Logon swaps
            // in the dialog's handler instead.
            authHandler = new AuthHandler(log, apiHostLogon, useProxy());   
        }

        /*
         * Check if we should use proxy or not from config file
         */ 
        private bool useProxy () {
            bool useProxyFlag = false;
            // A missing key or text that is not a boolean, such as "yes", fails TryParse and gives
            // false; "true" in any letter case gives true.
            bool success = Boolean.TryParse(ConfigurationManager.AppSettings["paymentOnlineUseProxy"], out useProxyFlag);
            if (success)
            {
                return useProxyFlag;
            }
            return false;
         }

        private void readHostSettings()
        {
            try
            {
                // A base value X becomes X/api/v1/paymenttransformation/. A missing key reads as
                // null, and null plus text is just the text, so the result is the bare path rather
                // than an exception.
                apiHost = ConfigurationManager.AppSettings["paymentOnlineAPI"];
                apiHost += "/api/v1/paymenttransformation/";
                apiHostLogon = ConfigurationManager.AppSettings["paymentOnlineLogon"];
                apiHostLogon += "/oauth2/token";
            }
            catch (ConfigurationErrorsException)
            {
            }
        }

        private void SetUILanguage()
        {
            locale = "";   
        }

        /// <summary>
        /// Called by Logon and after the profile settings dialog, both with the same fixed id; the
        /// parsed result becomes the cached config.
        /// </summary>
        private GetConfigResponse GetCompanyConfig(String companyId)
        {
            log.Trace("GetCompanyConfig()");

            CheckAuthorizationHeader();
            GetConfigResponse configResponse = new GetConfigResponse();
            JavaScriptSerializer jss = new JavaScriptSerializer();

            // Blocks on .Result; a non-success status or a failed request returns an empty config
            // instead of throwing.
            try
            {
                HttpResponseMessage response = httpClient.GetAsync(apiHost + "config/company?companyId=" + companyId).Result;
                if (response.IsSuccessStatusCode)
                {

                    String jsonResponse = response.Content.ReadAsStringAsync().Result;

                    log.Trace("Response: " + jsonResponse);
                    configResponse = jss.Deserialize<GetConfigResponse>(jsonResponse);
                    return configResponse;
                }
            }
            catch (Exception exc)
            {
                // A body that fails to parse also lands here, so it is reported as NO_CONNECTION
                // as well.
                createErrorResponse("NO_CONNECTION", "Can not connect to API: " + exc.Message);
            }
            return configResponse;
        }


        /// <summary>
        /// Returns the signed-in username, or an empty string when the dialog closes without
        /// authentication.
        /// </summary>
        public String Logon()
        {
            log.Trace("Logon");

            LogonDialog logon = new LogonDialog(log, apiHostLogon, useProxy());
            logon.ShowDialog();


            // The dialog's own handler is tested, so a failed logon leaves the existing
            // authHandler and bearer header untouched.
            if (logon.authHandler.IsAuthenticated)
            {
                authHandler = logon.authHandler;
                // Set before fetching the config so that request carries the new token.
                UpdateAuthorizationHeader();

                log.Trace("User authenticated, token expires: " + authHandler.Expires);


                /* Get company config after login */
                config = GetCompanyConfig("1002");


                username = authHandler.Username;
            }
            else
            {
                username = "";
            }

            return username;
        }

        public IFetchableFilesResponse FetchableFiles(String companyId, String fileType, Int32 numberOfDays)
        {
            log.Trace("FetchableFiles - companyId=" + companyId + ", file type=" + fileType + ", days=" + numberOfDays);
            CheckAuthorizationHeader();

            log.Trace("Headers: " + headersForLog());
            String jsonResponse = "";
            JavaScriptSerializer jss = new JavaScriptSerializer();

            try
            {
                log.Trace("URL: " + apiHost + "fetchableFiles?companyId=" + companyId + "&fileType=" + fileType + "&days=" + numberOfDays);
                HttpResponseMessage response
                    = httpClient.GetAsync(apiHost + "fetchableFiles?companyId=" + companyId + "&fileType=" + fileType + "&days=" + numberOfDays).Result;
                if (response.IsSuccessStatusCode)
                {
                    log.Trace("Read response from fetchableFiles list");

                    jsonResponse = response.Content.ReadAsStringAsync().Result;

                    IFetchableFilesResponse fetchableFilesResponse = jss.Deserialize<FetchableFilesResponse>(jsonResponse);

                    // A success status can still carry a non-ok body; the same JSON is then parsed
                    // again as an ErrorResponse, and the parsed response is returned either way.
                    if (!fetchableFilesResponse.IsOk())
                    {
                        errorResponse = jss.Deserialize<ErrorResponse>(jsonResponse);
                    }


                    return fetchableFilesResponse;
                }
                else
                {
                    // Both failure paths return a fresh response with Status "error", so callers
                    // always get a non-null object, and record the reason under
                    // FAILED_FETCHABLE_FILES.
                    createErrorResponse("FAILED_FETCHABLE_FILES", "Failed connecting to api - status code: " + response.StatusCode);
                    IFetchableFilesResponse fetchableFilesResponse = new FetchableFilesResponse();
                    fetchableFilesResponse.Status = "error";
                    return fetchableFilesResponse;
                }
            }
            catch (System.Exception exc)
            {
                createErrorResponse("FAILED_FETCHABLE_FILES", "Can not connect to API: " + exc.Message);
                IFetchableFilesResponse fetchableFilesResponse = new FetchableFilesResponse();
                fetchableFilesResponse.Status = "error";
                return fetchableFilesResponse;
            }
        }

        /// <summary>
        /// Returns the file list, or null on any failure with the reason in errorResponse. A
        /// failure before the list is parsed leaves the previous cache in fileList.
        /// </summary>
        public IFileList GetFiles(String companyId, String category, String status, Int32 numberOfDays, Boolean additionalInfo) {
            log.Trace("GetFiles - companyId=" + companyId + ", category=" + category + ", status=" + status +
                ", days=" + numberOfDays + ", additionalInfo=" + additionalInfo);
            CheckAuthorizationHeader();

            log.Trace("Headers: " + headersForLog());
            String jsonResponse = "";
            JavaScriptSerializer jss = new JavaScriptSerializer();

            try
            {
                
                String url = apiHost + "file?companyId=" + companyId + "&category=" + category + "&status=" + status + 
                    "&days=" + numberOfDays + "&additionalInfo=" + additionalInfo;
                log.Trace("URL: " + url);
                HttpResponseMessage response
                    = httpClient.GetAsync(url).Result;
                if (response.IsSuccessStatusCode)
                {
                    log.Trace("Read response from GetFiles list");

                    jsonResponse = response.Content.ReadAsStringAsync().Result;

                    
                    
                    try
                    {
                        IFileList fileResponse = jss.Deserialize<FileList>(jsonResponse);

                        // fileList and fileResponse are the same object, so the rewrites made
                        // through fileList below also change the returned list; the cache is set
                        // before the loop, so it keeps the new list even if the loop throws and
                        // null is returned.
                        fileList = fileResponse;
                        for (int i = 0; i < fileResponse.Count; i++)
                        {
                            // Only entries that failed processing get their messages rewritten
                            // into Swedish; a null status or message throws and falls to the catch
                            // below, so the method returns null.
                            if (fileResponse.GetFileAt(i).status.Equals("FILE_FAILED_PROCESSING"))
                            {
                                String translatedText = fileList.GetFileAt(i).statusMessage;
                                // Example: "Account X is missing in settings" becomes
                                // "Konto/bg-nummer X saknas i inställningarna". A text holding
                                // both words without the exact phrase "is missing in settings"
                                // only gets "Account" replaced.
                                if (translatedText.Contains("Account") && translatedText.Contains("is missing"))
                                {
                                    fileList.GetFileAt(i).statusMessage = translatedText.Replace("Account", "Konto/bg-nummer").Replace("is missing in settings", "saknas i inställningarna");
                                }
                                else if (translatedText.Contains("Credit with missing debit(s)"))
                                {
                                    fileList.GetFileAt(i).statusMessage = "Filen innehåller en kredit som inte kan matchas mot nån betalning";
                                }
                                else if (translatedText.Contains("Transactions not in EUR"))
                                {
                                    fileList.GetFileAt(i).statusMessage = "Filen får bara innehålla betalningar i EUR";
                                }
                                else if (translatedText.Contains("Failed to filter source"))
                                {
                                    fileList.GetFileAt(i).statusMessage = "Okänt filformat";
                                } else
                                {
                                    // Messages matching none of the known texts are cleared to an
                                    // empty string.
                                    fileList.GetFileAt(i).statusMessage = "";
                                }
                            }
                        }

                        return fileResponse;
                    } catch (Exception exc)
                    {
                        log.Trace("Failed to get files: " + exc.Message);
                        // If the body is not an ErrorResponse either, this throws and the outer
                        // catch reports it as a connection failure.
                        errorResponse = jss.Deserialize<ErrorResponse>(jsonResponse);
                    }
                    
                    return null;
                }
                else
                {
                    // The FAILED_FETCHABLE_FILES error type is reused for this call.
                    createErrorResponse("FAILED_FETCHABLE_FILES", "Failed connecting to api - status code: " + response.StatusCode);
                    return null;
                }
            }
            catch (System.Exception exc)
            {
                createErrorResponse("FAILED_FETCHABLE_FILES", "Can not connect to API: " + exc.Message);
                return null;
            }
        }


        /// <summary>
        /// Replaces, rather than adds to, any earlier error; the timestamp is local time, and the
        /// error is also logged.
        /// </summary>
        private void createErrorResponse(String statusCode, String message)
        {
            log.Trace("Create error response: " + statusCode + ": " + message);
            errorResponse = new ErrorResponse();
            errorResponse.Status = "error";
            errorResponse.Timestamp = DateTime.Now;
            errorResponse.ErrorType = statusCode;
            errorResponse.ErrorMessage = message;
        }

        /// <summary>
        /// fileName is the path read from disk, while originalFilename is only the name sent with
        /// the uploaded part; encoding goes to the server in the JSON part and is not used to read
        /// the file.
        /// </summary>
        public IUploadFileResponse UploadFile(String originalFilename, String fileName, String fileFormat, String companyId, String encoding)
        {
            log.Trace("Upload file - file name=" + fileName + "companyId=" + companyId + ", file format: " + fileFormat);

            String jsonResponse = "";
            String errorText = "";
            byte[] fileData = null;
            try
            {
                fileData = System.IO.File.ReadAllBytes(fileName);
                // Reads at most 100 bytes, so short files still work.
                errorText = Encoding.GetEncoding(ENCODING).GetString(fileData, 0, Math.Min(100, fileData.Length)); //Get first bytes for error check
            }
            catch (Exception exc)
            {
                log.Trace("Failed to open file: " + fileName + " \r\n" + exc.StackTrace);
                IUploadFileResponse uploadFileResponse = new UploadFileResponse();
                uploadFileResponse.Status = "error";
                createErrorResponse("FILE_READ_FAILED", "Failed to open file: " + exc.Message);
                return uploadFileResponse;
            }

            // The preview is only logged and does not affect the request.
            log.Trace("Files first 100 characters: " + errorText);

            JavaScriptSerializer serializer = new JavaScriptSerializer();
            UploadFileRequest ufr = new UploadFileRequest();
            ufr.companyid = companyId;
            ufr.encoding = encoding;
            String fileRequestJson = serializer.Serialize(ufr);

            // The server receives two parts: "json" with the company id and encoding, and
            // "fileData" with the raw bytes under originalFilename.
            MultipartFormDataContent form = new MultipartFormDataContent();
            form.Add(new StringContent(fileRequestJson), "json");
            form.Add(new ByteArrayContent(fileData), "fileData", originalFilename);

            // The token is checked after the file is read and just before the post, so an
            // unreadable file returns before any token refresh.
            CheckAuthorizationHeader();

            try
            {
                HttpResponseMessage response = httpClient.PostAsync(apiHost + "upload", form).Result;
                if (response.IsSuccessStatusCode)
                {
                    log.Trace("Read response");
                    jsonResponse = response.Content.ReadAsStringAsync().Result;
                    log.Trace("postRequest - Response: " + jsonResponse);

                    IUploadFileResponse uploadFileResponse
                        = serializer.Deserialize<UploadFileResponse>(jsonResponse);

                    log.Trace("Status: " + uploadFileResponse.Status);
                    // IsOk needs a non-null status; a body without one throws, and the catch below
                    // reports it as NO_CONNECTION.
                    if (!uploadFileResponse.IsOk())
                    {
                        errorResponse = serializer.Deserialize<ErrorResponse>(jsonResponse);
                    }

                    return uploadFileResponse;
                }
                else
                {
                    IUploadFileResponse uploadFileResponse = new UploadFileResponse();
                    uploadFileResponse.Status = "error";
                    // This branch and the catch below set errorResponse inline rather than through
                    // createErrorResponse, so these failures are not written to the log.
                    errorResponse = new ErrorResponse();
                    errorResponse.Status = "error";
                    errorResponse.Timestamp = DateTime.Now;
                    errorResponse.ErrorType = "INVALID_STATUS";
                    errorResponse.ErrorMessage = "Invalid status from payment service";

                    return uploadFileResponse;
                }
            }
            catch (Exception exc)
            {
                IUploadFileResponse uploadFileResponse = new UploadFileResponse();
                uploadFileResponse.Status = "error";
                errorResponse = new ErrorResponse();
                errorResponse.Status = "error";
                errorResponse.Timestamp = DateTime.Now;
                errorResponse.ErrorType = "NO_CONNECTION";
                errorResponse.ErrorMessage = "Failed to connect to payment online service: " + exc.Message;

                return uploadFileResponse;
            }
        }

        /// <summary>
        /// The user confirms and enters a password in a dialog before the sign request is posted;
        /// the file found in the cached list is only shown in the dialog, while the request
        /// identifies the file by reference alone.
        /// </summary>
        public ISignFileResponse SignFile(String companyId, String fileReference)
        {
            log.Trace("Sign file with reference: " + fileReference);
            CheckAuthorizationHeader();

            IFile file = null;
            // No break, so if references repeat, the last matching file wins; file stays null when
            // nothing matches or there is no list yet.
            for (int i = 0; fileList != null && i < fileList.Count; i++)
            {
                // String == compares contents, so any file whose reference has the same text
                // matches.
                if (fileList.GetFileAt(i).reference == fileReference)
                {
                    file = fileList.GetFileAt(i);
                }
            }

            SignDialog signDialog = new SignDialog(username, file);
            signDialog.ShowDialog();

            if (signDialog.DoSign)
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                SignFileRequest signFileRequest = new SignFileRequest();
                signFileRequest.companyId = companyId;
                signFileRequest.reference = fileReference;
                signFileRequest.credentials = new Credentials();
                // Only the password from the dialog is sent; the user field is left empty.
                signFileRequest.credentials.user = "";
                signFileRequest.credentials.password = signDialog.Password;

                String signRequestJson = serializer.Serialize(signFileRequest);
                StringContent content = new StringContent(signRequestJson, System.Text.Encoding.UTF8, "application/json");

                String jsonResponse = "";
                try
                {
                    HttpResponseMessage response = httpClient.PostAsync(apiHost + "sign", content).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        log.Trace("Read response");
                        jsonResponse = response.Content.ReadAsStringAsync().Result;
                        log.Trace("postRequest - Response: " + jsonResponse);

                        ISignFileResponse signFileResponse
                            = serializer.Deserialize<SignFileResponse>(jsonResponse);

                        log.Trace("Status: " + signFileResponse.Status);
                        if (!signFileResponse.IsOk())
                        {
                            errorResponse = serializer.Deserialize<ErrorResponse>(jsonResponse);
                        }

                        return signFileResponse;
                    }
                    else
                    {
                        ISignFileResponse signFileResponse = new SignFileResponse();
                        signFileResponse.Status = "error";
                        errorResponse = new ErrorResponse();
                        errorResponse.Status = "error";
                        errorResponse.Timestamp = DateTime.Now;
                        errorResponse.ErrorType = "INVALID_STATUS";
                        errorResponse.ErrorMessage = "Invalid status from payment service";

                        return signFileResponse;
                    }
                }
                catch (Exception exc)
                {
                    ISignFileResponse signFileResponse = new SignFileResponse();
                    signFileResponse.Status = "error";
                    errorResponse = new ErrorResponse();
                    errorResponse.Status = "error";
                    errorResponse.Timestamp = DateTime.Now;
                    errorResponse.ErrorType = "NO_CONNECTION";
                    errorResponse.ErrorMessage = "Failed to connect to payment online service, path SIGN: " + exc.Message;

                    return signFileResponse;
                }
            } else
            {
                // Cancelling returns SIGN_ABORTED without touching errorResponse, so an earlier
                // error stays readable.
                ISignFileResponse signFileResponse = new SignFileResponse();
                signFileResponse.Status = "SIGN_ABORTED";
                return signFileResponse;
            }
        }



        /// <summary>
        /// Writes the body of the getfile response to newFileName and returns true only when
        /// writing and flushing succeeded; a non-success status returns false with no error
        /// recorded.
        /// </summary>
        public bool GetFile(String companyId, String filetype, String fileReference, String newFileName)
        {
            bool res = false;
            log.Trace("Get File - Reference: " + fileReference + ", new filename: " + newFileName);
            CheckAuthorizationHeader();

            try
            {
                HttpResponseMessage response
                                  = httpClient.GetAsync(apiHost + "getfile?companyId=" + companyId + "&fileType=" + filetype + "&reference=" + fileReference).Result;
                if (response.IsSuccessStatusCode)
                {
                    String jsonResponse = response.Content.ReadAsStringAsync().Result;
                    log.Trace("Filedata: " + jsonResponse);

                    // FileMode.Create overwrites an existing file. A failure opening it is outside
                    // the inner try, so the outer catch records it and false is returned.
                    FileStream fs = new FileStream(newFileName, FileMode.Create);
                    // StreamWriter defaults to UTF-8, so the text is saved as UTF-8 whatever
                    // encoding the server used.
                    StreamWriter sw = new StreamWriter(fs);
                    try
                    {
                        sw.Write(jsonResponse);
                        sw.Flush();
                        res = true;
                    }
                    catch (IOException e)
                    {
                        log.Trace("PaymentOnlineAPI::GetFile() - IOException e: " + e.StackTrace);
                        createErrorResponse("FETCH_FILE_FAILED", "Failed to save fetched file: " + e.Message);
                        res = false;
                    }
                    catch (Exception e)
                    {
                        log.Trace("PaymentOnlineAPI::GetFile() - Exception e: " + e.StackTrace);
                        createErrorResponse("FETCH_FILE_FAILED", "Exception during fetching file: " + e.Message);
                        res = false;
                    }
                    finally
                    {
                        // Closing the stream releases the file even when writing failed; on
                        // success the writer was already flushed above.
                        fs.Close();
                    }
                }
            }
            catch (Exception exc)
            {
                log.Trace("PaymentOnlineAPI::GetFile() - Exception exc: " + exc.StackTrace);
                createErrorResponse("FETCH_FILE_FAILED", "Exception during fetching file: " + exc.Message);
            }

            return res;
        }


        /// <summary>
        /// Null until the first failure, then the latest recorded error.
        /// </summary>
        public IErrorResponse GetErrorResponse()
        {
            return errorResponse;
        }

        public void ShowPaymentOnlineProfileSettingsGui()
        {
            // Show opens the form modally, so the config refresh below runs only after the user
            // closes it.
            PaymentOnlineProfileSettings settings = new PaymentOnlineProfileSettings(log, apiHost, authHandler);
            settings.Show();

            /* Get new config */
            config = GetCompanyConfig("1002");
        }

        public void ShowPaymentOnlineCertificateGui()
        {
            // Receives the cached config, which is still the empty default if Logon never
            // succeeded and the settings dialog was never opened.
            CertificateDialog certificateDialog = new CertificateDialog(log, apiHost, authHandler, "1002", config);
            certificateDialog.ShowDialog();
        }

        /// <summary>
        /// Call only after a failure has been recorded: errorResponse is null before that, and its
        /// fields are read here.
        /// </summary>
        public IErrorDialog GetErrorDialog()
        {
            IErrorDialog errorDialog = new ErrorDialog();
            errorDialog.Init("Felmeddelande för kunden", errorResponse.Timestamp.ToString(), errorResponse.ErrorType, errorResponse.ErrorMessage);

            return errorDialog;
        }

        /* Get new accesstoken */
        private void UpdateAuthorizationHeader()
        {
            // Applies to every later request on this client until it is replaced.
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", authHandler.AccessToken);
        }

        /* Check if accesstoken has expired */
        private void CheckAuthorizationHeader()
        {
            // Runs before each request; an expired token is refreshed and the header rewritten,
            // otherwise the current header is reused as it is.
            if (authHandler.Expires < DateTime.Now)
            {
                log.Trace("AccessToken has expired, fetch new token");
                authHandler.refreshToken();

                UpdateAuthorizationHeader();
            }

        }

        /* Request headers for the log, without the access token */
        private String headersForLog()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<String, IEnumerable<String>> header in httpClient.DefaultRequestHeaders)
            {
                sb.Append(header.Key).Append(": ");
                // Example lines: "Authorization: ***", and a header with several values such as
                // "Accept: a, b", each ending in CRLF.
                if (header.Key.Equals("Authorization", StringComparison.OrdinalIgnoreCase))
                {
                    sb.Append("***");
                }
                else
                {
                    sb.Append(String.Join(", ", header.Value));
                }
                sb.Append("\r\n");
            }
            return sb.ToString();
        }
    }
}
