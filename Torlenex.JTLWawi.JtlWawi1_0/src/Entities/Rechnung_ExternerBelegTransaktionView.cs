using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_ExternerBelegTransaktionView : EfBaseEntity
    {
        public int ExternerBelegTransaktionId { get; set; } // kExternerBelegTransaktion (Primary key)
        public int ExternerBelegId { get; set; } // kExternerBeleg (Primary key)
        public byte Transaktionstyp { get; set; } // nTransaktionstyp (Primary key)
        public string TransaktionstypName { get; set; } // cTransaktionstypName (length: 8)
        public string TransaktionId { get; set; } // cTransaktionId (Primary key) (length: 50)
        public string BezugstransaktionId { get; set; } // cBezugstransaktionId (length: 50)
        public System.DateTime TransaktionsdatumUtc { get; set; } // dTransaktionsdatumUtc (Primary key)
        public string ExterneAuftragsnummer { get; set; } // cExterneAuftragsnummer (length: 50)
        public System.DateTime? ExternesAuftragsdatumUtc { get; set; } // dExternesAuftragsdatumUtc
        public string KundenAuftragsnummer { get; set; } // cKundenAuftragsnummer (length: 50)
        public string LaName { get; set; } // cLAName (Primary key) (length: 100)
        public string LaAdresse1 { get; set; } // cLAAdresse1 (Primary key) (length: 100)
        public string LaAdresse2 { get; set; } // cLAAdresse2 (Primary key) (length: 100)
        public string LaAdresse3 { get; set; } // cLAAdresse3 (Primary key) (length: 100)
        public string LaOrt { get; set; } // cLAOrt (Primary key) (length: 100)
        public string LaStaat { get; set; } // cLAStaat (Primary key) (length: 100)
        public string LaPostcode { get; set; } // cLAPostcode (Primary key) (length: 20)
        public string LaLandIso { get; set; } // cLALandISO (Primary key) (length: 2)
        public string LaTelefon { get; set; } // cLATelefon (Primary key) (length: 100)
        public string VaOrt { get; set; } // cVAOrt (Primary key) (length: 100)
        public string VaStaat { get; set; } // cVAStaat (Primary key) (length: 100)
        public string VaPostcode { get; set; } // cVAPostcode (Primary key) (length: 20)
        public string VaLandIso { get; set; } // cVALandISO (Primary key) (length: 2)
    }
}
