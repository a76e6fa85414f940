using System;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// One fetchable file as a COM client sees it.
    /// </summary>
    public interface IFileInfo
    {
        String Format { get; }
        String Name { get; }
        String Reference { get; }
        String Status { get; }
        DateTime Timestamp { get; }
        long SummaryCount { get; }
        ISummary GetSummaryAt(int index);
    }
}
