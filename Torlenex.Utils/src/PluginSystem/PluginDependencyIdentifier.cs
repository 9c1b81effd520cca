using System;
using JetBrains.Annotations;
using Torlenex.Utils.Versioning;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Definiert eine Abhängigkeit zu anderen Plugins
    /// 
    /// Wird ein Plugin als Optional gekennzeichnet, dann schlägt der Lademechanismus nicht fehl.
    /// Das Plugin muss aber in dem falle selbst im programmablauf testen das nicht vorhandene Plugin auch anzugehen.
    /// </summary>
    [Serializable]
    public struct PluginDependencyIdentifier : IEquatable<PluginDependencyIdentifier>, IEquatable<PluginIdentifier>
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="identifier">Identifier</param>
        /// <param name="group">Gruppen Identifier</param>
        /// <param name="versionRange">Versionsbereich</param>
        /// <param name="isOptional">true falls optional </param>
        public PluginDependencyIdentifier(Guid? identifier, Guid group, VersionRange versionRange = null, bool isOptional = false)
        {
            // A null identifier means "any plugin of the group" and is let through by substituting
            // a fresh non-empty Guid; only an explicit Guid.Empty is rejected.
            if ((identifier ?? Guid.NewGuid()) == Guid.Empty)
            {
                throw new ArgumentException("Der Identifier darf nicht vom Type Guid.Empty sein");
            }

            Identifier = identifier;
            Group = group;
            // A missing range is widened to VersionRange.All, so later checks never see a null
            // range from these constructors.
            VersionRange = versionRange ?? VersionRange.All;
            IsOptional = isOptional;
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="identifier">Identifier</param>
        /// <param name="group">Gruppen Identifier</param>
        /// <param name="versionRange">Versionsbereich</param>
        /// <param name="isOptional">true falls optional </param>
        public PluginDependencyIdentifier([NotNull] string identifier, [NotNull] string group, VersionRange versionRange = null, bool isOptional = false)
            : this(Guid.Parse(identifier), Guid.Parse(group), versionRange, isOptional) 
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="identifier">Identifier</param>
        /// <param name="group">Gruppen Identifier</param>
        /// <param name="versionRange">Versionsbereich</param>
        /// <param name="isOptional">true falls optional </param>
        public PluginDependencyIdentifier(Guid identifier, Guid group, VersionRange versionRange = null, bool isOptional = false)
            :this(identifier: (Guid?)identifier, group: group, versionRange: versionRange, isOptional: isOptional)
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="group">Gruppen Identifier</param>
        /// <param name="versionRange">Versionsbereich</param>
        /// <param name="isOptional">true falls optional </param>
        public PluginDependencyIdentifier([NotNull] string group, VersionRange versionRange = null, bool isOptional = false)
            : this(Guid.Parse(group), versionRange, isOptional)
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="group">Gruppen Identifier</param>
        /// <param name="versionRange">Versionsbereich</param>
        /// <param name="isOptional">true falls optional </param>
        public PluginDependencyIdentifier(Guid group, VersionRange versionRange = null, bool isOptional = false) 
            : this(identifier: default(Guid?), group: group, versionRange: versionRange, isOptional: isOptional)
        {
        }

        /// <summary>
        /// Gibt an ob dieses Pluginsabhängigkeit optional ist
        /// </summary>
        public bool IsOptional { get; }

        /// <summary>
        /// Zu ladendes Plugin mit angegeben Versions Identifier (aber nur genau den Identifier)
        /// </summary>
        /// <value>
        /// Identifier
        /// </value>
        public Guid? Identifier { get; }

        /// <summary>
        /// Versionsbereich für die Abhängikeit
        /// </summary>
        public VersionRange VersionRange { get; }

        /// <summary>
        ///  Eindeutiger Gruppen Identifier
        /// </summary>
        public Guid Group { get; }

        /// <exclude />
        public bool Equals(PluginDependencyIdentifier other)
        {
            // Exact equality: a null identifier equals only another null identifier.
            return Group.Equals(other.Group) && Identifier == other.Identifier &&
                   VersionRangeComparer.Default.Equals(VersionRange, other.VersionRange);
        }

        /// <exclude />
        public bool Equals(PluginIdentifier other)
        {
            // Tests whether a concrete plugin satisfies this dependency: the group must match, a
            // null Identifier accepts any plugin in the group, and a missing version on either
            // side counts as a match.
            return Group.Equals(other.Group) && (!Identifier.HasValue || Identifier.Value.Equals(other.Identifier)) &&
                   (other.Version == null || VersionRange == null || VersionRange.Satisfies(other.Version));
        }
    }
}
