using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SupplierOrderDeliveryAddress : EfBaseEntity, Torlenex.JTLWawi.Modell.ILieferantenBestellungLieferAnschrift
    {
        public int AdressId { get; set; } // kLieferantenBestellungLA (Primary key)
        public string Kundennummer { get; set; } // cKundennummer (length: 255)
        public string Firma { get; set; } // cFirma (length: 255)
        public string Zusatz { get; set; } // cFirmenZusatz (length: 255)
        public string Anrede { get; set; } // cAnrede (length: 255)
        public string Titel { get; set; } // cTitel (length: 255)
        public string Vorname { get; set; } // cVorname (length: 255)
        public string Name { get; set; } // cNachname (length: 255)
        public string Strasse { get; set; } // cStrasse (length: 255)
        public string AdressZusatz { get; set; } // cAdresszusatz (length: 255)
        public string Plz { get; set; } // cPLZ (length: 255)
        public string Ort { get; set; } // cOrt (length: 255)
        public string Bundesland { get; set; } // cBundesland (length: 255)
        public string Iso { get; set; } // cLandISO (length: 5)
        public string Tel { get; set; } // cTel (length: 255)
        public string Fax { get; set; } // cFax (length: 255)
        public string Mobil { get; set; } // cMobil (length: 255)
        public string Mail { get; set; } // cMail (length: 255)
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string CountryIso { get => Iso; set => Iso = value; }
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
        public virtual EfCountry Country { get; set; }
    }
}
