/*
 * Entity for one detail row of a WMS inventory log subset, holding decimal values and a unit id
 * per dimension.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WmsInventurlogSubsetDetail : EfBaseEntity
    {
        /// <summary>
        /// With DimensionId this forms the key, so a subset holds at most one row per dimension.
        /// </summary>
        public int WmsInventurlogSubsetsId { get; set; } // kWmsInventurlogSubsets (Primary key)
        public int DimensionId { get; set; } // kDimension (Primary key)
        public decimal Value { get; set; } // fValue
        public decimal GroundValue { get; set; } // fGroundValue
        public int MassEinheitId { get; set; } // kMassEinheit
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
