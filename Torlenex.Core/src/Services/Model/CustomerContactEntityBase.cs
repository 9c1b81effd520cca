/*
 * Abstract customer contact whose GetEntityHashCode joins the name, position, salutation,
 * department, language code and sorted contact addresses into one string, then returns its SHA-1
 * hash in Base64.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Torlenex.Core.Extensions;

namespace Torlenex.Core.Services.Model
{
    /// <inheritdoc />
    public abstract class CustomerContactEntityBase : ICustomerContactEntity
    {
        /// <inheritdoc />
        public abstract string FirstName { get; }

        /// <inheritdoc />
        public abstract string Name { get; }

        /// <inheritdoc />
        public abstract IReadOnlyDictionary<string, string[]> ContactAddresses { get; }

        /// <inheritdoc />
        public abstract string Department { get; }

        /// <inheritdoc />
        public abstract string Salutation { get; }

        /// <inheritdoc />
        public abstract string Position { get; }

        /// <inheritdoc />
        public abstract string PreferedLanguageCode { get; }

        /// <inheritdoc />
        public virtual string GetEntityHashCode()
        {
            // Fields are separated by # inside angle brackets; null fields add nothing, so a null
            // field and an empty one give equal hashes.
            var sb = new StringBuilder();
            sb.Append('<');
            sb.Append(this.FirstName);
            sb.Append('#');
            sb.Append(this.Name);
            sb.Append('#');
            sb.Append(this.Position);
            sb.Append('#');
            sb.Append(this.Salutation);
            sb.Append('#');
            sb.Append(this.Department);
            sb.Append('#');
            sb.Append(this.PreferedLanguageCode);
            sb.Append('#');
            sb.Append('#');
            // Sorting the keys and the values in each array makes the result independent of
            // insertion order; a null array value throws.
            sb.Append(string.Join(",", this.ContactAddresses.OrderBy(x => x.Key).Select(x => string.Format(CultureInfo.InvariantCulture, "{0}={1}", x.Key, string.Join("|", x.Value.OrderBy(z => z))))));
            sb.Append('>');
            // The 20-byte SHA-1 digest becomes a 28-character Base64 string.
            using (var sha1 = SHA1.Create())
            {
                // UTF-8 keeps non-ASCII characters distinct and yields the same bytes as ASCII for ASCII text.
                return System.Convert.ToBase64String(sha1.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString())));
            }
        }
    }
}
