using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Read-only view of the output log, keyed the same way as the table but without the separate
    /// id.
    /// </summary>
    public class Rechnung_RechnungAusgabeDateienView : EfBaseEntity
    {
        public int RechnungId { get; set; } // RechnungId (Primary key)
        public System.DateTime Ausgabedatum { get; set; } // Ausgabedatum (Primary key)
        public int Ausgabeart { get; set; } // Ausgabeart (Primary key)
        public string Fehlermeldung { get; set; } // Fehlermeldung (length: 1024)
        public int BenutzerId { get; set; } // BenutzerId
        public int? VorlageId { get; set; } // VorlageId
        public byte[] Rowversion { get; set; } // Rowversion
    }
}
