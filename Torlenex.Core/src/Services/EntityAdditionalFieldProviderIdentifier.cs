using System;
using Torlenex.Utils.Versioning;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Identifier of an <see cref="IEntityAdditionalField"/>.
    /// </summary>
    public struct EntityAdditionalFieldProviderIdentifier : IEquatable<EntityAdditionalFieldProviderIdentifier>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="tenantIdentifier">Tenant identifier for the service the identifier belongs to.</param>
        /// <param name="erpIdentifier">Identifier of the ERP functionality.</param>
        /// <param name="compatibilityVersion">Compatible service versions of the identifier.</param>
        public EntityAdditionalFieldProviderIdentifier(object tenantIdentifier, string erpIdentifier, VersionRange compatibilityVersion)
        {
            // All three parts are required, so a constructed identifier never holds a null. A
            // default(struct) instance still can, and Equals and GetHashCode guard against that.
            if(tenantIdentifier == null)
                throw new ArgumentNullException(nameof(tenantIdentifier));
            if (erpIdentifier == null)
                throw new ArgumentNullException(nameof(erpIdentifier));
            if (compatibilityVersion == null)
                throw new ArgumentNullException(nameof(compatibilityVersion));

            TenantIdentifier = tenantIdentifier;
            ErpIdentifier = erpIdentifier;
            CompatibilityVersion = compatibilityVersion;
        }

        /// <summary>
        /// Gets the tenant identifier for the service the identifier belongs to.
        /// </summary>
        public object TenantIdentifier { get; }

        /// <summary>
        /// Gets the identifier of the ERP service this identifier belongs to.
        /// </summary>
        public string ErpIdentifier { get; }

        /// <summary>
        /// Gets the compatible service versions of the identifier.
        /// </summary>
        public VersionRange CompatibilityVersion { get; }

        /// <summary>
        /// The tenant is compared with object.Equals, so boxed ids must have value equality. The
        /// ERP id is compared ordinally, which makes it case-sensitive.
        /// </summary>
        public bool Equals(EntityAdditionalFieldProviderIdentifier other)
        {
            return Equals(TenantIdentifier, other.TenantIdentifier)
                   && string.Equals(ErpIdentifier, other.ErpIdentifier, StringComparison.Ordinal)
                   && Equals(CompatibilityVersion, other.CompatibilityVersion);
        }

        /// <summary>
        /// Any non-identifier value, including null, compares as unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            return obj is EntityAdditionalFieldProviderIdentifier identifier && Equals(identifier);
        }

        /// <summary>
        /// Combines the three fields with the 397 multiplier. Equal identifiers give equal hashes
        /// because each part uses the same equality as Equals. Overflow wraps inside unchecked.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // A null field contributes 0, which keeps default(struct) instances hashable.
                var hashCode = (TenantIdentifier != null ? TenantIdentifier.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ErpIdentifier != null ? ErpIdentifier.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CompatibilityVersion != null ? CompatibilityVersion.GetHashCode() : 0);
                return hashCode;
            }
        }

        public static bool operator ==(EntityAdditionalFieldProviderIdentifier left,
            EntityAdditionalFieldProviderIdentifier right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(EntityAdditionalFieldProviderIdentifier left,
            EntityAdditionalFieldProviderIdentifier right)
        {
            return !left.Equals(right);
        }
    }
}
