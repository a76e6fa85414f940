/*
 * Carries the upload result from the server, filled through its public setters and exposed to COM
 * through its interface; IsOk turns the status text into a pass or fail check.
 */
using System;
using System.Runtime.InteropServices;

namespace PaymentOnlineAPI
{
    [Guid("3E10C573-6700-4406-A232-729A7B6D9769")]
    [ClassInterface(ClassInterfaceType.None)]    
    public class UploadFileResponse : IUploadFileResponse
    {
        private String status;
        private String reference;
        private DateTime timestamp;

        public string Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }

        public string Reference
        {
            get
            {
                return reference;
            }

            set
            {
                reference = value;
            }
        }

        public DateTime Timestamp
        {
            get
            {
                return timestamp;
            }

            set
            {
                timestamp = value;
            }
        }

        /// <summary>
        /// Case-insensitive: "OK" and "ok" both pass, anything else fails; Status must be set
        /// first, since a null status throws here.
        /// </summary>
        public bool IsOk()
        {
            if (status.ToLower() == "ok")
            {
                return true;
            }
            return false;
        }
    }
}
