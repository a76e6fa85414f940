/*
 * Links one IBAN to a currency code.
 */
namespace PaymentOnlineAPI
{
    public class CurrencyMap
    {
        public CurrencyMap()
        {


        }

        /// <summary>
        /// Stores both arguments as given, with no check for null or empty, unlike the debtor maps.
        /// </summary>
        public CurrencyMap(string iban, string currency)
        {
            this.iban = iban;
            this.currency = currency;
        }

        public string iban { get; set; }
        public string currency { get; set; }
    }
}
