/*
 * Declares the setters shared by every address builder: name, company, postal and contact fields.
 * Each setter returns the concrete builder type, so calls chain without casts. ICustomerBuilder
 * and IDeliveryAddressBuilder bind the type parameter to themselves.
 */
using Torlenex.Core.Store.Filter;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Store.Builder
{
    /// <summary>
    /// The constraint TBuilder : IAddressBuilder&lt;TBuilder&gt; ties each return type to the
    /// implementing interface. For example, SetCity on an ICustomerBuilder yields an
    /// ICustomerBuilder, so its customer-only methods stay reachable further along the chain.
    /// </summary>
    public interface IAddressBuilder<out TBuilder> : IFluentBuilderInterface where TBuilder : IAddressBuilder<TBuilder>
    {
        TBuilder SetSalutation(string salutation);

        TBuilder SetTitle(string title);

        TBuilder SetCompany(string company);

        TBuilder SetCompanyExtension(string companyExtension);

        TBuilder SetGivenName(string givenName);

        TBuilder SetSurName(string surName);

        TBuilder SetStreet(string street);

        TBuilder SetAddressExtension(string addressExtension);

        TBuilder SetPostalCode(string postalCode);

        TBuilder SetCity(string city);

        TBuilder SetState(string state);

        TBuilder SetCountryFullOrIso(string countryFullOrIso);

        TBuilder SetPhoneNumber(string phoneNumber);

        TBuilder SetFaxNumber(string faxNumber);

        TBuilder SetMobileNumber(string mobileNumber);

        TBuilder SetMailAddress(string mailAddress);
    }
}
