/*
 * Pairs position data (AuftragPositionId, UmlagerungId, AuftragId, ArtikelId, ArtNr, Name, Anzahl)
 * with every scalar member of Amazon_FbaInboundPosition, under the same names and types.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaInboundPositionDataView : EfBaseEntity
    {
        public int AuftragPositionId { get; set; }
        public int UmlagerungId { get; set; }
        public int AuftragId { get; set; }
        /// <summary>
        /// Nullable, so a row may have no linked article.
        /// </summary>
        public int? ArtikelId { get; set; }
        public string ArtNr { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Anzahl is a decimal while BoxQuantity is an int, so comparing them needs a conversion,
        /// and a fractional Anzahl such as 2.5 has no exact int match.
        /// </summary>
        public decimal Anzahl { get; set; }
        public int FbaInboundPositionId { get; set; }
        public int FbaInboundId { get; set; }
        public int UmlagerungPosId { get; set; }
        public string Sku { get; set; }
        public string Fnsku { get; set; }
        public int BoxQuantity { get; set; }
        public int? PackagingDetailId { get; set; }
        public string PrepCategory { get; set; }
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
        public DateTime? Mhd { get; set; }
    }
}
