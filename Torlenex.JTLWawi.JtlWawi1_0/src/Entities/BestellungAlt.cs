using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BestellungAlt : EfBaseEntity
    {
        public int BestellungAltId { get; set; } // kBestellungAlt (Primary key)
        public int BestellungNeuId { get; set; } // kBestellungNeu (Primary key)
        public string BestellNr { get; set; } // cBestellNr (length: 50)
        public string Erstellt { get; set; } // dErstellt (length: 32)
        public int? InetBestellungId { get; set; } // kInetBestellung
        public string VersandInfo { get; set; } // cVersandInfo (length: 255)
        public string Versandt { get; set; } // dVersandt (length: 32)
        public string IdentCode { get; set; } // cIdentCode (length: 25)
        public string LieferDatum { get; set; } // dLieferDatum (length: 32)
        public int? BestellHinweisId { get; set; } // kBestellHinweis
        public int? ShopId { get; set; } // kShop
        public int? LogistikId { get; set; } // kLogistik
        public byte? Platform { get; set; } // nPlatform
        public decimal Gutschein { get; set; } // fGutschein (Primary key)
        public string InetBestellung { get; set; } // cInetBestellung (length: 50)
        public string Status { get; set; } // cStatus (length: 255)
        public byte[] Rowversion { get; set; } // bRowversion (Primary key) (length: 8)
    }
}
