using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Read-only warehouse view; address fields flatten "address.x" columns.
    /// </summary>
    public class FulfillmentNetwork_WarehouseView : EfBaseEntity
    {

        public int Pk { get; set; } // pk
        public string Name { get; set; } // name (length: 255)
        public string WarehouseId { get; set; } // warehouseId (length: 32)
        public string Address46Salutation { get; set; } // address.salutation (length: 20)
        public string Address46Firstname { get; set; } // address.firstname (length: 255)
        public string Address46Lastname { get; set; } // address.lastname (length: 255)
        public string Address46Company { get; set; } // address.company (length: 255)
        /// <summary>
        /// Street, city and zip are capped at 50, 50 and 10 characters.
        /// </summary>
        public string Address46Street { get; set; } // address.street (length: 50)
        public string Address46City { get; set; } // address.city (length: 50)
        public string Address46Country { get; set; } // address.country (length: 50)
        public string Address46Email { get; set; } // address.email (length: 100)
        public string Address46Phone { get; set; } // address.phone (length: 30)
        public string Address46State { get; set; } // address.state (length: 50)
        public string Address46Fax { get; set; } // address.fax (length: 30)
        public string Address46Zip { get; set; } // address.zip (length: 10)
        /// <summary>
        /// Active and FulfillmentType are byte codes rather than bools or enums.
        /// </summary>
        public byte Active { get; set; } // active
        public byte FulfillmentType { get; set; } // fulfillmentType

        public FulfillmentNetwork_WarehouseView()
        {
        }
    }
}
