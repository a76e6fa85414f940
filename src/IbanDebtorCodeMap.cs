/*
 * Links an IBAN to a debtor code.
 */
namespace PaymentOnlineAPI
{
    public class IbanDebtorCodeMap
    {
        public IbanDebtorCodeMap()
        {


        }

        /// <summary>
        /// An empty debtorCode is replaced by "not_set", so (iban, "") stores "not_set" and the
        /// field is never empty; a null debtorCode throws at Length.
        /// </summary>
        public IbanDebtorCodeMap(string iban, string debtorCode)
        {
            this.iban = iban;
            if (debtorCode.Length > 0)
            {
                this.debtorCode = debtorCode;
            }
            else
            {
                this.debtorCode = "not_set";
            }
        }

        public string iban { get; set; }
        public string debtorCode { get; set; }
    }
}
