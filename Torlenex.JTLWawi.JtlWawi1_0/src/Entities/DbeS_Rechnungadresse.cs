using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_Rechnungadresse : EfBaseEntity
    {
        public int InetBestellungId { get; set; } // kInetBestellung (Primary key)
        public int ShopId { get; set; } // kShop (Primary key)
        public int RechnungadresseId { get; set; } // kRechnungadresse
        public int? InetKundeId { get; set; } // kInetKunde
        public string Anrede { get; set; } // cAnrede (length: 30)
        public string Titel { get; set; } // cTitel (length: 64)
        public string Vorname { get; set; } // cVorname (length: 255)
        public string Nachname { get; set; } // cNachname (length: 255)
        public string Firma { get; set; } // cFirma (length: 128)
        public string Zusatz { get; set; } // cZusatz (length: 60)
        public string Strasse { get; set; } // cStrasse (length: 255)
        public string AdressZusatz { get; set; } // cAdressZusatz (length: 255)
        public string Plz { get; set; } // cPLZ (length: 20)
        public string Ort { get; set; } // cOrt (length: 255)
        public string Bundesland { get; set; } // cBundesland (length: 255)
        public string Land { get; set; } // cLand (length: 255)
        public string LandIso { get; set; } // cLandISO (length: 5)
        public string Tel { get; set; } // cTel (length: 45)
        public string Mobil { get; set; } // cMobil (length: 30)
        public string Fax { get; set; } // cFax (length: 45)
        public string Ustid { get; set; } // cUSTID (length: 20)
        public string Www { get; set; } // cWWW (length: 255)
        public string Mail { get; set; } // cMail (length: 255)
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
