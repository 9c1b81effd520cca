/*
 * Keeps two connection strings, a normal and a privileged one, under a fixed pair of keywords. It
 * exposes them as typed properties, through the indexer and in the composed ConnectionString text.
 * Each value is held twice: in a private field that the properties read, and in the base
 * dictionary that builds the text. The property setters, Clear and Remove update both copies, and
 * the indexer writes only through the properties.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.Common;
using Catel;
using Catel.IoC;
using Catel.Services;
namespace Torlenex.JTLWawi
{
    public sealed class JTLWawiErpConnectionStringBuilder : DbConnectionStringBuilder
    {
        internal const string AccessConnectionStringParameterName = "access connection string";
        internal const string PrivilegedAccessConnectionStringParameterName = "privileged access connection string";

        /// <summary>
        /// Backs Keys and ContainsKey; the indexer rejects any keyword outside this pair.
        /// </summary>
        internal static readonly string[] ValidKeywords = new[] { AccessConnectionStringParameterName, PrivilegedAccessConnectionStringParameterName };

        /// <summary>
        /// Null until set; the getters turn null into an empty string, so an unset value never
        /// reads as null.
        /// </summary>
        private string? _accessConnectionString;
        private string? _privilegedAccessConnectionString;

        public JTLWawiErpConnectionStringBuilder()
        {
        }

        public JTLWawiErpConnectionStringBuilder(string connectionString)
        {
            // The base ConnectionString setter parses the text and assigns each pair through the
            // overridden indexer, so an unsupported keyword makes this constructor throw.
            ConnectionString = connectionString;
        }

        [RefreshProperties(RefreshProperties.All)]
        [DisplayName("AccessConnectionString")]
        public string AccessConnectionString
        {
            get { return _accessConnectionString ?? string.Empty; }
            set
            {
                _accessConnectionString = value;
                // Writing via base[] stores the pair directly in the base dictionary, whereas
                // this[] would re-enter the overridden indexer and call this setter again.
                base[AccessConnectionStringParameterName] = value;
            }
        }

        [DisplayName("PrivilegedAccessConnectionString")]
        [RefreshProperties(RefreshProperties.All)]
        public string PrivilegedAccessConnectionString
        {
            get { return _privilegedAccessConnectionString ?? string.Empty; }
            set
            {
                _privilegedAccessConnectionString = value;
                base[PrivilegedAccessConnectionStringParameterName] = value;
            }
        }

        public override bool IsFixedSize => true;

        /// <summary>
        /// Lists both keywords whether set or not, in a new read-only wrapper on each call.
        /// </summary>
        public override ICollection Keys => new ReadOnlyCollection<string>(ValidKeywords);

        public override object? this[string keyword]
        {
            get
            {
                Argument.IsNotNull(nameof(keyword), keyword);

                // Matching ignores case, so "Access Connection String" selects the same value as
                // the lowercase constant.
                if (string.Compare(keyword, AccessConnectionStringParameterName, System.StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return AccessConnectionString;
                }

                if (string.Compare(keyword, PrivilegedAccessConnectionStringParameterName, System.StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return PrivilegedAccessConnectionString;
                }

                // The message comes from the language service resolved through Catel's dependency
                // resolver and is formatted with the rejected keyword.
                throw new System.ArgumentException(string.Format(System.Globalization.CultureInfo.CurrentCulture, this.GetDependencyResolver().Resolve<ILanguageService>().GetString("QuareZoCore_ErpConnectionStringBuilder_KeywordNotSupported"), keyword));
            }
            set
            {
                Argument.IsNotNull(nameof(keyword), keyword);

                // Null removes the keyword instead of storing it, which clears both the field and
                // the base entry.
                if (value is null)
                {
                    Remove(keyword);
                    return;
                }

                // A non-string value throws before the keyword is checked.
                if (!(value is string stringValue))
                {
                    throw new System.ArgumentException(this.GetDependencyResolver().Resolve<ILanguageService>().GetString("QuareZoCore_ErpConnectionStringBuilder_ValueNotFromTypeString"), nameof(value));
                }

                if (string.Compare(keyword, AccessConnectionStringParameterName, System.StringComparison.OrdinalIgnoreCase) == 0)
                {
                    AccessConnectionString = stringValue;
                }
                else if (string.Compare(keyword, PrivilegedAccessConnectionStringParameterName, System.StringComparison.OrdinalIgnoreCase) == 0)
                {
                    PrivilegedAccessConnectionString = stringValue;
                }
                else
                {
                    throw new System.ArgumentException(string.Format(System.Globalization.CultureInfo.CurrentCulture, this.GetDependencyResolver().Resolve<ILanguageService>().GetString("QuareZoCore_ErpConnectionStringBuilder_KeywordNotSupported"), keyword));
                }
            }
        }

        public override void Clear()
        {
            base.Clear();

            // base.Clear empties only the dictionary; resetting the fields makes the properties
            // read empty again.
            _accessConnectionString = null;
            _privilegedAccessConnectionString = null;
        }

        public override bool ContainsKey(string keyword)
        {
            Argument.IsNotNull(nameof(keyword), keyword);

            // Answers whether a keyword is supported, not whether it is set: on a new builder
            // "access connection string" still returns true.
            foreach (var existingKeyword in ValidKeywords)
            {
                if (existingKeyword.Equals(keyword, System.StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        public override bool TryGetValue(string keyword, out object? value)
        {
            Argument.IsNotNull(nameof(keyword), keyword);

            // Since ContainsKey accepts unset keywords, a supported but unset keyword yields true
            // and an empty string; only unsupported keywords give false and null.
            if (ContainsKey(keyword))
            {
                value = this[keyword];
                return true;
            }

            value = null;
            return false;
        }

        public override bool Remove(string keyword)
        {
            if (string.Compare(keyword, AccessConnectionStringParameterName, System.StringComparison.OrdinalIgnoreCase) == 0)
            {
                _accessConnectionString = null;
            }
            else if (string.Compare(keyword, PrivilegedAccessConnectionStringParameterName, System.StringComparison.OrdinalIgnoreCase) == 0)
            {
                _privilegedAccessConnectionString = null;
            }

            // The result comes from the base dictionary, so it is false for a supported keyword
            // that was never set as well as for unknown ones.
            return base.Remove(keyword);
        }
    }
}
