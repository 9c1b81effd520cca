using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_AmeiseDatevExternerBelegEckdatenView : EfBaseEntity
    {
        public int ExternerBelegId { get; set; } // kExternerBeleg (Primary key)
        public int ExternerBelegTransaktionId { get; set; } // kExternerBelegTransaktion (Primary key)
        public string Belegnr { get; set; } // cBelegnr (Primary key) (length: 50)
        public int FirmaHistoryId { get; set; } // kFirmaHistory (Primary key)
        public System.DateTime TransaktionsdatumUtc { get; set; } // dTransaktionsdatumUtc (Primary key)
        public string ExterneAuftragsnummer { get; set; } // cExterneAuftragsnummer (length: 50)
        public string VersandlandIso { get; set; } // cVersandlandISO (Primary key) (length: 2)
        public string ZahlungsartName { get; set; } // ZahlungsartName (length: 255)
        public string Verwendungszweck { get; set; } // cVerwendungszweck (length: 50)
        public string UStId { get; set; } // cUStId (length: 25)
        public string Rechnungsadresse { get; set; } // cRechnungsadresse (Primary key) (length: 100)
        public string KundenName { get; set; } // cKundenName (length: 255)
        public string RechnungsadresseUstid { get; set; } // cRechnungsadresseUSTID (length: 30)
        public int? KundeId { get; set; } // kKunde
        public string Hinweis { get; set; } // cHinweis (length: 2000)
        public int? DebitorenNr { get; set; } // nDebitorenNr
        public string Bezugsbelegnr { get; set; } // cBezugsbelegnr (length: 50)
        public System.DateTime? BezugTransaktionsdatumUtc { get; set; } // dBezugTransaktionsdatumUtc
        public System.DateTime? BezugTransaktionsdatumWawi { get; set; } // dBezugTransaktionsdatumWawi
    }
}
