using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Pos_CustomerView : EfBaseEntity
    {
        public int Id { get; set; } // kId (Primary key)
        public string CustomerNumber { get; set; } // cCustomerNumber (length: 30)
        public string FirstName { get; set; } // cFirstName (Primary key) (length: 255)
        public string LastName { get; set; } // cLastName (Primary key) (length: 255)
        public string Title { get; set; } // cTitle (Primary key) (length: 64)
        public string Company { get; set; } // cCompany (Primary key) (length: 128)
        public string Address { get; set; } // cAddress (Primary key) (length: 255)
        public string AddressSupplement { get; set; } // cAddressSupplement (Primary key) (length: 255)
        public string City { get; set; } // cCity (Primary key) (length: 255)
        public string PostalCode { get; set; } // cPostalCode (Primary key) (length: 24)
        public string State { get; set; } // cState (Primary key) (length: 255)
        public string Country { get; set; } // cCountry (Primary key) (length: 255)
        public string Phone { get; set; } // cPhone (Primary key) (length: 30)
        public string EmailAddress { get; set; } // cEmailAddress (Primary key) (length: 255)
        public int? CustomerGroupId { get; set; } // kCustomerGroupId
        public string Salutation { get; set; } // cSalutation (Primary key) (length: 30)
        public string DateOfBirth { get; set; } // cDateOfBirth (Primary key) (length: 10)
        public decimal Discount { get; set; } // fDiscount (Primary key)
        public string FederalTaxId { get; set; } // cFederalTaxId (Primary key) (length: 20)
        public int? DebtorNumber { get; set; } // nDebtorNumber
        public byte[] LastChanged { get; set; } // bLastChanged (length: 8)
        public int? ShopId { get; set; } // kShop
        public System.DateTime? LastModified { get; set; } // dLastModified
        public System.DateTime? Active { get; set; } // dActive
        public System.DateTime? Inactive { get; set; } // dInactive
        public int IstKassenkunde { get; set; } // nIstKassenkunde (Primary key)
    }
}
