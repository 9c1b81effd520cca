/*
 * Stores one return reference: an optional link to a return, a type byte, owner and warehouse ids,
 * the external return id, timestamps, a change state and a row version.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_ReturnRef : EfBaseEntity
    {

        public int ReturnRefId { get; set; } // returnRefId (Primary key)
        /// <summary>
        /// RmRetoureId is nullable here, so a reference can exist without a linked return.
        /// </summary>
        public int? RmRetoureId { get; set; } // RmRetoureId
        public byte Type { get; set; } // type
        public System.DateTimeOffset CreatedAt { get; set; } // createdAt (length: 7)
        public System.DateTimeOffset? UpdatedAt { get; set; } // updatedAt (length: 7)
        public string OwnerId { get; set; } // ownerId (length: 50)
        public string ReturnId { get; set; } // returnId (length: 500)
        public byte? ChangeState { get; set; } // ChangeState
        public string WarehouseId { get; set; } // warehouseId (length: 250)
        /// <summary>
        /// LastWawiUpdate is non-nullable, so a new instance holds DateTimeOffset.MinValue until it
        /// is set.
        /// </summary>
        public System.DateTimeOffset LastWawiUpdate { get; set; } // lastWawiUpdate (length: 7)
        public byte[] RowVersion { get; set; } // RowVersion
        
        public FulfillmentNetwork_ReturnRef()
        {
        }
    }
}
