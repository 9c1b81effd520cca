/*
 * Read-only postal and contact address of a sales process, split into company, personal name,
 * street, postal and contact fields.
 */
using System.Collections.Generic;

namespace Torlenex.Core.Store.Model.SalesProcess
{
    public interface ISalesProcessAddress
        : IIdentifier
    {
        string CompanyName { get; }

        string CompanyExtension { get; }

        string Salutation { get; }

        string Title { get; }

        string GivenName { get; }

        string Surname { get; }

        string StreetHousnumber { get; }

        string AddressExtension { get; }

        /// <summary>
        /// Extra key/value pairs that fit none of the fixed fields; consumers can only read them.
        /// </summary>
        IReadOnlyDictionary<string,string> AdditionalInformation { get; }

        string PostCode { get; }

        string City { get; }

        string State { get; }

        string Country { get; }

        string PhoneNumber { get; }

        string FaxNumber { get; }

        string MailAddress { get; }
    }
}
