using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Packaging unit of a product; Anzahl gives how many units it contains.
    /// </summary>
    public class Gebinde : EfBaseEntity
    {

        public int GebindeId { get; set; } // GebindeId (Primary key)
        public int ArtikelId { get; set; } // ArtikelId
        public string Name { get; set; } // Name (length: 50)
        public decimal Anzahl { get; set; } // Anzahl
        /// <summary>
        /// EAN and UPC are each capped at 20 characters.
        /// </summary>
        public string Ean { get; set; } // EAN (length: 20)
        public string Upc { get; set; } // UPC (length: 20)
        public byte[] Rowversion { get; set; } // rowversion

        public Gebinde()
        {
        }


    }
}
