using System;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// Totals for one currency as a COM client sees them.
    /// </summary>
    public interface ISummary
    {
        String Amount { get; }
        String Currency { get; }
        int Transactions { get; }
    }
}
