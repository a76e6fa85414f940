/*
 * Reply to a signing request, giving the file reference, a status and a timestamp.
 */
using System;

namespace PaymentOnlineAPI
{
    public class SignFileResponse : ISignFileResponse
    {

        /// <summary>
        /// Success means the lowercased Status equals "signed"; a null Status throws.
        /// </summary>
        public bool IsOk()
        {
            if (this.Status.ToLower() == "signed")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Exact, case-sensitive match on "SIGN_ABORTED"; a null Status just returns false here.
        /// </summary>
        public bool UserCanceled()
        {
            if (this.Status == "SIGN_ABORTED")
            {
                return true;
            }
            return false;
        }



        public string Reference { get; set; }
        public string Status { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
