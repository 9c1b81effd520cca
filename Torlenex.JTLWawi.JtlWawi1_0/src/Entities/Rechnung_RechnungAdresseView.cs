using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Read-only view of invoice addresses joined with the customer VAT id. It has no navigation
    /// back to the invoice.
    /// </summary>
    public class Rechnung_RechnungAdresseView : EfBaseEntity
    {
        public int RechnungId { get; set; } // RechnungId (Primary key)
        public int? KundeId { get; set; } // KundeId
        public string Firma { get; set; } // Firma (length: 128)
        public string Anrede { get; set; } // Anrede (length: 64)
        public string Titel { get; set; } // Titel (length: 128)
        public string Vorname { get; set; } // Vorname (length: 128)
        public string Name { get; set; } // Name (length: 128)
        public string Strasse { get; set; } // Strasse (length: 128)
        public string Plz { get; set; } // Plz (length: 10)
        public string Ort { get; set; } // Ort (length: 128)
        public string Land { get; set; } // Land (length: 128)
        public string Tel { get; set; } // Tel (length: 128)
        public string Zusatz { get; set; } // Zusatz (length: 128)
        /// <summary>
        /// This view spells AdressZusatz differently from Adresszusatz on the table entity, so
        /// mapping code must use each name as it stands.
        /// </summary>
        public string AdressZusatz { get; set; } // AdressZusatz (length: 128)
        public string PostId { get; set; } // PostId (length: 30)
        public string Mobil { get; set; } // Mobil (length: 128)
        public string Mail { get; set; } // Mail (length: 128)
        public string Fax { get; set; } // Fax (length: 128)
        public string Bundesland { get; set; } // Bundesland (length: 20)
        public string Iso { get; set; } // Iso (length: 50)
        public byte Typ { get; set; } // Typ
        public string KundeUstId { get; set; } // KundeUstId (length: 35)
    }
}
