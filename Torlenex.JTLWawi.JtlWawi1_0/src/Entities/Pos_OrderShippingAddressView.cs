using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Pos_OrderShippingAddressView : EfBaseEntity
    {
        public int OrderId { get; set; } // kOrder (Primary key)
        public string FirstName { get; set; } // cFirstName (length: 255)
        public string LastName { get; set; } // cLastName (length: 255)
        public string Company { get; set; } // cCompany (length: 128)
        public string Street { get; set; } // cStreet (length: 255)
        public string Zip { get; set; } // cZip (length: 24)
        public string City { get; set; } // cCity (length: 255)
        public string Phone { get; set; } // cPhone (length: 30)
        public string Fax { get; set; } // cFax (length: 30)
        public string Mail { get; set; } // cMail (length: 255)
        public string Salutation { get; set; } // cSalutation (length: 30)
        public string ExtraAddressLine { get; set; } // cExtraAddressLine (length: 255)
        public string Mobile { get; set; } // cMobile (length: 30)
        public string Title { get; set; } // cTitle (length: 64)
        public string DeliveryInstruction { get; set; } // cDeliveryInstruction (length: 60)
        public string State { get; set; } // cState (length: 255)
        public string CountryIso { get; set; } // cCountryIso (length: 5)
    }
}
