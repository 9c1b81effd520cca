using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WmsBoxArtikelView : EfBaseEntity
    {
        public int ArtikelId { get; set; } // kArtikel (Primary key)
        public int LhmId { get; set; } // kLHM (Primary key)
        public string Lhmid { get; set; } // cLHMID (length: 30)
        public int? WarenlagerPlatzId { get; set; } // kWarenlagerPlatz
        public string BestellNr { get; set; } // cBestellNr (length: 50)
        public int? BestellungId { get; set; } // kBestellung
        public int? BestellungDerLhmId { get; set; } // kBestellungDerLHM
        public string ArtNr { get; set; } // cArtNr (Primary key) (length: 100)
        public string Name { get; set; } // cName (length: 255)
        public string Barcode { get; set; } // cBarcode (length: 255)
        public int? LhmStatusId { get; set; } // kLHMStatus
        public decimal AnzahlGes { get; set; } // fAnzahlGes (Primary key)
        public decimal? AnzahlInBox { get; set; } // fAnzahlInBox
        public decimal? AnzahlAuftrag { get; set; } // fAnzahlAuftrag
        public byte Sperre { get; set; } // nSperre (Primary key)
        public System.DateTime? Erstellt { get; set; } // dErstellt
        public System.DateTime? Bezahlt { get; set; } // dBezahlt
        public string Strasse { get; set; } // cStrasse (length: 255)
        public string Ort { get; set; } // cOrt (length: 255)
        public string Plz { get; set; } // cPLZ (length: 24)
        public string Land { get; set; } // cLand (length: 255)
        public string VersName { get; set; } // cVersName (length: 255)
        public string LogistikName { get; set; } // cLogistikName (length: 255)
        public string Einheit { get; set; } // cEinheit (length: 259)
    }
}
