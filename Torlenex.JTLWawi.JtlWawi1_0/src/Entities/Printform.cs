using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Printform : EfBaseEntity
    {
        public string Kopfzeichnen { get; set; } // cKopfzeichnen (length: 1)
        public string Fusszeichnen { get; set; } // cFusszeichnen (length: 1)
        public decimal KaLinks { get; set; } // fKALinks (Primary key)
        public decimal KaOben { get; set; } // fKAOben (Primary key)
        public decimal FdLinks { get; set; } // fFDLinks (Primary key)
        public decimal FdOben { get; set; } // fFDOben (Primary key)
        public string Firmendatenklein { get; set; } // cFirmendatenklein (length: 1)
        public string Firmendatendrucken { get; set; } // cFirmendatendrucken (length: 1)
        public string Fuss { get; set; } // cFuss (length: 255)
        public string KdNrDrucken { get; set; } // cKdNrDrucken (length: 1)
        public string bzglAuftragDrucken { get; set; } // cbzglAuftragDrucken (length: 1)
        public string RechnungZzglMwst { get; set; } // cRechnungZzglMwst (length: 1)
        public decimal GLinks { get; set; } // fGLinks (Primary key)
        public decimal GRechts { get; set; } // fGRechts (Primary key)
        public string AngebotsText { get; set; } // cAngebotsText (length: 32)
        public string AuftragsText { get; set; } // cAuftragsText (length: 32)
        public string RechnungsText { get; set; } // cRechnungsText (length: 32)
        public string MwStAusweisen { get; set; } // cMwStAusweisen (length: 1)
        public string Fdrucken { get; set; } // cFdrucken (length: 1)
        public decimal Funten { get; set; } // fFunten (Primary key)
        public decimal Fmitte { get; set; } // fFmitte (Primary key)
        public decimal Foben { get; set; } // fFoben (Primary key)
        public string Zahlungsziel { get; set; } // cZahlungsziel (length: 255)
        public decimal Fbreite { get; set; } // fFbreite (Primary key)
        public byte? Zwischensumme { get; set; } // nZwischensumme
        public string Einheit { get; set; } // cEinheit (length: 1)
        public string LieferText { get; set; } // cLieferText (length: 40)
        public byte? VariationAufpreis { get; set; } // nVariationAufpreis
        public byte? LAdrDrucken { get; set; } // nLAdrDrucken
        public byte? TelDrucken { get; set; } // nTelDrucken
        public byte? PixelFont { get; set; } // nPixelFont
        public string IglText { get; set; } // cIGLText (length: 512)
        public string UStFreiText { get; set; } // cUStFreiText (length: 512)
        public string ReverseCharge { get; set; } // cReverseCharge (length: 512)
        public byte[] Rowversion { get; set; } // bRowversion (Primary key) (length: 8)
    }
}
