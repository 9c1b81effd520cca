/*
 * Read-only contract for one customer address. It holds its CustomerAddressType, name and company
 * parts, street, postal and country data, contact channels, a default flag and a tax id.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.Core.Services.Model
{
    public interface ICustomerAddressEntity
    {
        /// <summary>
        /// Uses the CustomerAddressType enum, whose zero value is Main.
        /// </summary>
        CustomerAddressType Type
        {
            get;
        }

        string CompanyName
        {
            get;
        }

        string Salutation
        {
            get;
        }

        string Title
        {
            get;
        }

        string FirstName
        {
            get;
        }

        string Name
        {
            get;
        }

        string Street
        {
            get;
        }

        string HouseNumber
        {
            get;
        }

        string ZipCode
        {
            get;
        }

        /// <summary>
        /// Länder Iso 3166-1 ISO Alpha-2
        /// </summary>
        string CountryIso
        {
            get;
        }

        string City
        {
            get;
        }

        string CompanyAdd
        {
            get;
        }

        string AddressAdd
        {
            get;
        }

        string State
        {
            get;
        }

        /// <summary>
        /// Send via Mail ect.
        /// </summary>
        IReadOnlyDictionary<string, string[]> ContactAddresses
        {
            // Each key maps to an array, so one channel key can hold several values.
            get;
        }

        bool IsDefault
        {
            get;
        }

        string UstId
        {
            get;
        }

        /// <summary>
        /// Returns the hash as a string rather than an int, unlike object.GetHashCode. Implementers
        /// decide how it is computed.
        /// </summary>
        string GetEntityHashCode();
    }
}
