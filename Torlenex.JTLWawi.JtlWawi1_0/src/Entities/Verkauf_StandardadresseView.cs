using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_StandardadresseView : EfBaseEntity
    {
        public int KundeId { get; set; } // kKunde (Primary key)
        public string KundenNr { get; set; } // cKundenNr (length: 30)
        public string Kundengruppe { get; set; } // cKundengruppe (length: 255)
        public string KundeEbayName { get; set; } // cKundeEbayName (length: 64)
        public string Firma { get; set; } // cFirma (length: 64)
        public string Vorname { get; set; } // cVorname (length: 64)
        public string Name { get; set; } // cName (length: 64)
        public string Strasse { get; set; } // cStrasse (length: 64)
        public string Plz { get; set; } // cPlz (length: 15)
        public string Ort { get; set; } // cOrt (length: 64)
        public string Land { get; set; } // cLand (length: 30)
        public string Bundesland { get; set; } // cBundesland (length: 64)
        public string Tel { get; set; } // cTel (length: 20)
        public string Fax { get; set; } // cFax (length: 20)
        public string Mail { get; set; } // cMail (length: 50)
        public string Ustid { get; set; } // cUSTID (length: 20)
    }
}
