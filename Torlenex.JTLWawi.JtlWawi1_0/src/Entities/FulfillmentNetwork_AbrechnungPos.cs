/*
 * Position line of a fulfillment billing, linked to the billing by AbrechnungId and to an article
 * and a bill-of-materials entry. It holds text, article number and unit, with quantity, net price,
 * VAT, price and discount as decimals. It also has an int Sort and an optional byte Type.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;

    public class FulfillmentNetwork_AbrechnungPos: Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AbrechnungPosId { get; set; }

        public int AbrechnungId { get; set; }

        public int ArtikelId { get; set; }

        public int AbrechnungStuecklisteId { get; set; }

        public string Bezeichnung { get; set; }

        public string ArtNr { get; set; }

        public string Einheit { get; set; }

        public decimal Anzahl { get; set; }

        public decimal VkNetto { get; set; }

        public decimal MwSt { get; set; }

        public decimal VkPreis { get; set; }

        public decimal Rabatt { get; set; }

        public int Sort { get; set; }

        public string Hinweis { get; set; }

        public byte? Type { get; set; }

    }
}
