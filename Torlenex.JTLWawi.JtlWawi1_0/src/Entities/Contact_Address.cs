using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Contact_Address : EfBaseEntity
    {
        public int AddressId { get; set; } // kAddress (Primary key)
        public byte Type { get; set; } // nType
        public int ContactId { get; set; } // kContact
        public int? Salutation { get; set; } // cSalutation
        public string AcademicTitle { get; set; } // cAcademicTitle (length: 64)
        public string FirstName { get; set; } // cFirstName (length: 255)
        public string LastName { get; set; } // cLastName (length: 255)
        public string Street { get; set; } // cStreet (length: 255)
        public string HouseNumber { get; set; } // cHouseNumber (length: 30)
        public string PostalCode { get; set; } // cPostalCode (length: 24)
        public string City { get; set; } // cCity (length: 255)
        public string CountryIso2 { get; set; } // cCountryIso2 (length: 2)
        public string CompanyName { get; set; } // cCompanyName (length: 128)
        public string CompanyAdditionalName { get; set; } // cCompanyAdditionalName (length: 60)
        public string AddressSupplement { get; set; } // cAddressSupplement (length: 255)
        public string State { get; set; } // cState (length: 255)
        public string StateIso { get; set; } // cStateIso (length: 10)
        public string PhoneNumber { get; set; } // cPhoneNumber (length: 30)
        public string MobileNumber { get; set; } // cMobileNumber (length: 30)
        public string FaxNumber { get; set; } // cFaxNumber (length: 30)
        public string Email { get; set; } // cEmail (length: 255)
        public string Homepage { get; set; } // cHomepage (length: 500)
        public bool IsDefault { get; set; } // nIsDefault
        public string VatId { get; set; } // cVatId (length: 20)
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)

        public virtual Contact_Contact Contact_Contact { get; set; }
    }
}
