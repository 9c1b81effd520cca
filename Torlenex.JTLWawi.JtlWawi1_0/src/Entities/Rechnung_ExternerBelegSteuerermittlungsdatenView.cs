using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_ExternerBelegSteuerermittlungsdatenView : EfBaseEntity
    {
        public int ExternerBelegId { get; set; } // kExternerBeleg (Primary key)
        public int ExternerBelegPositionId { get; set; } // kExternerBelegPosition (Primary key)
        public int FirmaId { get; set; } // kFirma (Primary key)
        public string VersandlandIso { get; set; } // cVersandlandIso (Primary key) (length: 2)
        public string KundeUstId { get; set; } // cKundeUstId (length: 30)
        public string RechnungsLandIso { get; set; } // cRechnungsLandIso (Primary key) (length: 2)
        public string RechnungBundesland { get; set; } // cRechnungBundesland (Primary key) (length: 100)
        public string LieferlandIso { get; set; } // cLieferlandIso (Primary key) (length: 2)
        public string LieferbundesLand { get; set; } // cLieferbundesLand (Primary key) (length: 100)
        public bool? ReverseCharge { get; set; } // nReverseCharge
        public int? ArtikelId { get; set; } // kArtikel
        public int? WarengruppeId { get; set; } // kWarengruppe
        public byte Positionstyp { get; set; } // nPositionstyp (Primary key)
        public decimal MwStSatz { get; set; } // fMwStSatz (Primary key)
        public string Position { get; set; } // cPosition (Primary key) (length: 510)
        public string Belegnr { get; set; } // cBelegnr (Primary key) (length: 50)
    }
}
