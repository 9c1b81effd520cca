/*
 * Read-only result of IUnitSettingsBuilder: an optional unit id, removal flags, an optional mass
 * unit reference, names as a string-to-string dictionary, languages to remove and a nullable
 * visibility.
 */
namespace Torlenex.JTLWawi.Settings
{
    using System.Collections.Generic;

    public interface IUnitSettings
    {
        #region Properties

        /// <summary>
        /// Gets the UnitId.
        /// </summary>
        int? UnitId { get; }

        bool DoRemove { get; }

        bool ForceRemove { get; }

        int? MassUnitReferenceId { get; }

        IReadOnlyDictionary<string, string> Names { get; }

        IReadOnlyCollection<string> LanguagesToRemove { get; }

        bool? Visibility { get; }
        #endregion Properties
    }
}
