/*
 * Holds one key/value pair for the initiating party.
 */
namespace PaymentOnlineAPI
{
    public class InitiatingPartyMap
    {
        public InitiatingPartyMap()
        {

        }

        /// <summary>
        /// Each empty argument becomes "not_set" on its own, so ("name", "") stores key "name" and
        /// value "not_set"; a null argument throws on Length.
        /// </summary>
        public InitiatingPartyMap(string key, string value)
        {
            if (key.Length > 0)
            {
                this.key = key;
            }
            else
            {
                this.key = "not_set";
            }

            if (value.Length > 0)
            {
                this.value = value;
            }
            else
            {
                this.value = "not_set";
            }
        }

        public string key { get; set; }
        public string value { get; set; }
    }
}
