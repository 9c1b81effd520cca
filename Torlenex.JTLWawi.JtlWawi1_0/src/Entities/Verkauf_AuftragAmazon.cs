/*
 * Holds extra shipping details for one order, referenced both by AuftragId and by the
 * Verkauf_Auftrag navigation. These are the Versand and Lieferung windows and the SSA carrier and
 * ship service method strings.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_AuftragAmazon : EfBaseEntity
    {
        public int AuftragAmazonId { get; set; } // kAuftragAmazon (Primary key)
        public int AuftragId { get; set; } // kAuftrag
        /// <summary>
        /// Each window is a Von and Bis pair of nullable times, so either end may be missing
        /// independently.
        /// </summary>
        public System.DateTime? VersandVon { get; set; } // dVersandVon
        public System.DateTime? VersandBis { get; set; } // dVersandBis
        public System.DateTime? LieferungVon { get; set; } // dLieferungVon
        public System.DateTime? LieferungBis { get; set; } // dLieferungBis
        public string SsaCarrier { get; set; } // cSSACarrier (length: 100)
        public string SsaShipServiceMethod { get; set; } // cSSAShipServiceMethod (length: 255)
        public virtual Verkauf_Auftrag Verkauf_Auftrag { get; set; }
    }
}
