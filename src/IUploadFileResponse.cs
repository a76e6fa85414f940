using System;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// The result of an upload as a COM client sees it.
    /// </summary>
    public interface IUploadFileResponse
    {
        string Status { get; set; }
        string Reference { get; }
        DateTime Timestamp { get; }
        bool IsOk();
    }
}
