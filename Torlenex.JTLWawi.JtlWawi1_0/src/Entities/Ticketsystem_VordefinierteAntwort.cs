/*
 * Stores a predefined reply: a name, a description, an owning user id, a byte index, and an HTML
 * body kept as a separate File row that FileHtmlInhaltId references.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Data.Entity;

    public class Ticketsystem_VordefinierteAntwort : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VordefinierteAntwortId { get; set; } // VordefinierteAntwortId (Primary key)
        public string Name { get; set; } // Name (length: 100)
        public string Beschreibung { get; set; } // Beschreibung (length: 1000)
        public int BenutzerId { get; set; } // BenutzerId
        /// <summary>
        /// Stored as a byte, so it ranges from 0 to 255.
        /// </summary>
        public byte Index { get; set; } // Index
        public int FileHtmlInhaltId { get; set; } // FileHtmlInhaltId

        // Foreign keys

        /// <summary>
        /// Parent File pointed by [VordefinierteAntwort].([FileHtmlInhaltId]) (FK_Ticketsystem_VordefinierteAntwort_File)
        /// </summary>
        public virtual File File { get; set; } // FK_Ticketsystem_VordefinierteAntwort_File
    }
}
