/*
 * Holds company payment settings in which accounts are listed as AccountMap entries instead of a
 * plain IBAN list. A defaultCurrency field sits beside the per-IBAN BIC, currency, debtor and
 * initiating-party mappings.
 */
using PaymentOnlineAPI.json.uploadfile;
using PaymentOnlineAPI.uploadfile;
using System.Collections.Generic;

namespace PaymentOnlineAPI
{
    public class ConfigV2
	{
        /// <summary>
        /// All six lists start empty; defaultCurrency and the other strings stay null and the flags
        /// false until set.
        /// </summary>
        public ConfigV2()
        {
            this.accountMap = new List<AccountMap>();
            this.bic = new List<BicMap>();
            this.currency = new List<CurrencyMap>();
            this.debtorCode = new List<IbanDebtorCodeMap>();

            this.debtorId = new List<IbanDebtorIdMap>();

            this.initiatingParty = new List<InitiatingPartyMap>();
            this.debtorName = new List<IbanDebtorNameMap>();

        }

        public List<InitiatingPartyMap> initiatingParty { get; set; }

        public string companyId { get; set; }
		public string country { get; set; }
        /// <summary>
        /// Holds one currency string, separate from the per-IBAN entries in the currency list.
        /// </summary>
        public string defaultCurrency { get; set; }
        

		public string bank { get; set; }
		public bool convert { get; set; }
		public bool send { get; set; }
		public bool sign { get; set; }
		public string format { get; set; }
		public List<AccountMap> accountMap { get; set; }
		public List<BicMap> bic { get; set; }
		public List<CurrencyMap> currency { get; set; }
		public List<IbanDebtorIdMap> debtorId { get; set; }
		public List<IbanDebtorCodeMap> debtorCode { get; set; }
		public List<IbanDebtorNameMap> debtorName { get; set; }

	}
}
