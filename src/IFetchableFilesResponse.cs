using System;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// The list of fetchable files as a COM client sees it.
    /// </summary>
    public interface IFetchableFilesResponse
    {
        String Status { get; set; }
        bool IsOk();
        int Count { get; }
        DateTime Timestamp { get; }
        IFileInfo GetFileAt(int index);
    }
}
