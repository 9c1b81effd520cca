/*
 * Stores up to five quantity and price tiers for one article from one supplier. Each tier pairs a
 * quantity with a price, such as Anzahl1 with Preis1.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Eklieferantpreise : EfBaseEntity
    {
        public int EkLieferantPreiseId { get; set; } // EkLieferantPreiseID (Primary key)
        public int? ArtikelId { get; set; } // ArtikelID
        public int? LieferantId { get; set; } // LieferantID
        /// <summary>
        /// Quantities are nullable while prices are not, so on a new instance an unused tier has a
        /// null Anzahl and a Preis of 0.
        /// </summary>
        public int? Anzahl1 { get; set; } // Anzahl1
        public int? Anzahl2 { get; set; } // Anzahl2
        public int? Anzahl3 { get; set; } // Anzahl3
        public int? Anzahl4 { get; set; } // Anzahl4
        public int? Anzahl5 { get; set; } // Anzahl5
        public decimal Preis1 { get; set; } // Preis1
        public decimal Preis2 { get; set; } // Preis2
        public decimal Preis3 { get; set; } // Preis3
        public decimal Preis4 { get; set; } // Preis4
        public decimal Preis5 { get; set; } // Preis5
        public byte[] Rowversion { get; set; } // rowversion
    }
}
