/*
 * Abstract customer address whose GetEntityHashCode builds a content fingerprint: the fields are
 * joined into one delimited string and hashed with SHA-1. Addresses with equal values produce the
 * same string and the same hash, and a change to any included field changes the result.
 */
using JetBrains.Annotations;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Torlenex.Core.Extensions;

namespace Torlenex.Core.Services.Model
{
    /// <inheritdoc />
    public abstract class CustomerAddressEntityBase : ICustomerAddressEntity
    {
        /// <inheritdoc />
        public abstract CustomerAddressType Type { get; }

        /// <inheritdoc />
        public abstract string CompanyName { get; }

        /// <inheritdoc />
        public abstract string Salutation { get; }

        /// <inheritdoc />
        public abstract string Title { get; }

        /// <inheritdoc />
        public abstract string FirstName { get; }

        /// <inheritdoc />
        [CanBeNull]
        public abstract string Name { get; }

        /// <inheritdoc />
        [CanBeNull]
        public abstract string Street { get; }

        /// <inheritdoc />
        [CanBeNull]
        public abstract string HouseNumber { get; }

        /// <inheritdoc />
        [CanBeNull]
        public abstract string ZipCode { get; }

        /// <inheritdoc />
        public abstract string CountryIso { get; }

        /// <inheritdoc />
        [CanBeNull]
        public abstract string City { get; }

        /// <inheritdoc />
        [CanBeNull]
        public abstract string CompanyAdd { get; }

        /// <inheritdoc />
        [CanBeNull]
        public abstract string AddressAdd { get; }

        /// <inheritdoc />
        [CanBeNull]
        public abstract string State { get; }

        /// <inheritdoc />
        public abstract IReadOnlyDictionary<string, string[]> ContactAddresses { get; }

        /// <inheritdoc />
        public abstract bool IsDefault { get; }

        /// <inheritdoc />
        public abstract string UstId { get; }

        /// <inheritdoc />
        public virtual string GetEntityHashCode()
        {
            // The text takes the form <Type#Salutation#CompanyName#...#ContactAddresses>, and its
            // fixed order matters, because moving a field changes the hash produced for the same
            // data.
            var sb = new StringBuilder();
            sb.Append('<');
            // An enum appends its name and IsDefault appends True or False; a null string appends
            // nothing, so a null field and an empty one give the same text.
            sb.Append(this.Type);
            sb.Append('#');
            sb.Append(this.Salutation);
            sb.Append('#');
            sb.Append(this.CompanyName);
            sb.Append('#');
            sb.Append(this.CompanyAdd);
            sb.Append('#');
            sb.Append(this.Street);
            sb.Append('#');
            sb.Append(this.HouseNumber);
            sb.Append('#');
            sb.Append(this.ZipCode);
            sb.Append('#');
            sb.Append(this.City);
            sb.Append('#');
            sb.Append(this.Title);
            sb.Append('#');
            sb.Append(this.AddressAdd);
            sb.Append('#');
            sb.Append(this.State);
            sb.Append('#');
            sb.Append(this.CountryIso);
            sb.Append('#');
            sb.Append(this.UstId);
            sb.Append('#');
            sb.Append(this.FirstName);
            sb.Append('#');
            sb.Append(this.Name);
            sb.Append('#');
            sb.Append(this.IsDefault);
            sb.Append('#');
            // Keys are sorted, and each value array is sorted and joined by |, so insertion order
            // doesn't affect the hash; for example {"mail": ["b","a"]} yields mail=a|b. A null
            // array value throws here.
            sb.Append(string.Join(",", this.ContactAddresses.OrderBy(x => x.Key).Select(x => string.Format(CultureInfo.InvariantCulture, "{0}={1}", x.Key, string.Join("|", x.Value.OrderBy(z => z))))));
            sb.Append('>');
            // SHA1 is disposable, and the using block releases it after the single hash.
            using (var sha1 = SHA1.Create())
            {
                // UTF-8 keeps non-ASCII characters distinct and yields the same bytes as ASCII for
                // ASCII text. The result is a Base64 SHA-1 string, 28 characters long.
                return System.Convert.ToBase64String(sha1.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString())));
            }
        }
    }
}
