/*
 * Stores one setting under a unique Key, with separate nullable columns for a string, an integer,
 * a decimal and a date, so a setting can hold its value in any of them.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_Setting : EfBaseEntity
    {

        public string Key { get; set; } // key (Primary key) (length: 255)
        public string StringValue { get; set; } // stringValue (length: 1024)
        public int? IntValue { get; set; } // intValue
        public decimal? DoubleValue { get; set; } // doubleValue
        public System.DateTimeOffset? DateValue { get; set; } // dateValue (length: 7)

        public FulfillmentNetwork_Setting()
        {
        }
    }
}
