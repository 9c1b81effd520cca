/*
 * Records the cancellation of a credit note: who cancelled it, the reason id, the time, a comment
 * and the id of the cancelling credit note.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class GutschriftStorno : EfBaseEntity
    {

        /// <summary>
        /// GutschriftId is the primary key, so each credit note has at most one cancellation row.
        /// </summary>
        public int GutschriftId { get; set; } // GutschriftId (Primary key)
        public int BenutzerId { get; set; } // BenutzerId
        public int GutschriftStornogrundId { get; set; } // GutschriftStornogrundId
        public System.DateTime Storniert { get; set; } // Storniert
        public string Kommentar { get; set; } // Kommentar
        public int StornoGutschriftId { get; set; } // StornoGutschriftId

        // Foreign keys
        public virtual CreditNote CreditNote { get; set; } // IXFK_tgutschriftstorno_tgutschrift on tGutschriftStorno (StornoGutschriftID)

        public GutschriftStorno()
        {
        }

    }
}
