/*
 * Read-only view of one uploaded payment file for COM clients. It holds identity, formats, sign
 * and send flags, bank, timestamps and status. Per-currency totals are read by index from 0 to
 * SummaryCount - 1, and only statusMessage is also settable.
 */
using System;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// An uploaded payment file as a COM client sees it.
    /// </summary>
    public interface IFile
    {
        String companyId { get; }
        String userId { get; }
        String reference { get; }
        String name { get; }
        String incomingFormat { get; }
        String outgoingFormat { get; }
        bool sign { get; }
        bool send { get; }
        String bank { get; }
        String country { get; }
        DateTime timestamp { get; }
        DateTime statusTimestamp { get; }
        String status { get; }
        bool externalStatus { get; }
        long SummaryCount { get; }
        ISummary GetSummaryAt(int index);
        String statusMessage { get; set; }
    }
}
