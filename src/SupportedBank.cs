/*
 * Models the catalogue of supported configurations. Each country lists its banks, and each bank
 * states whether it can convert, send and sign and which file formats it takes. The configs
 * response also lists supported currencies.
 */
using System;
using System.Collections.Generic;

namespace PaymentOnlineAPI
{
    public class SupportedBanksResponse
    {
        public List<Bank> supportedBanks { get; set; }
    }

    public class Currency
    {
        public String CurrencyCode { get; set; }
    }

    public class SupportedBank
    {
        /// <summary>
        /// Two banks are equal when both have the same runtime type and their Name strings match
        /// exactly. The flags and formats are ignored, so two entries with one name but different
        /// formats count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;

            SupportedBank other = (SupportedBank)obj;
            return (this.Name == other.Name);
        }

        /// <summary>
        /// Hashes the name, so banks that are equal hash alike.
        /// </summary>
        public override int GetHashCode() => Name == null ? 0 : Name.GetHashCode();

        public string Name { get; set; }
        public bool Convert { get; set; }
        public bool Send { get; set; }
        public bool Sign { get; set; }
        public List<SupportedFormat> Formats { get; set; }

    }

    public class SupportedConfigsResponse
    {
        public List<SupportedCountry> SupportedCountries { get; set; }

        public List<Currency> SupportedCurrencies { get; set; }
    }

    public class SupportedCountry
    {
        public string Country { get; set; }
        public List<SupportedBank> SupportedBanks { get; set; }
    }

    public class SupportedFormat
    {
        public string Name { get; set; }
    }
}
