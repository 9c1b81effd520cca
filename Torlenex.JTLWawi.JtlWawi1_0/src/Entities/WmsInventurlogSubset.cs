/*
 * Holds one subset of a WmsInventurlog entry, identified by a subset number of up to 100
 * characters, with an integer Quantity, a decimal Factor and an eight-byte row version.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WmsInventurlogSubset : EfBaseEntity
    {
        public int WmsInventurlogSubsetsId { get; set; } // kWmsInventurlogSubsets (Primary key)
        public int WmsInventurlogId { get; set; } // kWmsInventurlog
        public string SubsetNumber { get; set; } // cSubsetNumber (length: 100)
        public int Quantity { get; set; } // fQuantity
        public decimal Factor { get; set; } // fFactor
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
