using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_AmeiseExternerBelegPositionView : EfBaseEntity
    {
        public int ExternerBelegTransaktionId { get; set; } // kExternerBelegTransaktion (Primary key)
        public int? Schluesselnummer { get; set; } // nSchluesselnummer
        public string Steuerkonto { get; set; } // cSteuerkonto (length: 10)
        public string Skontokonto { get; set; } // cSkontokonto (length: 10)
        public string Steuerschluessel { get; set; } // cSteuerschluessel (length: 255)
        public decimal? MwStSatz { get; set; } // fMwStSatz
        public string VersandlandIso { get; set; } // cVersandlandISO (Primary key) (length: 2)
        public string VersandlandWaehrung { get; set; } // cVersandlandWaehrung (Primary key) (length: 3)
        public decimal VersandlandWaehrungsfaktor { get; set; } // fVersandlandWaehrungsfaktor (Primary key)
        public string WaehrungIso { get; set; } // cWaehrungISO (Primary key) (length: 3)
        public decimal Waehrungsfaktor { get; set; } // fWaehrungsfaktor (Primary key)
        public decimal? BetragBrutto { get; set; } // fBetragBrutto
        public decimal? BetragNetto { get; set; } // fBetragNetto
        public decimal? BetragUst { get; set; } // fBetragUst
        public decimal? BetragBruttoMitFaktor { get; set; } // fBetragBruttoMitFaktor
        public decimal? BetragNettoMitFaktor { get; set; } // fBetragNettoMitFaktor
        public decimal? BetragUstMitFaktor { get; set; } // fBetragUstMitFaktor
        public string LieferlandIso { get; set; } // cLieferlandIso (Primary key) (length: 2)
    }
}
