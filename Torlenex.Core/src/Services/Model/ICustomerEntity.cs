/*
 * Read-only customer record that extends ICustomerIdentifier. It adds a SyncState, active and lock
 * flags, free-form custom information, labels, company and tax data, contact channels, and
 * collections of addresses and contacts. Created and LastModified are DateTime values here, while
 * IBillableItem uses DateTimeOffset.
 */
using System;
using System.Collections.Generic;
using Torlenex.Core.Model;

namespace Torlenex.Core.Services.Model
{
    public interface ICustomerEntity : ICustomerIdentifier
    {
        /// <summary>
        /// A value that was never set reads as SyncState.Unkown, the zero value.
        /// </summary>
        SyncState State
        {
            get;
        }

        bool Active
        {
            get;
        }

        /// <summary>
        /// Values are typed as object, so callers must cast them to use them.
        /// </summary>
        IReadOnlyDictionary<string, object> CustomInformation
        {
            get;
        }

        IReadOnlyCollection<string> Labels
        {
            get;
        }

        string Category
        {
            get;
        }

        string Group
        {
            get;
        }

        bool IsLocked
        {
            get;
        }

        /// <summary>
        /// 639-2
        /// </summary>
        string LanguageCode
        {
            get;
        }

        string UstId
        {
            get;
        }

        string VatNumber
        {
            get;
        }

        string CompanyName
        {
            get;
        }

        string RegisterNumber
        {
            get;
        }

        /// <summary>
        /// E-Mail, Telefon usw.
        /// </summary>
        IReadOnlyDictionary<string, string[]> ContactAddresses
        {
            get;
        }

        /// <summary>
        /// Anschriften, Versand und Rechnungsanschrift.
        /// </summary>
        IReadOnlyCollection<ICustomerAddressEntity> Addresses
        {
            get;
        }

        /// <summary>
        /// Auflistung von Unternehmensmitarbeitern.
        /// </summary>
        IReadOnlyCollection<ICustomerContactEntity> Contacts
        {
            get;
        }

        DateTime Created
        {
            get;
        }

        DateTime LastModified
        {
            get;
        }

        /// <summary>
        /// Returns a string hash, matching GetEntityHashCode on the address entity.
        /// </summary>
        string GetEntityHashCode();
    }
}
