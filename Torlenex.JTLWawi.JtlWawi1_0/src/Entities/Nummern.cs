/*
 * Records one set of optional order, offer, invoice and customer ids alongside an Inet string, as
 * a plain row with no logic.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
 /// <summary>
 /// Nummern (Internet)
 /// </summary>
    public class Nummern : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int? BestellungId { get; set; }

        public int? AngebotId { get; set; }

        public int? RechnungId { get; set; }

        public int? KundeId { get; set; }

        public string Inet { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
#pragma warning restore 1591
