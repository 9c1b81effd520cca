using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_AmeiseExternerBelegView : EfBaseEntity
    {
        public int RechnungId { get; set; } // kRechnung (Primary key)
        public int GutschriftId { get; set; } // kGutschrift (Primary key)
        public int ExternerBelegId { get; set; } // kExternerBeleg (Primary key)
        public int ExternerBelegTransaktionId { get; set; } // kExternerBelegTransaktion (Primary key)
        public string VersandlandIso { get; set; } // cVersandlandISO (Primary key) (length: 2)
        public string Iso { get; set; } // cISO (Primary key) (length: 2)
        public int FirmaHistoryId { get; set; } // kFirmaHistory (Primary key)
        public int FirmaId { get; set; } // kFirma (Primary key)
        public System.DateTime Erstellt { get; set; } // dErstellt (Primary key)
        public System.DateTime? ErstelltConverter { get; set; } // dErstelltConverter
        public bool? IstBezahlt { get; set; } // nIstBezahlt
        public bool? IstEntwurf { get; set; } // nIstEntwurf
        public string Belegnr { get; set; } // cBelegnr (Primary key) (length: 50)
        public bool? IstRechnung { get; set; } // nIstRechnung
        public bool? IstRechnungskorrektur { get; set; } // nIstRechnungskorrektur
    }
}
