/*
 * Request and reply for uploading a certificate: the request names company, bank and signer, and
 * the reply returns status and timestamp.
 */
using System;

namespace PaymentOnlineAPI
{
    public class UploadCertificateRequest
    {
        public string companyId { get; set; }
        public string bank { get; set; }
        public string signerId { get; set; }
    }

    public class UploadCertificateResponse
    {
        public bool IsOk()
        {

            // Lowercases Status first, so any letter case of "ok" passes; a null Status throws.
            if(this.Status.ToLower() == "ok")
            {
                return true;
            }

            return false;
        }

        public string Status { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
