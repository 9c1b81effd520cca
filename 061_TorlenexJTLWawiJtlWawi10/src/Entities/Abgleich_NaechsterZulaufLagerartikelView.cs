/*
 * Row holder pairing an ArtikelId with a delivery date and several quantities, with no behaviour
 * beyond its auto-properties.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Abgleich_NaechsterZulaufLagerartikelView : EfBaseEntity
    {
        public DateTime? Lieferdatum { get; set; }
        public int ArtikelId { get; set; }
        public decimal? MengeNochZuLiefern { get; set; }
        public decimal? AnzahlOffenGesamt { get; set; }
        /// <summary>
        /// The only non-nullable quantity here, so it can be read directly while the decimal?
        /// fields beside it need a null check.
        /// </summary>
        public decimal AnzahlFehlbestand { get; set; }
        public decimal? AnzahlZulauf { get; set; }
        public long? RowNumber { get; set; }
    }
}
