/*
 * Flattens one Vorgang row into a single view row with its type, scope and user ids. The row
 * carries every foreign key a Vorgang can hold, together with its error tracking fields and
 * comment.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_VorgangView : EfBaseEntity
    {

        public int VorgangId { get; set; } // vorgangId
        /// <summary>
        /// Two properties read columns named vorgangTypeId: VorgangTypeId1 holds the int key and
        /// VorgangTypeId holds a string of up to 25 characters, so code that needs the numeric key
        /// must use VorgangTypeId1.
        /// </summary>
        public int VorgangTypeId1 { get; set; } // vorgangTypeId
        public string VorgangTypeId { get; set; } // vorgangTypeId (length: 25)
        /// <summary>
        /// ScopeTypeId and UserTypeId are nullable here, so a row may lack them.
        /// </summary>
        public int? ScopeTypeId { get; set; } // scopeTypeId
        public string ScopeId { get; set; } // scopeId (length: 25)
        public int? UserTypeId { get; set; } // userTypeId
        public string UserId { get; set; } // userId (length: 25)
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
        public System.DateTimeOffset? UpdatedAt { get; set; } // updatedAt (length: 7)
        /// <summary>
        /// ErrorSince and ErrorCount are both nullable, so a missing value shows up as null rather
        /// than as 0.
        /// </summary>
        public System.DateTimeOffset? ErrorSince { get; set; } // errorSince (length: 7)
        public int? ErrorCount { get; set; } // error_count
        public string Comment { get; set; } // comment (length: 500)

        public FulfillmentNetwork_VorgangView()
        {
        }
    }
}
