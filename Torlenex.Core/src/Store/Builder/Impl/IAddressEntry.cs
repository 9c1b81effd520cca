/*
 * Declares the read side of an address held by the builders. Each address field is a May<T>, and
 * Type tells whether the entry is a customer, invoice or delivery address.
 */
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Value;
using System.Collections.Generic;

namespace Torlenex.Core.Store.Builder.Impl
{
    /// <summary>
    /// Customer, Invoice and Delivery take the default values 0, 1 and 2.
    /// </summary>
    public enum AddressType
    {
        Customer,

        Invoice,

        Delivery
    }

    public interface IAddressEntry
    {
        May<string> AddressExtension { get; set; }

        IReadOnlyDictionary<IAttributeIdentifier, IAttributeValue> Attributes { get; }

        May<string> City { get; set; }

        May<string> CompanyExtension { get; set; }

        May<string> CompanyName { get; set; }

        May<string> CountryFullOrIso { get; set; }

        May<string> CustomerNumber { get; }

        May<string> FaxNumber { get; set; }

        /// <summary>
        /// FindCustomerById, FindCustomerByNumber, CustomerNumber, SaveToCustomerValue and Type are
        /// read-only, while the plain address fields have setters.
        /// </summary>
        May<int> FindCustomerById { get; }

        May<string> FindCustomerByNumber { get; }

        May<string> GivenName { get; set; }

        May<string> MailAddress { get; set; }

        May<string> MobileNumber { get; set; }

        May<string> PhoneNumber { get; set; }

        May<string> PostalCode { get; set; }

        May<string> Salutation { get; set; }

        /// <summary>
        /// A plain bool rather than a May&lt;bool&gt;, unlike the other members that hold values.
        /// </summary>
        bool SaveToCustomerValue { get; }

        May<string> State { get; set; }

        May<string> Street { get; set; }

        May<string> Surname { get; set; }

        May<string> Title { get; set; }

        AddressType Type { get; }
    }
}
