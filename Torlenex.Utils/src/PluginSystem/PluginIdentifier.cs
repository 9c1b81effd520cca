using System;
using System.Text;
using Torlenex.Utils.Versioning;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Plugin Identifier
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("Ident: {Identifier}, Version: {Version}")]
    public struct PluginIdentifier : IEquatable<PluginIdentifier>
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="identifier">Identifier zur Identifizierung</param>
        /// <param name="version">Versions des Plugins</param>
        /// <remarks>
        /// Es wird ein leerer Guid (Guid.Empty) als Gruppenkennung angenommen.
        /// </remarks>
        public PluginIdentifier(Guid identifier, XSemVersion version) : this(identifier, Guid.Empty, version)
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="PluginIdentifier"/> structure.
        /// </summary>
        /// <param name="identifier">Identifier zur Identifizierung</param>
        /// <param name="group">Identifier der Plugin Gruppen</param>
        /// <param name="version">Versions des Plugins</param>
        public PluginIdentifier(Guid identifier, Guid group, XSemVersion version)
        {
            // Version may be null; equality, hashing and ToString all handle that case.
            Identifier = identifier;
            Group = group;
            Version = version;
        }

        public Guid Identifier { get; }
        public Guid Group { get; }
        public XSemVersion Version { get; }

        /// <exclude/>
        public bool Equals(PluginIdentifier other)
        {
            return Identifier.Equals(other.Identifier) && Group.Equals(other.Group) &&
                   VersionComparer.Default.Equals(Version, other.Version);
        }

        
        /// <exclude/>
        public override int GetHashCode()
        {
            // Group and Version share the same multiplier, so swapping their hash values gives the
            // same result; this only weakens distribution, not correctness.
            return (Identifier.GetHashCode()*2) ^ (Group.GetHashCode()*3) ^ ((Version?.GetHashCode() ?? 0)*3);
        }

        /// <exclude/>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append(Identifier);

            // The group is shown only when set, e.g. "<id>.<group>_1.2.0", or "<id>_1.2.0" when
            // the group is Guid.Empty.
            if (!Group.Equals(Guid.Empty))
            {
                sb.Append('.');
                sb.Append(Group);
            }

            if (Version != null)
            {
                sb.AppendFormat("_{0}", Version);
            }

            return sb.ToString();
        }

        /// <exclude/>
        public override bool Equals(object obj)
        {
            if (!(obj is PluginIdentifier))
            {
                return false;
            }

            return Equals((PluginIdentifier) obj);
        }
    }
}
