/*
 * Minimal row holder tying an ArtikelId to an optional Lieferdatum and an optional remaining
 * quantity.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Abgleich_OffeneBestellpositionenView : EfBaseEntity
    {
        public DateTime? Lieferdatum { get; set; }
        public int ArtikelId { get; set; }
        public decimal? MengeNochZuLiefern { get; set; }
    }
}
