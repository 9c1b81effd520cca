using System;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.Core.Store
{
    /// <summary>
    /// Two currencies are equal when their codes match; name, factor and default flag are ignored.
    /// </summary>
    public struct Currency : IEquatable<Currency>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Currency"/> struct.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <param name="name">The name.</param>
        /// <param name="factor">The factor.</param>
        /// <param name="isDefault">if set to <c>true</c> [is default].</param>
        /// <exception cref="System.ArgumentNullException">code</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">factor</exception>
        public Currency(string code, string name, decimal factor, bool isDefault = false) : this()
        {
            // Code must be non-null because equality and hashing use it; name may be null.
            if (code == null)
            {
                throw new ArgumentNullException(nameof(code));
            }
            // The factor must be strictly positive; zero or negative throws, so a valid conversion
            // factor is never 0.
            if (factor <= decimal.Zero)
            {
                throw new ArgumentOutOfRangeException(nameof(factor));
            }
            this.Code = code;
            this.Name = name;
            this.Factor = factor;
            this.IsDefault = isDefault;
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; }

        /// <summary>
        /// Gets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        [MaxLength(3)]
        public string Code { get; }

        /// <summary>
        /// Gets the factor.
        /// </summary>
        /// <value>
        /// The factor.
        /// </value>
        /// <summary>
        /// Bezug auf AllgWhg im Wawi
        /// </summary>
        public decimal Factor { get; }

        /// <summary>
        /// Indicates the Default Currency
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is default; otherwise, <c>false</c>.
        /// </value>
        public bool IsDefault { get; }

        #region Equality members

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other">other</paramref> parameter; otherwise, false.
        /// </returns>
        public bool Equals(Currency other)
        {
            // Ordinal and case-sensitive: "EUR" and "eur" are different currencies.
            return string.Equals(Code, other.Code);
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            // Boxed Currency values compare by code; any other type is unequal.
            return obj is Currency && Equals((Currency)obj);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // default(Currency) has a null Code, so hashing it throws NullReferenceException.
            return Code.GetHashCode() * 259;
        }

        #endregion
    }

}
