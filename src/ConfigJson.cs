/*
 * Defines a configuration payload and its reply. ConfigRequest holds the same settings as Config
 * plus per-IBAN debtor names and initiating-party key/value pairs. ConfigResponse carries the
 * returned status and timestamp, and IsOk reads that status.
 */
using PaymentOnlineAPI.uploadfile;
using System;
using System.Collections.Generic;

namespace PaymentOnlineAPI
{
    public class ConfigRequest
    {
        /// <summary>
        /// All seven lists start empty rather than null, so entries can be added straight away; the
        /// string fields stay null until set.
        /// </summary>
        public ConfigRequest()
        {
            this.iban = new List<IbanMap>();
            this.bic = new List<BicMap>();
            this.currency = new List<CurrencyMap>();
            this.debtorCode = new List<IbanDebtorCodeMap>();
            this.debtorId = new List<IbanDebtorIdMap>();
            this.debtorName = new List<IbanDebtorNameMap>();

            this.initiatingParty = new List<InitiatingPartyMap>();
        }

        public List<InitiatingPartyMap> initiatingParty { get; set; }




        public string companyId { get; set; }

        public string country { get; set; }

        public string bank { get; set; }

        public bool convert { get; set; }

        public bool send { get; set; }

        public bool sign { get; set; }

        public string format { get; set; }

        public List<IbanMap> iban { get; set; }

        public List<BicMap> bic { get; set; }

        public List<CurrencyMap> currency { get; set; }

        public List<IbanDebtorIdMap> debtorId { get; set; }

        public List<IbanDebtorCodeMap> debtorCode { get; set; }

        public List<IbanDebtorNameMap> debtorName { get; set; }



    }

    public class ConfigResponse
    {
        /// <summary>
        /// Case-sensitive: only the exact text "ok" counts, so "OK" returns false, and a null
        /// Status also returns false instead of throwing. The other responses here lowercase Status
        /// before comparing.
        /// </summary>
        public bool IsOk()
        {
            if (this.Status == "ok")
            {
                return true;
            }

            return false;
        }

        public string Status { get; set; }
        public DateTime timestamp { get; set; }
    }
}
