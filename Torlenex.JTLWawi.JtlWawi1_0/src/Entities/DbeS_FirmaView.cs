using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_FirmaView : EfBaseEntity
    {
        public int FirmaId { get; set; } // kFirma (Primary key)
        public string Name { get; set; } // cName (length: 255)
        public string Unternehmer { get; set; } // cUnternehmer (length: 255)
        public string Strasse { get; set; } // cStrasse (length: 255)
        public string Plz { get; set; } // cPLZ (length: 50)
        public string Ort { get; set; } // cOrt (length: 255)
        public string Land { get; set; } // cLand (length: 255)
        public string Tel { get; set; } // cTel (length: 50)
        public string Fax { get; set; } // cFax (length: 30)
        public string EMail { get; set; } // cEMail (length: 255)
        public string Www { get; set; } // cWWW (length: 255)
        public string Blz { get; set; } // cBLZ (length: 20)
        public string KontoNr { get; set; } // cKontoNr (length: 20)
        public string Bank { get; set; } // cBank (length: 50)
        public string UStId { get; set; } // cUStId (length: 25)
        public string SteuerNr { get; set; } // cSteuerNr (length: 25)
        public string Iban { get; set; } // cIBAN (length: 64)
        public string Bic { get; set; } // cBIC (length: 64)
        public string Kontoinhaber { get; set; } // cKontoinhaber (length: 255)
        public int ShopId { get; set; } // kShop (Primary key)
    }
}
