/*
 * Lets a user upload a signer's certificate file for the bank named in the company's saved payment
 * settings. The constructor takes the logger, the API base address, an AuthHandler that already
 * holds a token, the company id and the loaded config. If no settings are saved, it shows a
 * message and disables upload. Browse fills the path box. Upload posts a multipart form, holding
 * the JSON request and the file bytes, through a client from AuthHandler. Every outcome, including
 * an exception, ends as text in lblMessage.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using PaymentOnlineAPI.Logon;
using PaymentOnlineAPI.utils;

namespace PaymentOnlineAPI.Certificate
{
    /// <summary>
    /// Uploads a signer's certificate for the bank of the company's saved settings.
    /// </summary>
    public partial class CertificateDialog : Form
    {
        private Logger log;
        private String apiHost;
        private AuthHandler authHandler;
        private String companyId;
        /// <summary>
        /// A null config.config means the payment settings have not been saved yet.
        /// </summary>
        private GetConfigResponse config;

        public CertificateDialog(Logger log, String apiHost, AuthHandler authHandler, String companyId, GetConfigResponse config)
        {
            InitializeComponent();
            this.log = log;
            this.apiHost = apiHost;
            this.authHandler = authHandler;
            this.companyId = companyId;
            this.config = config;

            if (config.config == null)
            {
                lblMessage.Text = "Betalningsinställningarna måste sparas först.";
                // With the button disabled, its click handler cannot run, so the later read of
                // config.config.bank only happens when settings exist.
                btnUpload.Enabled = false;
            }
            else
            {
                lblBankValue.Text = config.config.bank;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtFile.Text = dialog.FileName;
                }
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            log.Trace("Upload certificate - signer id: " + txtSignerId.Text + ", file: " + txtFile.Text);
            // Both fields are required. If either is empty, only the message changes and nothing
            // is sent.
            if (txtSignerId.Text.Length == 0 || txtFile.Text.Length == 0)
            {
                lblMessage.Text = "Ange signerar-id och certifikatfil.";
                return;
            }

            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                UploadCertificateRequest request = new UploadCertificateRequest();
                request.companyId = companyId;
                request.bank = config.config.bank;
                request.signerId = txtSignerId.Text;

                MultipartFormDataContent form = new MultipartFormDataContent();
                // The server receives two parts: "json" with the serialized request, and
                // "fileData" with the raw bytes named by the last segment of the path.
                form.Add(new StringContent(serializer.Serialize(request)), "json");
                form.Add(new ByteArrayContent(System.IO.File.ReadAllBytes(txtFile.Text)), "fileData", Path.GetFileName(txtFile.Text));

                // apiHost is joined to the endpoint name without a separator, so it must already
                // end with one. Each .Result blocks the UI thread until the server answers.
                HttpResponseMessage response = authHandler.CreateAuthorizedClient().PostAsync(apiHost + "uploadCertificate", form).Result;
                String jsonResponse = response.Content.ReadAsStringAsync().Result;
                log.Trace("Response: " + jsonResponse);
                // A non-success HTTP status is reported by its code. A success body is parsed as
                // UploadCertificateResponse, and when that is not ok the same body is parsed again
                // as ErrorResponse for its message.
                if (!response.IsSuccessStatusCode)
                {
                    lblMessage.Text = "Certifikatet kunde inte laddas upp: " + response.StatusCode;
                }
                else if (serializer.Deserialize<UploadCertificateResponse>(jsonResponse).IsOk())
                {
                    lblMessage.Text = "Certifikatet är uppladdat.";
                }
                else
                {
                    lblMessage.Text = "Certifikatet kunde inte laddas upp: " + serializer.Deserialize<ErrorResponse>(jsonResponse).ErrorMessage;
                }
            }
            catch (Exception exc)
            {
                // Any failure is caught here, including an unreadable file and a network or
                // parsing error, so the dialog stays open.
                log.Trace("Failed to upload certificate: " + exc.Message);
                lblMessage.Text = "Certifikatet kunde inte laddas upp: " + exc.Message;
            }
        }
    }
}
