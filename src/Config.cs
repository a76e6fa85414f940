/*
 * Carries a company's payment settings: country, bank, output format and the convert, send and
 * sign switches. It also holds per-IBAN lists that map accounts to a BIC, a currency and a debtor
 * code and ID.
 */
using PaymentOnlineAPI.uploadfile;
using System.Collections.Generic;

namespace PaymentOnlineAPI
{
    public class Config
    {
        /// <summary>
        /// Creates the five lists empty so entries can be added at once; companyId, country, bank
        /// and format stay null and the three flags stay false.
        /// </summary>
        public Config()
        {
            this.iban = new List<IbanMap>();
            this.bic = new List<BicMap>();
            this.currency = new List<CurrencyMap>();
            this.debtorCode = new List<IbanDebtorCodeMap>();
            this.debtorId = new List<IbanDebtorIdMap>();
        }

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

    }
}
