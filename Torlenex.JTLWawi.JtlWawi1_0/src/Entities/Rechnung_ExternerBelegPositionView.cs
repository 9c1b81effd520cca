using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_ExternerBelegPositionView : EfBaseEntity
    {
        public int ExternerBelegPositionId { get; set; } // kExternerBelegPosition (Primary key)
        public int ExternerBelegTransaktionId { get; set; } // kExternerBelegTransaktion (Primary key)
        public int ExternerBelegId { get; set; } // kExternerBeleg (Primary key)
        public int? ExternerBelegPositionVaterId { get; set; } // kExternerBelegPositionVater
        public byte Kindtyp { get; set; } // nKindtyp (Primary key)
        public string KindtypName { get; set; } // cKindtypName (length: 11)
        public int? AuftragPositionId { get; set; } // kAuftragPosition
        public int? BezugRechnungPositionId { get; set; } // kBezugRechnungPosition
        public int? BezugExternerBelegPositionId { get; set; } // kBezugExternerBelegPosition
        public byte Positionstyp { get; set; } // nPositionstyp (Primary key)
        public string ArtNr { get; set; } // cArtNr (Primary key) (length: 100)
        public int? ArtikelId { get; set; } // kArtikel
        public string Text { get; set; } // cText (Primary key) (length: 510)
        public decimal Anzahl { get; set; } // fAnzahl (Primary key)
        public decimal? VkBruttoEinzel { get; set; } // fVkBruttoEinzel
        public decimal? VkNettoEinzel { get; set; } // fVkNettoEinzel
        public decimal? VkBruttoSumme { get; set; } // fVkBruttoSumme
        public decimal? VkNettoSumme { get; set; } // fVkNettoSumme
        public decimal? MwStSatz { get; set; } // fMwStSatz
        public decimal? RabattBrutto { get; set; } // fRabattBrutto
        public decimal? RabattNetto { get; set; } // fRabattNetto
        public string Rabatttext { get; set; } // cRabatttext (Primary key) (length: 50)
        public decimal? EkNetto { get; set; } // fEkNetto
        public string Einheit { get; set; } // cEinheit (Primary key) (length: 25)
        public long? ExterneId { get; set; } // kExterneId
    }
}
