/*
 * Immutable tax class with a rate, a name and a default flag. Equality uses only the identifier,
 * so two instances with the same identifier but different rates are equal.
 */
using System;

namespace Torlenex.Core.Store
{
    /// <summary>
    /// A tax class with its tax rate.
    /// </summary>
    public struct TaxClass : IEquatable<TaxClass>
    {
        #region constructors

        public TaxClass(object identitier, string name, decimal taxRate, bool isDefault = false)
        {
            // Only the identifier is required; the name may be null.
            if (identitier == null)
                throw new ArgumentNullException(nameof(identitier));

            Identitier = identitier;
            Name = name;
            TaxRate = taxRate;
            IsDefault = isDefault;
        }

        #endregion constructors

        #region implementation members

        #region properties

        public decimal TaxRate { get; }

        public bool IsDefault { get; }

        public string Name { get; }

        public object Identitier { get; }

        #endregion properties

        #region Equality Members

        public bool Equals(TaxClass other)
        {
            // Compares identifiers by value through object.Equals, so boxed equal numbers or equal
            // strings match.
            return Equals(Identitier, other.Identitier);
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            return obj is TaxClass other && Equals(other);
        }

        public override int GetHashCode()
        {
            // Equal identifiers give equal hashes, so the result stays consistent with Equals; for
            // an identifier hash h the result is h times 152.
            return Identitier.GetHashCode() * 152;
        }

        #endregion

        #endregion implementation members
    }
}
