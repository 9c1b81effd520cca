using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class PriceCheckShipment : EfBaseEntity
    {
        public int ArtikelId { get; set; } // kArtikel (Primary key)
        public int PlattformTyp { get; set; } // nPlattformTyp (Primary key)
        public int Plattform { get; set; } // nPlattform (Primary key)
        public int PreisId { get; set; } // kPreisId (Primary key)
        public decimal? Versand { get; set; } // fVersand
        public string Vergleichspreisformel { get; set; } // cVergleichspreisformel (length: 255)
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
        public virtual PriceCheck PreisCheck { get; set; }
    }
}
