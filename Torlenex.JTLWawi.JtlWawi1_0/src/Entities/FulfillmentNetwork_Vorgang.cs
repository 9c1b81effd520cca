using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // eazFbaVorgang
    [GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class FulfillmentNetwork_Vorgang : EfBaseEntity
    {
        public int VorgangId { get; set; } // vorgangId (Primary key)
        public int VorgangTypeId { get; set; } // vorgangTypeId
        public string FfnKey { get; set; } // ffnKey (length: 50)
        public int? WawiKeyId { get; set; } // wawiKeyId
        public string WawiNumber { get; set; } // wawiNumber (length: 100)
        public int? LieferantId { get; set; } // lieferantId
        public int? LieferscheinId { get; set; } // lieferscheinId
        public int? ArtikelHistoryId { get; set; } // artikelHistoryId
        public int? WarenlagerId { get; set; } // warenlagerId
        public int? AuftragId { get; set; } // auftragId
        public int? LieferantenBestellungId { get; set; } // lieferantenBestellungId
        public int? FulfillmentAuftragId { get; set; } // fulfillmentAuftragId
        public int? ArtikelId { get; set; } // artikelId
        public int? KundeId { get; set; } // kundeId
        public System.DateTimeOffset? ErrorSince { get; set; } // errorSince (length: 7)
        public System.DateTimeOffset? UpdatedAt { get; set; } // updatedAt (length: 7)
        public int? ErrorCount { get; set; } // error_count
        public string Comment { get; set; } // comment (length: 500)

        // Reverse navigation

        /// <summary>
        /// Child FulfillmentNetwork_VorgangQueues where [FulfillmentNetwork_VorgangQueue].[vorgangId] point to this entity (FK_FulfillmentNetwork_VorgangQueue_FulfillmentNetwork_Vorgang)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<FulfillmentNetwork_VorgangQueue> FulfillmentNetwork_VorgangQueues { get; set; }

        // Foreign keys

        /// <summary>
        /// Parent FulfillmentNetwork_VorgangType pointed by [FulfillmentNetwork_Vorgang].([VorgangTypeId]) (FK_FulfillmentNetwork_Vorgang_FulfillmentNetwork_VorgangType)
        /// </summary>
        public virtual FulfillmentNetwork_VorgangType FulfillmentNetwork_VorgangType { get; set; }

        public FulfillmentNetwork_Vorgang()
        {
            FulfillmentNetwork_VorgangQueues = new System.Collections.Generic.HashSet<FulfillmentNetwork_VorgangQueue>();
        }
    }

}
