/*
 * Records one item of a return reference, linking the return, an optional return position and an
 * optional delivery-note position to an item id and quantity, with creation and update times and
 * an owner.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_ReturnItemRef : EfBaseEntity
    {

        public int ReturnItemRefId { get; set; } // returnItemRefId (Primary key)
        public int ReturnRefId { get; set; } // returnRefId
        public int RmRetoureId { get; set; } // RmRetoureId
        /// <summary>
        /// RmRetourePosId and LieferscheinPosId are nullable, so an item reference can be stored
        /// without either position.
        /// </summary>
        public int? RmRetourePosId { get; set; } // RmRetourePosId
        public int? LieferscheinPosId { get; set; } // LieferscheinPosId
        public string ReturnItemId { get; set; } // returnItemId (length: 250)
        public decimal Quantity { get; set; } // quantity
        public byte Type { get; set; } // type
        public System.DateTimeOffset CreatedAt { get; set; } // createdAt (length: 7)
        public System.DateTimeOffset? UpdatedAt { get; set; } // updatedAt (length: 7)
        public string OwnerId { get; set; } // ownerId (length: 50)
        /// <summary>
        /// RowVersion is a byte array filled from the row and never set by the class itself.
        /// </summary>
        public byte[] RowVersion { get; set; } // RowVersion
        
        public FulfillmentNetwork_ReturnItemRef()
        {
        }
    }
}
