using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_BuchhaltungsuebersichtRechnungView : EfBaseEntity
    {
        public int RechnungId { get; set; } // kRechnung (Primary key)
        public string Rechnungsnr { get; set; } // cRechnungsnr (Primary key) (length: 50)
        public string ExterneAuftragsnummer { get; set; } // cExterneAuftragsnummer (length: 50)
        public decimal? VkBruttoGesamt { get; set; } // fVkBruttoGesamt
        public decimal? VkNettoGesamt { get; set; } // fVkNettoGesamt
        public decimal OffenerWert { get; set; } // fOffenerWert (Primary key)
        public System.DateTime Erstellt { get; set; } // dErstellt (Primary key)
        public string Waehrung { get; set; } // cWaehrung (Primary key) (length: 3)
    }
}
