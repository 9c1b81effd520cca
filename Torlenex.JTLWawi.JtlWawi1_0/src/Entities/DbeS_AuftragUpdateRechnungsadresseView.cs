using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_AuftragUpdateRechnungsadresseView : EfBaseEntity
    {
        public int AuftragId { get; set; } // kAuftrag (Primary key)
        public string Anrede { get; set; } // cAnrede (length: 30)
        public string Vorname { get; set; } // cVorname (length: 255)
        public string Nachname { get; set; } // cNachname (length: 255)
        public string Titel { get; set; } // cTitel (length: 64)
        public string Firma { get; set; } // cFirma (Primary key) (length: 189)
        public string Strasse { get; set; } // cStrasse (length: 255)
        public string AdressZusatz { get; set; } // cAdressZusatz (length: 255)
        public string Plz { get; set; } // cPLZ (length: 24)
        public string Ort { get; set; } // cOrt (length: 255)
        public string Bundesland { get; set; } // cBundesland (length: 255)
        public string Land { get; set; } // cLand (length: 5)
        public string Tel { get; set; } // cTel (length: 30)
        public string Mobil { get; set; } // cMobil (length: 30)
        public string Fax { get; set; } // cFax (length: 30)
        public string Ustid { get; set; } // cUSTID (length: 20)
        public string Www { get; set; } // cWWW (length: 255)
        public string Mail { get; set; } // cMail (length: 255)
    }
}
