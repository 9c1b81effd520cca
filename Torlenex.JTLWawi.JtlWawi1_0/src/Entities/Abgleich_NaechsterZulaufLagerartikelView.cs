/*
 * Holds one row of incoming stock per article: delivery date, quantity still to be delivered, open
 * and missing totals, incoming amount and a row number.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Abgleich_NaechsterZulaufLagerartikelView : EfBaseEntity
    {
        public System.DateTime? Lieferdatum { get; set; }
        public int ArtikelId { get; set; }
        public decimal? MengeNochZuLiefern { get; set; }
        public decimal? AnzahlOffenGesamt { get; set; }
        /// <summary>
        /// Not nullable, unlike the other quantities, so it always holds a value.
        /// </summary>
        public decimal AnzahlFehlbestand { get; set; }
        public decimal? AnzahlZulauf { get; set; }
        public long? RowNumber { get; set; }
    }
}
