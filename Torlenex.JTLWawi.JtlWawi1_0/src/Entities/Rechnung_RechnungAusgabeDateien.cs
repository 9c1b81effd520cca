using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Log of output runs for an invoice. The composite key of invoice, date and output type means
    /// the same output type at the same instant cannot be logged twice.
    /// </summary>
    public class Rechnung_RechnungAusgabeDateien : EfBaseEntity
    {
        public int RechnungId { get; set; } // RechnungId (Primary key)
        public System.DateTime Ausgabedatum { get; set; } // Ausgabedatum (Primary key)
        public int Ausgabeart { get; set; } // Ausgabeart (Primary key)
        public string Fehlermeldung { get; set; } // Fehlermeldung (length: 1024)
        public int BenutzerId { get; set; } // BenutzerId
        public int? VorlageId { get; set; } // VorlageId
        public byte[] Rowversion { get; set; } // Rowversion
        /// <summary>
        /// A separate id that is not part of the key.
        /// </summary>
        public int RechnungAusgabeDateienId { get; set; } // RechnungAusgabeDateienId

        public virtual Rechnung_Rechnung Rechnung_Rechnung { get; set; } // FK_Rechnung_RechnungAusgabeDateien_Rechnung_Rechnung
    }
}
