namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    
    /// <summary>
    /// ER/Object model for Table Verkauf_AuftragAdresse
    /// </summary>
    public class Verkauf_AuftragAdresse:EfBaseEntity
    {
        /// <summary>
        /// Typ starts at 0, so a new address is saved with type 0 unless the caller sets another
        /// one first.
        /// </summary>
        public Verkauf_AuftragAdresse()
        {
            this.Typ = 0;
        }
    
        /// <summary>
        /// AuftragId is the primary key and also the foreign key to the order, so the order must
        /// exist before the address is saved.
        /// </summary>
        public int AuftragId { get; set; } // Auftrag_ID (Primary key)
        public int? KundeId { get; set; } // Kunde_ID
        /// <summary>
        /// The string columns have fixed maximum lengths, mostly 50 and 100 for PostId and Mail,
        /// and longer values cannot be stored.
        /// </summary>
        public string Firma { get; set; } // Firma (length: 50)
        public string Anrede { get; set; } // Anrede (length: 50)
        public string Titel { get; set; } // Titel (length: 50)
        public string Vorname { get; set; } // Vorname (length: 50)
        public string Name { get; set; } // Name (length: 50)
        public string Strasse { get; set; } // Strasse (length: 50)
        public string Plz { get; set; } // Plz (length: 50)
        public string Ort { get; set; } // Ort (length: 50)
        /// <summary>
        /// Land and Iso allow at most 10 characters.
        /// </summary>
        public string Land { get; set; } // Land (length: 10)
        public string Tel { get; set; } // Tel (length: 50)
        public string Zusatz { get; set; } // Zusatz (length: 50)
        public string AdressZusatz { get; set; } // AdressZusatz (length: 50)
        public string PostId { get; set; } // PostID (length: 100)
        public string Mobil { get; set; } // Mobil (length: 50)
        public string Mail { get; set; } // Mail (length: 100)
        public string Fax { get; set; } // Fax (length: 50)
        public string Bundesland { get; set; } // Bundesland (length: 50)
        public string Iso { get; set; } // Iso (length: 10)
        public byte Typ { get; set; } // Typ
        /// <summary>
        /// Nullable, so an address that was never marked keeps null instead of 0.
        /// </summary>
        public byte? ZolldokumenteErforderlich { get; set; } // ZolldokumenteErforderlich
        /// <summary>
        /// The row version is set by the database on each write and is used to detect concurrent
        /// changes to the same address.
        /// </summary>
        public byte[] Rowversion { get; set; } // ROWVERSION

        // Foreign keys

        /// <summary>
        /// Parent Customer pointed by [Verkauf_AuftragAdresse].([KundeId]) ON DELETE SET NULL
        /// </summary>
        public virtual Customer Customer { get; set; } // FK_Verkauf_AuftragAdresse_Kunde

        /// <summary>
        /// Parent Verkauf_Auftrag pointed by [Verkauf_AuftragAdresse].([AuftragId]) ON DELETE CASCADE
        /// </summary>
        public virtual Verkauf_Auftrag Verkauf_Auftrag { get; set; } // FK_Verkauf_AuftragAdresse_Verkauf_Auftrag
    }
}
