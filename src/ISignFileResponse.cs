using System;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// The result of a signing as a COM client sees it.
    /// </summary>
    public interface ISignFileResponse
    {
        bool IsOk();
        bool UserCanceled();
        string Reference { get; }
        string Status { get; set; }
        DateTime Timestamp { get; }
    }
}
