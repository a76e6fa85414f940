using System;
using System.Runtime.InteropServices;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// ClassInterfaceType.None exposes the type to COM only through IErrorResponse; the fixed Guid
    /// keeps its COM identity stable across builds.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("02B98279-FD94-43F4-8F1A-F4C4DC24076B")]
    class ErrorResponse : IErrorResponse
    {

        /// <summary>
        /// The error message
        /// </summary>
        private String errorMessage;

        /// <summary>
        /// The error type       
        /// </summary>
        private String errorType;

        /// <summary>
        /// The status
        /// </summary>
        public String status;

        /// <summary>
        /// The timestamp
        /// </summary>
        private DateTime timestamp;

        /// <summary>
        /// The referance to the errorMessage
        /// </summary>
        public String ErrorMessage
        {
            get
            {
                return this.errorMessage;
            }
            set
            {
                this.errorMessage = value;
            }
        }

        /// <summary>
        /// The referance to the errorType
        /// </summary>
        public String ErrorType
        {
            get
            {
                return this.errorType;
            }
            set
            {
                this.errorType = value;
            }
        }

        /// <summary>
        /// The referance to the Status
        /// </summary>
        public String Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }

        /// <summary>
        /// The referance to the Timestamp
        /// </summary>
        public DateTime Timestamp
        {
            get
            {
                return this.timestamp;
            }
            set
            {
                this.timestamp = value;
            }
        }
    }
}
