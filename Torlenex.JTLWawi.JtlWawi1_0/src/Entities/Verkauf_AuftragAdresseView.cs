using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// A read-only view of order addresses carrying the same columns as the address table, without
    /// ZolldokumenteErforderlich.
    /// </summary>
    public class Verkauf_AuftragAdresseView : EfBaseEntity
    {
        
        /// <summary>
        /// AuftragId is the only key, so each order is expected to appear at most once in this
        /// view.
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
               
        /// <summary>
        /// Typ is not nullable here, so every row in the view carries a type value.
        /// </summary>
        public byte Typ { get; set; } // Typ

               
        /// <summary>
        /// Reading the row version lets a later write to the address table be checked against the
        /// version that was read.
        /// </summary>
        public byte[] Rowversion { get; set; } // ROWVERSION
    }
}
