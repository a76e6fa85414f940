/*
 * Links an IBAN to a debtor name.
 */
namespace PaymentOnlineAPI
{
    public class IbanDebtorNameMap
    {
        public IbanDebtorNameMap()
        {


        }

        /// <summary>
        /// An empty debtorName is replaced by "not_set", so (iban, "") stores "not_set" and the
        /// field is never empty; a null debtorName throws at Length.
        /// </summary>
        public IbanDebtorNameMap(string iban, string debtorName)
        {
            this.iban = iban;
            if (debtorName.Length > 0)
            {
                this.debtorName = debtorName;
            }
            else
            {
                this.debtorName = "not_set";
            }
        }

        public string iban { get; set; }
        public string debtorName { get; set; }
    }
}
