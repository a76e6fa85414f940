using System;
using System.Collections.Generic;
using System.Linq;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// One fetchable file with its totals per currency in Summary.
    /// </summary>
    class FileInfo : IFileInfo
    {
        /// <summary>
        /// The getter of the Format
        /// </summary>
        public String Format { get; set; }

        /// <summary>
        /// The getter of the Name
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// The getter of the Reference
        /// </summary>
        public String Reference { get; set; }

        /// <summary>
        /// The getter of the Status
        /// </summary>
        public String Status { get; set; }

        /// <summary>
        /// The getter of the Timestamp
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// The getter of the Count
        /// </summary>
        public long SummaryCount
        {
            // Throws when Summary was not set by deserialization.
            get
            {
                return this.Summary.Count;
            }
        }

        /// <summary>
        /// The getter of the List SummaryClass
        /// </summary>
        public List<Summary> Summary
        {
            get;
            set;
        }

        /// <summary>
        /// Get the ISummary at this position
        /// </summary>
        /// <param name="index">The index of the summary</param>
        /// <returns>An ISummary or null if not in index</returns>
        public ISummary GetSummaryAt(int index)
        {
            // The Count > 0 test is already covered by the range check; an empty list gives null.
            if (this.Summary.Count > 0 && index >= 0 && index < this.Summary.Count)
            {
                return this.Summary[index];
            }
            else
            {
                return null;
            }
        }
    }
}
