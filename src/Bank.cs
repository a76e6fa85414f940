/*
 * Holds a bank name and two boolean flags; toString returns just the name.
 */
using System;

namespace PaymentOnlineAPI
{
    public class Bank
    {
        public String Name { get; set; }
        public Boolean Sign { get; set; }
        public Boolean Send { get; set; }

        public String toString()
        {
            return Name;
        }

    }
}
