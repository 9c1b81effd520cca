using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Invoice address row. Its key is only RechnungId, while Typ is a separate column.
    /// </summary>
    public class Rechnung_RechnungAdresse : EfBaseEntity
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
        public string Adresszusatz { get; set; } // Adresszusatz (length: 128)
        public string PostId { get; set; } // PostId (length: 30)
        public string Mobil { get; set; } // Mobil (length: 128)
        public string Mail { get; set; } // Mail (length: 128)
        public string Fax { get; set; } // Fax (length: 128)
        public string Bundesland { get; set; } // Bundesland (length: 20)
        public string Iso { get; set; } // Iso (length: 50)
        /// <summary>
        /// Nullable: null means not yet decided, not that no documents are needed.
        /// </summary>
        public bool? ZolldokumenteErforderlich { get; set; } // ZolldokumenteErforderlich
        public byte Typ { get; set; } // Typ
        /// <summary>
        /// Row version for concurrency checks on address edits.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion

        public virtual Rechnung_Rechnung Rechnung_Rechnung { get; set; } // FK_Rechnung_RechnungAdresse_Rechnung_Rechnung
    }
}
