using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class InvoiceAddressOld : EfBaseEntity
    {
        public int AdressId { get; set; } // kRechnungsadresse (Primary key)
        public int? KundeId { get; set; } // kKunde
        public string Firma { get; set; } // cFirma (length: 128)
        public string Anrede { get; set; } // cAnrede (length: 30)
        public string Titel { get; set; } // cTitel (length: 64)
        public string Vorname { get; set; } // cVorname (length: 255)
        public string Name { get; set; } // cName (length: 255)
        public string Strasse { get; set; } // cStrasse (length: 255)
        public string Plz { get; set; } // cPLZ (length: 24)
        public string Ort { get; set; } // cOrt (length: 255)
        public string Land { get; set; } // cLand (length: 255)
        public string Tel { get; set; } // cTel (length: 30)
        public string Zusatz { get; set; } // cZusatz (length: 60)
        public string AdressZusatz { get; set; } // cAdressZusatz (length: 255)
        public string PostId { get; set; } // cPostID (length: 255)
        public string Mobil { get; set; } // cMobil (length: 30)
        public string Mail { get; set; } // cMail (length: 255)
        public string Fax { get; set; } // cFax (length: 30)
        public string Bundesland { get; set; } // cBundesland (length: 255)
        public string Iso { get; set; } // cISO (length: 5)
        public string KundenNr { get; set; } // cKundenNr (length: 30)
        public string ZuHaenden { get; set; } // cZHaenden (Primary key) (length: 1)
    }
}
