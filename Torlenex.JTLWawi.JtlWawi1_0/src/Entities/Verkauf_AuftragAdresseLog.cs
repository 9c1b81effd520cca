using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// A log entry holding a copy of an order address, together with who acted, when, and which
    /// action.
    /// </summary>
    public class Verkauf_AuftragAdresseLog : EfBaseEntity
    {
        /// <summary>
        /// AuftragAdresseLogId is the log's own identifier, so the same AuftragId can appear in
        /// many log rows.
        /// </summary>
        public int AuftragAdresseLogId { get; set; } 
               
        /// <summary>
        /// Nullable, so an entry can exist without a user log reference.
        /// </summary>
        public Nullable<int> BenutzerLogId { get; set; } 
               
        public DateTime Log { get; set; } 
               
        /// <summary>
        /// ActionLog stores the kind of change as a plain number, with no mapping to names in this
        /// class.
        /// </summary>
        public int ActionLog { get; set; } 
               
        /// <summary>
        /// Despite the column comment, AuftragId is repeated across log rows and only says which
        /// order's address was logged.
        /// </summary>
        public int AuftragId { get; set; } // Auftrag_ID (Primary key)
               
        public Nullable<int> KundeId { get; set; } // Kunde_ID

        public string Firma { get; set; } // Firma (length: 50)

        public string Anrede { get; set; } // Anrede (length: 50)

        public string Titel { get; set; } // Titel (length: 50)

        public string Vorname { get; set; } // Vorname (length: 50)

        public string Name { get; set; } // Name (length: 50)

        public string Strasse { get; set; } // Strasse (length: 50)

        public string Plz { get; set; } // Plz (length: 50)

        public string Ort { get; set; } // Ort (length: 50)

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

        public Nullable<byte> ZolldokumenteErforderlich { get; set; } // ZolldokumenteErforderlich

        /// <summary>
        /// The address row version at the time of logging.
        /// </summary>
        public byte[] Rowversion { get; set; } // ROWVERSION
    }
}
