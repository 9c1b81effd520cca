/*
 * Represents one queued document upload. It holds the document id, type and number, plus the shop,
 * order, Verkauf_Auftrag and external order number the document belongs to, and its processing
 * state.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_BelegUploadQueue : EfBaseEntity
    {
        public int BelegUploadQueueId { get; set; } // kBelegUploadQueue (Primary key)
        public int BelegId { get; set; } // kBeleg
        public byte Belegtyp { get; set; } // nBelegtyp
        public int ShopId { get; set; } // kShop
        public int AuftragId { get; set; } // kAuftrag
        public int OrderId { get; set; } // kOrder
        public string ExterneAuftragsnummer { get; set; } // cExterneAuftragsnummer (length: 50)
        public string Belegnummer { get; set; } // cBelegnummer (length: 50)
        /// <summary>
        /// AusgabeVersuche and UploadVersuche count attempts for the two stages separately, as
        /// plain ints.
        /// </summary>
        public int AusgabeVersuche { get; set; } // nAusgabeVersuche
        public int UploadVersuche { get; set; } // nUploadVersuche
        public int Status { get; set; } // nStatus
        /// <summary>
        /// ErstelltUtc is required, while the three later stage timestamps are nullable, so an
        /// unset stage shows as null rather than as a default time.
        /// </summary>
        public System.DateTime ErstelltUtc { get; set; } // dErstelltUtc
        public System.DateTime? AusgabeGestartetUtc { get; set; } // dAusgabeGestartetUtc
        public System.DateTime? AusgabeBeendetUtc { get; set; } // dAusgabeBeendetUtc
        public System.DateTime? UploadErfolgtUtc { get; set; } // dUploadErfolgtUtc
        public string Meldung { get; set; } // cMeldung (length: 4000)
        /// <summary>
        /// EfShop, SCX_Order and Verkauf_Auftrag are virtual navigations alongside the raw ShopId,
        /// OrderId and AuftragId.
        /// </summary>
        public virtual EfShop EfShop { get; set; }
        public virtual SCX_Order SCX_Order { get; set; }
        public virtual Verkauf_Auftrag Verkauf_Auftrag { get; set; }
    }
}
