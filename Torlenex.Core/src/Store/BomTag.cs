using System;
using Torlenex.Core.Store.Model;
namespace Torlenex.Core.Store
{
    /// <summary>
    /// Key for tagged bill-of-material services: two tags match only when both tenant and type are
    /// equal.
    /// </summary>
    public struct BomTag : IEquatable<BomTag>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BomTag"/> struct.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="tenant">The tenant.</param>
        public BomTag(BillOfMaterialType type, string tenant)
        {
            this.Type = type;
            this.Tenant = tenant;
        }

        /// <summary>
        /// Gets the tenant.
        /// </summary>
        /// <value>
        /// The tenant.
        /// </value>
        public string Tenant { get; }

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public BillOfMaterialType Type { get; }

        #region <| Interfaces |>

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other">other</paramref> parameter; otherwise, false.
        /// </returns>
        public bool Equals(BomTag other)
        {
            // Tenant may be null, for example on default(BomTag).
            return string.Equals(Tenant, other.Tenant) ? Type.Equals(other.Type) : false;
        }
        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // Multiplying the hashes means that any part hashing to zero makes the whole hash
            // zero.
            return (Tenant?.GetHashCode() ?? 0) * Type.GetHashCode() * 2;
        }
        #endregion
    }
}
