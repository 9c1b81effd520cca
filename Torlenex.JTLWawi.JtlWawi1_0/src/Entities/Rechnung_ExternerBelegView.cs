using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_ExternerBelegView : EfBaseEntity
    {
        public int ExternerBelegId { get; set; } // kExternerBeleg (Primary key)
        public string Belegnr { get; set; } // cBelegnr (Primary key) (length: 50)
        public System.DateTime BelegdatumUtc { get; set; } // dBelegdatumUtc (Primary key)
        public byte Belegtyp { get; set; } // nBelegtyp (Primary key)
        public string BelegtypName { get; set; } // cBelegtypName (length: 3)
        public int FirmaHistoryId { get; set; } // kFirmaHistory (Primary key)
        public string FirmaUstid { get; set; } // cFirmaUstid (Primary key) (length: 30)
        public int PlattformId { get; set; } // kPlattform (Primary key)
        public int? PlattformKeyId { get; set; } // kPlattformKey
        public string WaehrungIso { get; set; } // cWaehrungISO (Primary key) (length: 3)
        public string KaeuferUstId { get; set; } // cKaeuferUstId (length: 30)
        public string RaName { get; set; } // cRAName (Primary key) (length: 100)
        public string RaAdresse1 { get; set; } // cRAAdresse1 (Primary key) (length: 100)
        public string RaAdresse2 { get; set; } // cRAAdresse2 (Primary key) (length: 100)
        public string RaAdresse3 { get; set; } // cRAAdresse3 (Primary key) (length: 100)
        public string RaOrt { get; set; } // cRAOrt (Primary key) (length: 100)
        public string RaStaat { get; set; } // cRAStaat (Primary key) (length: 100)
        public string RaPostcode { get; set; } // cRAPostcode (Primary key) (length: 20)
        public string RaLandIso { get; set; } // cRALandISO (Primary key) (length: 2)
        public string RaTelefon { get; set; } // cRATelefon (Primary key) (length: 100)
        public string RaMail { get; set; } // cRAMail (length: 255)
        public string Bezugsbelegnr { get; set; } // cBezugsbelegnr (length: 50)
        public string Hinweis { get; set; } // cHinweis (length: 2000)
        public decimal? VkBruttoSumme { get; set; } // fVkBruttoSumme
        public decimal? VkNettoSumme { get; set; } // fVkNettoSumme
        public bool? IstStorniert { get; set; } // nIstStorniert
    }
}
