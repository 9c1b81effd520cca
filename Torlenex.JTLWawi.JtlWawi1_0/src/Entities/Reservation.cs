using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Reservation : EfBaseEntity, Torlenex.JTLWawi.Modell.ProductManagement.IReservation
    {
        public int ArtikelId { get; set; } // kArtikel (Primary key)
        public decimal Anzahl { get; set; } // fAnzahl
        public int KeyId { get; set; } // kKey (Primary key)
        public int PlattformId { get; set; } // kPlattform (Primary key)
        public int? BestellungId { get; set; } // kBestellung
        public decimal BestandReserviert { get; set; } // fBestandReserviert
        public decimal BestandReserviertEigen { get; set; } // fBestandReserviertEigen
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
