/*
 * Defines a named packaging for a Sku, with carton and pallet unit counts, dimensions, weight,
 * prep and label owner types, a GlobalPackaging flag and a PalletStackability byte.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaPackagingDetail : EfBaseEntity
   {
        public int PackagingDetailId { get; set; }
        public string Sku { get; set; }
        public string Name { get; set; }
        public byte Type { get; set; }
        /// <summary>
        /// Unlike the same-named members on Amazon_FbaInboundPosition these are non-nullable, so an
        /// unset value reads as 0.
        /// </summary>
        public int UnitsPerCarton { get; set; }
        public int UnitsPerPallet { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        public decimal Depth { get; set; }
        public decimal Weight { get; set; }
        public byte PrepOwnerType { get; set; }
        public byte LabelOwnerType { get; set; }
        public bool GlobalPackaging { get; set; }
        public byte PalletStackability { get; set; }

        /// <summary>
        /// Sets GlobalPackaging to false and PalletStackability to 0, the same values C# would give
        /// them anyway.
        /// </summary>
        public Amazon_FbaPackagingDetail()
        {
            GlobalPackaging = false;
            PalletStackability = 0;
        }

    }
}
