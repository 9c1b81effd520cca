/*
 * Stores one trusted sender entry: a sender string of up to 255 characters with a byte type code,
 * plus the id of the creating user and the creation date.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Data.Entity;

    public class Ticketsystem_VertrauenswuerdigerAbsender : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VertrauenswuerdigerAbsenderId { get; set; } // VertrauenswuerdigerAbsender.ID (Primary key)
        public string Absender { get; set; } // Absender (length: 255)
        public byte AbsenderTyp { get; set; } // AbsenderTyp
        public int BenutzerErstellerId { get; set; } // BenutzerErstellerId
        public DateTime Erstelldatum { get; set; } // Erstelldatum
    }
}
