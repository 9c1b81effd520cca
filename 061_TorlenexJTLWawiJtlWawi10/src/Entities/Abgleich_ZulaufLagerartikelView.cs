/*
 * Same property names and types as Abgleich_NaechsterZulaufLagerartikelView, kept as a separate
 * entity type.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Abgleich_ZulaufLagerartikelView : EfBaseEntity
    {
        public DateTime? Lieferdatum { get; set; }
        public int ArtikelId { get; set; }
        public decimal? MengeNochZuLiefern { get; set; }
        public decimal? AnzahlOffenGesamt { get; set; }
        /// <summary>
        /// Unlike the decimal? quantities beside it, this one is never null.
        /// </summary>
        public decimal AnzahlFehlbestand { get; set; }
        public decimal? AnzahlZulauf { get; set; }
        public long? RowNumber { get; set; }
    }
}
