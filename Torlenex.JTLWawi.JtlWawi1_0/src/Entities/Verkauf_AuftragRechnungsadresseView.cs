namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragRechnungsadresseView : EfBaseEntity
    {
        /// <summary>
        /// Keyed on AuftragId, so EF yields one billing address per order; KundeId is nullable, so
        /// the address can exist without a customer record.
        /// </summary>
        public int AuftragId { get; set; } // AuftragId (Primary key)
        public int? KundeId { get; set; } // KundeId
        public string Firma { get; set; } // Firma
        public string Anrede { get; set; } // Anrede
        public string Titel { get; set; } // Titel
        public string Vorname { get; set; } // Vorname
        public string Name { get; set; } // Name
        public string Strasse { get; set; } // Strasse
        public string Plz { get; set; } // Plz
        public string Ort { get; set; } // Ort
        public string Land { get; set; } // Land
        public string Tel { get; set; } // Tel
        public string Zusatz { get; set; } // Zusatz
        public string AdressZusatz { get; set; } // AdressZusatz
        /// <summary>
        /// PostId, Mobil and Fax carry column length limits; the other text fields show none.
        /// </summary>
        public string PostId { get; set; } // PostId (length: 255)
        public string Mobil { get; set; } // Mobil (length: 50)
        public string Mail { get; set; } // Mail
        public string Fax { get; set; } // Fax (length: 255)
        public string Bundesland { get; set; } // Bundesland
        public string Iso { get; set; } // Iso
        /// <summary>
        /// Typ is a byte without a listed range, and ZolldokumenteErforderlich is a nullable byte
        /// rather than a bool.
        /// </summary>
        public byte Typ { get; set; } // Typ
        public byte? ZolldokumenteErforderlich { get; set; } // ZolldokumenteErforderlich
        public byte[] Rowversion { get; set; } // Rowversion
    }
}
