/*
 * Holds one account's banking details, meaning IBAN, BIC, currency and debtor code, ID and name,
 * as plain settable strings.
 */
using System;

namespace PaymentOnlineAPI
{
    public class AccountSetting
    {

        /// <summary>
        /// Starts every field non-null: Account gets a fixed label and the other six get empty
        /// strings, so callers can read Length without a null check.
        /// </summary>
        public AccountSetting()
        {
            this.Account = "Nytt konto";
            this.Iban = "";
            this.Bic = "";
            this.Currency = "";
            this.DebtorCode = "";
            this.DebtorId = "";
            this.DebtorName = "";
        }

        public String Account { get; set; }
        public string Iban { get; set; }
        public string Bic { get; set; }
        public string Currency { get; set; }
        public string DebtorCode { get; set; }
        public string DebtorId { get; set; }
        public string DebtorName { get; set; }


    }
}
