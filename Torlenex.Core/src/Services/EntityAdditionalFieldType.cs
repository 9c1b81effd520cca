/*
 * Identifies a kind of additional entity field by Guid and supplies a localized display name.
 * Known kinds are static instances whose name is turned into a prefixed resource key. GetUnkown
 * makes instances for other Guids, and their name is tried as a key on its own first. Equality and
 * hashing use only Identity, and Equals(object) also accepts a bare Guid.
 */
using System;
using System.Globalization;
using Catel.IoC;

namespace Torlenex.Core.Services
{
    [System.Diagnostics.DebuggerDisplay("EntityAdditionalFieldType: {Name}, Identity: {Identity}")]
    public partial struct EntityAdditionalFieldType: IEquatable<EntityAdditionalFieldType>, IEquatable<Guid>
    {
        /// <summary>
        /// When true, Name builds a prefixed resource key from _name. When false, _name is first
        /// tried as a key on its own, and only then the prefixed key.
        /// </summary>
        private readonly bool _isName;
        private readonly string _name;

        /// <summary>
        /// The default value: its name is null, so Name returns the fixed fallback text whichever
        /// branch it takes.
        /// </summary>
        public static readonly EntityAdditionalFieldType All = new EntityAdditionalFieldType();
        public static readonly EntityAdditionalFieldType FunctionAttribute = new EntityAdditionalFieldType("FunctionAttribute", "9C4109FA-0D45-4F53-8C11-A3218469CA49", true);
        public static readonly EntityAdditionalFieldType MultilingualAttribute = new EntityAdditionalFieldType("MultilingualAttribute", "03A633C2-BFF8-45BA-BCF5-956834DB17C6", true);
        public static readonly EntityAdditionalFieldType OwnField = new EntityAdditionalFieldType("OwnField", "32A904DA-9545-4792-8687-01F22E74D142", true);

        public string Name
        {
            get
            {
                if (_isName)
                {
                    if (_name == null)
                    {
                        return "Alle";
                    }

                    // For _name "OwnField" the key ends in
                    // EntityAdditionalFieldType_OwnField_Name. If no ILanguageService is
                    // registered, or the lookup yields null, the raw _name is returned.
                    var resourceKey = string.Format(CultureInfo.CurrentCulture, "QuareZo_EntityAdditionalFieldType_{0}_Name", _name);
                    return Catel.IoC.ServiceLocator.Default.TryResolve<Catel.Services.ILanguageService>()?.GetString(resourceKey) ?? _name;
                }
                else
                {
                    if (_name == null)
                    {
                        return "Alle";
                    }

                    // Three attempts in order: _name as a key, then the prefixed key, then _name
                    // itself. Each step falls through when the service is missing or the lookup
                    // returns null.
                    return Catel.IoC.ServiceLocator.Default.TryResolve<Catel.Services.ILanguageService>()?.GetString(_name) ?? Catel.IoC.ServiceLocator.Default.TryResolve<Catel.Services.ILanguageService>()?.GetString(string.Format(CultureInfo.CurrentCulture, "QuareZo_EntityAdditionalFieldType_{0}_Name", _name)) ?? _name;
                }
            }
        }

        public Guid Identity { get; }

        public bool Equals(EntityAdditionalFieldType other)
        {
            return Identity.Equals(other.Identity);
        }

        public bool Equals(Guid other)
        {
            return Identity.Equals(other);
        }

        /// <summary>
        /// Passes the Guid as text and false for the name flag, so Name treats nameOrResourceKey as
        /// a key or as plain text rather than as a known kind.
        /// </summary>
        public static EntityAdditionalFieldType GetUnkown(string nameOrResourceKey, Guid identifier)
        {
            return new EntityAdditionalFieldType(nameOrResourceKey, identifier.ToString(), false);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (obj is EntityAdditionalFieldType c)
            {
                return Equals(c);
            }

            // A boxed Guid equal to Identity counts as equal, matching Equals(Guid).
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

        public static bool operator ==(EntityAdditionalFieldType left, EntityAdditionalFieldType right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(EntityAdditionalFieldType left, EntityAdditionalFieldType right)
        {
            return !left.Equals(right);
        }
    }
}
