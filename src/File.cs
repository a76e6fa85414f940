using System;
using System.Collections.Generic;
using System.Linq;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// An uploaded payment file with its formats, sign and send choices, status and summaries.
    /// </summary>
    public class File : IFile
    {
        /// <summary>
        /// Extends IFile
        /// </summary>
        public File()
        {


        }

        /// <summary>
        /// Getter of CompanyId
        /// </summary>
        public String companyId { get; set; }

        /// <summary>
        /// Getter of UserId
        /// </summary>
        public String userId { get; set; }

        /// <summary>
        /// The getter of Reference
        /// </summary>
        public String reference { get; set; }

        /// <summary>
        /// The getter of Name
        /// </summary>
        public String name { get; set; }

        /// <summary>
        /// Getter of IncommingFormat
        /// </summary>
        public String incomingFormat { get; set; }

        /// <summary>
        /// Getter of OutgoingFormat
        /// </summary>
        public String outgoingFormat { get; set; }

        /// <summary>
        /// Getter of Sign
        /// </summary>
        public bool sign { get; set; }

        /// <summary>
        /// Getter of Send
        /// </summary>
        public bool send { get; set; }

        /// <summary>
        /// Getter of Bank
        /// </summary>
        public String bank { get; set; }

        /// <summary>
        /// Getter of Country
        /// </summary>
        public String country { get; set; }

        /// <summary>
        /// Getter of Timestamp
        /// </summary>
        public DateTime timestamp { get; set; }

        /// <summary>
        /// Getter of StatusTimestamp
        /// </summary>
        public DateTime statusTimestamp { get; set; }

        /// <summary>
        /// Getter of Status
        /// </summary>
        public String status { get; set; }

        /// <summary>
        /// Getter of ExternalStatus
        /// </summary>
        public bool externalStatus { get; set; }

        /// <summary>
        /// Getter of Count
        /// </summary>
        public long SummaryCount
        {
            // Throws when summary is null.
            get
            {
                return this.summary.Count;
            }
        }

        /// <summary>
        /// Getter of Summary
        /// </summary>
        public List<Summary> summary { get; set; }

        /// <summary>
        /// Get the ISummary at this position in the summary
        /// </summary>
        /// <param name="index">The index of the summary</param>
        /// <returns>An ISummary or null if     out of index</returns>
        public ISummary GetSummaryAt(int index)
        {
            // Out-of-range index returns null, never throws while summary is set.
            if (index >= 0 && index < this.summary.Count)
            {
                return this.summary[index];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Getter of StatusMessage
        /// </summary>
        public String statusMessage { get; set; }

    
    }
}
