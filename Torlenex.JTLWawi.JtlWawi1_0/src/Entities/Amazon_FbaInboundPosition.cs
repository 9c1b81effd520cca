/*
 * Represents one position of an Amazon_FbaInbound, linked by FbaInboundId, and of an
 * UmlagerungPos, linked by UmlagerungPosId. It holds the Sku, Fnsku, box quantity, prep and label
 * owners, and optional packaging figures.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaInboundPosition : EfBaseEntity
    {
        public int FbaInboundPositionId { get; set; }
        public int FbaInboundId { get; set; }
        public int UmlagerungPosId { get; set; }
        public string Sku { get; set; }
        public string Fnsku { get; set; }
        public int BoxQuantity { get; set; }
        /// <summary>
        /// All packaging members from here down are nullable, so a position can exist without
        /// packaging data; UnitsPerCarton, UnitsPerPallet, Width, Height, Depth and Weight share
        /// names with Amazon_FbaPackagingDetail but allow null here.
        /// </summary>
        public int? PackagingDetailId { get; set; }
        public string PrepCategory { get; set; }
        /// <summary>
        /// Both owner bytes are non-nullable and read as 0 when unset.
        /// </summary>
        public byte LabelOwner { get; set; }
        public byte PrepOwner { get; set; }
        public byte? PackagingDetailType { get; set; }
        public int? UnitsPerCarton { get; set; }
        public int? UnitsPerPallet { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        public decimal? Depth { get; set; }
        public decimal? Weight { get; set; }
        public int? PalletQuantity { get; set; }
        /// <summary>
        /// Nullable, so a position may carry no Mhd date.
        /// </summary>
        public DateTime? Mhd { get; set; }
        public virtual Amazon_FbaInbound Amazon_FbaInbound { get; set; }
        public virtual UmlagerungPos UmlagerungPos { get; set; }
    }
}
