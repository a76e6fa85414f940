using System;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// Totals for one currency in a file; Amount is kept as text as received.
    /// </summary>
    public class Summary : ISummary
    {
        /// <summary>
        /// Extends ISummary
        /// </summary>
        public Summary()
        {

        }

        /// <summary>
        /// Getter of Amount
        /// </summary>
        public String Amount { get; set; }

        /// <summary>
        /// Getter of the Currency
        /// </summary>
        public String Currency { get; set; }

        /// <summary>
        /// Getter of the Transactions
        /// </summary>
        public int Transactions { get; set; }
    }
}
