/*
 * Abstract customer record that adds sync state, flags, labels, custom fields, contact channels,
 * addresses and contacts to the customer identifier. GetEntityHashCode combines the customer's own
 * fields with the fingerprint of each address and contact into one SHA-1 hash, so a change in any
 * nested address or contact also changes the customer's hash. State, Created and LastModified are
 * not part of the hashed text, so changes to them leave the hash unchanged.
 */
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Torlenex.Core.Extensions;
using Torlenex.Core.Model;

namespace Torlenex.Core.Services.Model
{
    /// <inheritdoc cref="ICustomerIdentifier"/>
    [Serializable]
    public abstract class CustomerEntityBase : CustomerIdentifierBase, ICustomerEntity
    {
        /// <inheritdoc />
        public abstract SyncState State { get; }

        /// <inheritdoc />
        public abstract bool Active { get; }

        /// <inheritdoc />
        public abstract IReadOnlyDictionary<string, object> CustomInformation { get; }

        /// <inheritdoc />
        public abstract IReadOnlyCollection<string> Labels { get; }

        /// <inheritdoc />
        [CanBeNull]
        public abstract string Category { get; }

        /// <inheritdoc />
        [CanBeNull]
        public abstract string Group { get; }

        /// <inheritdoc />
        [CanBeNull]
        public abstract string LanguageCode { get; }

        /// <inheritdoc />
        [CanBeNull]
        public abstract string UstId { get; }

        /// <inheritdoc />
        [CanBeNull]
        public abstract string VatNumber { get; }

        /// <inheritdoc />
        [CanBeNull]
        public abstract string CompanyName { get; }

        /// <inheritdoc />
        [CanBeNull]
        public abstract string RegisterNumber { get; }

        /// <inheritdoc />
        public abstract IReadOnlyDictionary<string, string[]> ContactAddresses { get; }

        /// <inheritdoc />
        public abstract IReadOnlyCollection<ICustomerAddressEntity> Addresses { get; }

        /// <inheritdoc />
        public abstract IReadOnlyCollection<ICustomerContactEntity> Contacts { get; }

        /// <inheritdoc />
        public abstract DateTime Created { get; }

        /// <inheritdoc />
        public abstract DateTime LastModified { get; }

        /// <inheritdoc />
        public abstract bool IsLocked { get; }

        /// <inheritdoc />
        public virtual string GetEntityHashCode()
        {
            var sb = new StringBuilder();
            sb.Append('<');
            // Booleans append True or False and null strings append nothing, so a null Category
            // hashes the same as an empty one.
            sb.Append(this.Active);
            sb.Append('#');
            sb.Append(this.Category);
            sb.Append('#');
            sb.Append(this.Group);
            sb.Append('#');
            sb.Append(this.IsLocked);
            sb.Append('#');
            sb.Append(this.LanguageCode);
            sb.Append('#');
            sb.Append(this.UstId);
            sb.Append('#');
            sb.Append(this.VatNumber);
            sb.Append('#');
            sb.Append(this.RegisterNumber);
            sb.Append('#');
            sb.Append(this.CompanyName);
            sb.Append('#');
            // Labels are sorted so their order doesn't matter; for example ["b","a"] becomes a,b.
            sb.Append(string.Join(",", this.Labels.OrderBy(x => x)));
            sb.Append('#');
            // Keys are sorted, and values are formatted with the invariant culture, so a decimal
            // 1.5 is written as 1.5 on every machine.
            sb.Append(string.Join(",", this.CustomInformation.OrderBy(x => x.Key).Select(x => string.Format(CultureInfo.InvariantCulture, "{0}={1}", x.Key, x.Value))));
            sb.Append('#');
            // Contact addresses use the same sorted key=a|b layout as the address and contact
            // fingerprints, and a null array value throws.
            sb.Append(string.Join(",", this.ContactAddresses.OrderBy(x => x.Key).Select(x => string.Format(CultureInfo.InvariantCulture, "{0}={1}", x.Key, string.Join("|", x.Value.OrderBy(z => z))))));
            sb.Append('#');
            // Addresses and contacts are not sorted, so the same entries in a different order give
            // a different hash; each entry contributes its own fingerprint.
            sb.Append(string.Join(",", this.Addresses.Select(x => x.GetEntityHashCode())));
            sb.Append('#');
            sb.Append(string.Join(",", this.Contacts.Select(x => x.GetEntityHashCode())));
            sb.Append('>');
            // The SHA-1 instance is disposed after it hashes the whole string.
            using (var sha1 = SHA1.Create())
            {
                // UTF-8 keeps non-ASCII characters distinct and yields the same bytes as ASCII for ASCII text.
                return System.Convert.ToBase64String(sha1.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString())));
            }
        }
    }
}
