/*
 * Records one stock booking for an article: user, booking type, storage place, optional
 * supplier-order position and goods-receipt links, quantity, best-before date, batch and comment,
 * together with a fulfiller change id, state bytes and a row version. The Product navigation
 * follows the foreign key named in its comment.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_StockRef : EfBaseEntity
    {

        public int StockRefId { get; set; } // stockRefId (Primary key)
        public int ArtikelId { get; set; } // ArtikelId
        public int BenutzerId { get; set; } // BenutzerId
        public int BuchungsartId { get; set; } // BuchungsartId
        public int WarenLagerPlatzId { get; set; } // WarenLagerPlatzId
        public int? LieferantenBestellungPosId { get; set; } // LieferantenBestellungPosId
        public decimal Anzahl { get; set; } // Anzahl
        public System.DateTimeOffset CreatedAt { get; set; } // createdAt (length: 7)
        public System.DateTimeOffset? UpdatedAt { get; set; } // updatedAt (length: 7)
        public string LieferscheinNr { get; set; } // LieferscheinNr (length: 20)
        public string OwnerId { get; set; } // ownerId (length: 50)
        /// <summary>
        /// Mhd is a plain DateTime? while the creation and update times are DateTimeOffset values,
        /// so the best-before date carries no offset.
        /// </summary>
        public System.DateTime? Mhd { get; set; } // MHD
        public string Charge { get; set; } // Charge (length: 50)
        public string Kommentar { get; set; } // Kommentar (length: 255)
        public int? WarenLagerEingangId { get; set; } // WarenLagerEingangId
        public int? SessionId { get; set; } // SessionId
        /// <summary>
        /// FulfillerStockChangeId is a non-nullable Guid, so a new instance holds Guid.Empty until
        /// it is assigned.
        /// </summary>
        public System.Guid FulfillerStockChangeId { get; set; } // fulfillerStockChangeId
        public byte[] RowVersion { get; set; } // RowVersion
        public byte? ChangeState { get; set; } // ChangeState
        public byte? Type { get; set; } // Type
        public byte Blocked { get; set; } // blocked

        // Foreign keys
        public virtual Product Product { get; set; } // FK_FulfillmentNetwork_StockRef_Product

        public FulfillmentNetwork_StockRef()
        {
            // New instances start with Blocked at 0 before any caller changes it.
            Blocked = 0;
        }
    }
}
