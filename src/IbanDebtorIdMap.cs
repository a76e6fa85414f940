/*
 * Links an IBAN to a debtor ID.
 */
namespace PaymentOnlineAPI
{
    public class IbanDebtorIdMap
    {
        public IbanDebtorIdMap()
        {


        }

        /// <summary>
        /// An empty debtorId is replaced by "not_set", so (iban, "") stores "not_set" and the field
        /// is never empty; a null debtorId throws at Length.
        /// </summary>
        public IbanDebtorIdMap(string iban, string debtorId)
        {
            this.iban = iban;
            if (debtorId.Length > 0)
            {
                this.debtorId = debtorId;
            }
            else
            {
                this.debtorId = "not_set";
            }
        }

        public string iban { get; set; }
        public string debtorId { get; set; }
    }
}
