using System;
using JetBrains.Annotations;

namespace Torlenex.Core.Model
{
    /// <summary>
    ///     Allgemeiner Key für eine Kunden.
    /// </summary>
    public abstract class CustomerIdentifierBase : ICustomerIdentifier
    {
        #region Vergleichsoperator

        /// <summary>
        ///     The equals.
        /// </summary>
        /// <param name="other">
        ///     The other.
        /// </param>
        /// <returns>
        ///     The <see cref="bool" />.
        /// </returns>
        bool IEquatable<ICustomerIdentifier>.Equals(ICustomerIdentifier other)
            => StringComparer.InvariantCulture.Equals(InternalIdentifier, other?.InternalIdentifier);

        /// <summary>
        ///     The equals.
        /// </summary>
        /// <param name="other">
        ///     The other.
        /// </param>
        /// <returns>
        ///     The <see cref="bool" />.
        /// </returns>
        bool IEquatable<string>.Equals(string other)
            => StringComparer.InvariantCulture.Equals(InternalIdentifier, other);

        /// <summary>
        ///     The equals.
        /// </summary>
        /// <param name="other">
        ///     The other.
        /// </param>
        /// <returns>
        ///     The <see cref="bool" />.
        /// </returns>
        protected bool Equals(CustomerIdentifierBase other)
            => StringComparer.InvariantCulture.Equals(InternalIdentifier, other?.InternalIdentifier);

        /// <summary>
        ///     The equals.
        /// </summary>
        /// <param name="obj">
        ///     The obj.
        /// </param>
        /// <returns>
        ///     The <see cref="bool" />.
        /// </returns>
        public override bool Equals([CanBeNull] object obj)
        {
            // Equality is decided by InternalIdentifier alone, compared with the invariant
            // culture.
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Any ICustomerIdentifier with the same InternalIdentifier counts as equal, whatever
            // its concrete type.
            return obj is ICustomerIdentifier && ((IEquatable<ICustomerIdentifier>)this).Equals((ICustomerIdentifier)obj);
        }

        /// <summary>
        ///     The get hash code.
        /// </summary>
        /// <returns>
        ///     The <see cref="int" />.
        /// </returns>
        public override int GetHashCode() => InternalIdentifier.GetHashCode();

        #endregion
        
        /// <summary>
        /// Key used for all equality checks and the hash code.
        /// </summary>
        public abstract string InternalIdentifier { get; }
        /// <summary>
        /// Falls back to CustomerNumber unless a subclass overrides it.
        /// </summary>
        public virtual string Identifier => CustomerNumber;
        public abstract string CustomerNumber { get; }
    }
}
