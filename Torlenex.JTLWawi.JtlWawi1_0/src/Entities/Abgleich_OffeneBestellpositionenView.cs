/*
 * Carries one open order line per article: its delivery date and the quantity still to be
 * delivered, both of which may be null.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Abgleich_OffeneBestellpositionenView : EfBaseEntity
    {
        public System.DateTime? Lieferdatum { get; set; }
        public int ArtikelId { get; set; }
        public decimal? MengeNochZuLiefern { get; set; }
    }
}
