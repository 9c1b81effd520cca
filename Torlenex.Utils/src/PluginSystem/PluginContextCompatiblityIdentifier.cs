using System;
using Torlenex.Utils.Versioning;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Struct zur definition eines Compatiblitäts Identifier. Die <see cref="Identifier"/> macht Aussage über den <see cref="Identifier">Context</see>.
    /// Die <see cref="VersionRange"/> macht aussage über welchen Versionsbereich dieser Compatiblitäts Identifier besteht.
    /// </summary>
    [Serializable]
    public struct PluginContextCompatiblityIdentifier : IEquatable<PluginContextCompatiblityIdentifier>
    {
        /// <exclude />
        public PluginContextCompatiblityIdentifier(Guid identifier, VersionRange versionRange)
        {
            // A default instance has Guid.Empty and a null VersionRange, since a struct can always
            // be created without this constructor.
            Identifier = identifier;
            VersionRange = versionRange;
        }

        /// <summary>
        /// Typ des Context mit welchem die <see cref="IBasePluginMetaData"/> kompatibiliät anbietet.
        /// </summary>
        public Guid Identifier { get; }
        
        /// <summary>
        /// Versionsbereich mit welchem die <see cref="IBasePluginMetaData"/> kompatibiliät anbietet.
        /// </summary>
        public VersionRange VersionRange { get; }

        /// <exclude />
        public bool Equals(PluginContextCompatiblityIdentifier other)
        {
            // Equality needs the same context id and equal ranges according to
            // VersionRangeComparer.Default. GetHashCode is not overridden here, so equal values
            // are not given matching hash codes by this type.
            return Identifier.Equals(other.Identifier) &&
                   VersionRangeComparer.Default.Equals(VersionRange, other.VersionRange);
        }
    }
}
