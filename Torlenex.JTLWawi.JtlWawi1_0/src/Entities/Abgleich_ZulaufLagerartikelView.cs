/*
 * Has the same members with the same types as Abgleich_NaechsterZulaufLagerartikelView, so rows of
 * either can be copied member by member.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Abgleich_ZulaufLagerartikelView : EfBaseEntity
    {
        public System.DateTime? Lieferdatum { get; set; }
        public int ArtikelId { get; set; }
        public decimal? MengeNochZuLiefern { get; set; }
        public decimal? AnzahlOffenGesamt { get; set; }
        /// <summary>
        /// AnzahlFehlbestand is the only non-nullable quantity here.
        /// </summary>
        public decimal AnzahlFehlbestand { get; set; }
        public decimal? AnzahlZulauf { get; set; }
        public long? RowNumber { get; set; }
    }
}
