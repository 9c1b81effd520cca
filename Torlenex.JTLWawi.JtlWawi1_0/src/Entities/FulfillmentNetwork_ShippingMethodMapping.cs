/*
 * Maps a shipping method id to a shipment method, optionally narrowed to a customer and a
 * warehouse, with type, default and active markers and an integer shipping type.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_ShippingMethodMapping : EfBaseEntity
    {

        public int ShippingMethodMappingId { get; set; } // shipping_method_mapping_id (Primary key)
        public byte Type { get; set; } // type
        public string ShippingMethodId { get; set; } // shippingMethodId (length: 50)
        /// <summary>
        /// Default and Active are bytes, not bools, so they are compared as numbers.
        /// </summary>
        public byte Default { get; set; } // default
        public byte Active { get; set; } // active
        public int VersandartId { get; set; } // VersandartId
        /// <summary>
        /// KundeId and WarenlagerId are nullable, so a mapping need not name a customer or a
        /// warehouse; the Customer and Warehouse navigations follow the foreign keys named in their
        /// comments.
        /// </summary>
        public int? KundeId { get; set; } // KundeId
        public int? WarenlagerId { get; set; } // WarenlagerId
        public int ShippingType { get; set; } // shippingType

        // Foreign keys
        public virtual Customer Customer { get; set; } // FK_FulfillmentNetwork_ShippingMethodMapping_Customer
        public virtual ShipmentMethod ShipmentMethod { get; set; } // FK_FulfillmentNetwork_ShippingMethodMapping_ShipmentMethod
        public virtual Warehouse Warehouse { get; set; } // FK_FulfillmentNetwork_ShippingMethodMapping_Warehouse

        public FulfillmentNetwork_ShippingMethodMapping()
        {
        }
    }
}
