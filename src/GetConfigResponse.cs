/*
 * Reply to a configuration fetch: a status, a timestamp and the stored ConfigRequest.
 */
using System;
using PaymentOnlineAPI.uploadfile;

namespace PaymentOnlineAPI
{
    public class GetConfigResponse
    {
        public string Status { get; set; }

        /// <summary>
        /// Compares the lowercased Status, so "OK" and "ok" both match; a null Status throws.
        /// </summary>
        public bool IsOk()
        {
            if (this.Status.ToLower() == "ok")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Matches "missing" in any letter case; like IsOk, it throws if Status is null.
        /// </summary>
        public bool IsMissingConfig()
        {
            if (this.Status.ToLower() == "missing")
            {
                return true;
            }

            return false;
        }

        public DateTime Timestamp { get; set; }

        public ConfigRequest config { get; set; }
    }
}
