/*
 * Identifies an entity kind by Guid and gives it a localized display name. It works like
 * EntityAdditionalFieldType: named static instances cover the known kinds, GetUnkown covers any
 * other Guid, and equality and hashing use Identity only. Equals(object) also accepts a Guid. Name
 * asks Catel's default service locator for the language service on every read, so nothing is
 * cached.
 */
using System;
using System.Globalization;
using Catel.IoC;

namespace Torlenex.Core.Services
{
    [System.Diagnostics.DebuggerDisplay("EntityType: {Name}, Identity: {Identity}")]
    public struct EntityType: IEquatable<EntityType>, IEquatable<Guid>
    {
        /// <summary>
        /// Set by the constructor and true by default; only GetUnkown passes false.
        /// </summary>
        private readonly bool _isName;
        private readonly string _name;

        public static readonly EntityType Customer = new EntityType("Customer", new Guid("7A5D7EF6-F641-452F-9EAC-C4F8B4BC00D0"));
        public static readonly EntityType Product = new EntityType("Product", new Guid("DD867FB2-D151-483F-800C-992AADDD9A63"));
        public static readonly EntityType Category = new EntityType("Category", new Guid("1CDEABA0-D0B3-4FBC-A792-810E9F77708F"));
        public static readonly EntityType OrderIssue = new EntityType("OrderIssue", new Guid("1730C0C4-E19B-4B74-9088-EF5D910EDE74"));
        public static readonly EntityType OfferIssue = new EntityType("OfferIssue", new Guid("6305ED17-6625-487C-9186-4169D95D9DEC"));
        public static readonly EntityType InvoiceIssue = new EntityType("InvoiceIssue", new Guid("1602CD6A-3A00-4B0F-82C9-B24E48442298"));
        public static readonly EntityType ReturnsIssue = new EntityType("ReturnsIssue", new Guid("3C2E2A55-9D9F-462B-8584-7AA46A1E0362"));
        public static readonly EntityType CreditNoteIssue = new EntityType("CreditNoteIssue", new Guid("FA27F7AD-79F1-4221-BA7A-20B4D6A87EBF"));
        public static readonly EntityType Global = new EntityType("Global", new Guid("CE949F39-B581-43A6-BAF0-6ECC41A52178"));

        /// <summary>
        /// Private, so new instances come only from the static fields and GetUnkown.
        /// default(EntityType) bypasses it and ends up with a null name and a false flag.
        /// </summary>
        private EntityType(string name, Guid identity, bool isName = true)
        {
            _name = name;
            _isName = isName;
            Identity = identity;
        }

        public Guid Identity { get; }

        public string Name
        {
            get
            {
                if (_isName)
                {
                    if (_name == null)
                    {
                        return "Undefiniert";
                    }

                    // For Customer the key ends in EntityType_Customer_Name. A missing language
                    // service or a null lookup falls back to the plain name.
                    var resourceKey = string.Format(CultureInfo.CurrentCulture, "QuareZo_EntityType_{0}_Name", _name);
                    return Catel.IoC.ServiceLocator.Default.TryResolve<Catel.Services.ILanguageService>()?.GetString(resourceKey) ?? _name;
                }
                else
                {
                    // default(EntityType), and GetUnkown called with a null name, land here and
                    // return the fixed fallback text.
                    if (_name == null)
                    {
                        return "Undefiniert";
                    }

                    // Tries _name as a resource key, then the prefixed key, then returns _name
                    // unchanged.
                    return Catel.IoC.ServiceLocator.Default.TryResolve<Catel.Services.ILanguageService>()?.GetString(_name) ?? Catel.IoC.ServiceLocator.Default.TryResolve<Catel.Services.ILanguageService>()?.GetString(string.Format(CultureInfo.CurrentCulture, "QuareZo_EntityType_{0}_Name", _name)) ?? _name;
                }
            }
        }


        public bool Equals(EntityType other)
        {
            return Identity.Equals(other.Identity);
        }

        public bool Equals(Guid other)
        {
            return Identity.Equals(other);
        }

        /// <summary>
        /// Keeps the given Guid as Identity, so the result equals any instance or Guid with that
        /// value, including a static kind whose Guid matches.
        /// </summary>
        public static EntityType GetUnkown(string nameOrResourceKey, Guid identifier)
        {
            return new EntityType(nameOrResourceKey, identifier, false);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (obj is EntityType c)
            {
                return Equals(c);
            }

            if (obj is Guid g)
            {
                return Equals(g);
            }

            return false;
        }

        public override int GetHashCode()
        {
            return Identity.GetHashCode();
        }

        /// <summary>
        /// Operators delegate to Equals, so == compares Identity only: two instances with different
        /// names but the same Guid are equal.
        /// </summary>
        public static bool operator ==(EntityType left, EntityType right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(EntityType left, EntityType right)
        {
            return !left.Equals(right);
        }
    }
}
