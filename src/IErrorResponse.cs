using System;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// The last error as a COM client sees it.
    /// </summary>
    public interface IErrorResponse
    {
        String ErrorMessage { get; set; }
        String ErrorType { get; set; }
        String Status { get; set; }
        DateTime Timestamp { get; set; }
    }
}
