/*
 * Collects changes to a unit and builds an IUnitSettings object. These changes are the unit id, a
 * mass unit reference, visibility, a delete request with an optional force flag, names per
 * language code, and language codes to remove. Scalar values are held as May fields and written
 * only when set. Names and removals are gathered in a dictionary and a list and added to the
 * settings only if any exist. BuildAsync does all its work synchronously and returns an already
 * completed task, and Build simply unwraps it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Torlenex.Utils;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Value;

namespace Torlenex.JTLWawi.Settings.Builder
{
    internal class UnitSettingsBuilder : IUnitSettingsBuilder
    {
        #region Fields

        /// <summary>
        /// LocalizedName and Name both write here; setting the same key again replaces the earlier
        /// name.
        /// </summary>
        private readonly IDictionary<string, string> _names = new Dictionary<string, string>();
        /// <summary>
        /// A plain list, so the same language code added twice is kept twice.
        /// </summary>
        private readonly ICollection<string> _removeLanguage = new List<string>();
        private May<bool> _delete;
        private May<bool> _force;
        private May<int> _massUnitId;
        private May<int> _unitId;
        private May<bool> _visible;

        #endregion Fields

        #region Methods

        /// <inheritdoc />
        public IUnitSettings Build()
        {
            // Does not block for long, because BuildAsync returns a task that has already
            // completed.
            return BuildAsync().ConfigureAwait(false).GetAwaiter().GetResult();
        }

        /// <inheritdoc />
        public Task<IUnitSettings> BuildAsync()
        {
            var settings = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<UnitSettings>();

            // The force flag is applied only together with a delete request; Delete always sets
            // both, with force defaulting to false.
            if (_delete.HasValue)
            {
                settings.DoRemove = _delete.ForceGetValue();
                if (_force.HasValue)
                {
                    settings.ForceRemove = _force.ForceGetValue();
                }
            }

            if (_massUnitId.HasValue)
            {
                settings.MassUnitReferenceId = _massUnitId.ForceGetValue();
            }

            if (_unitId.HasValue)
            {
                settings.UnitId = _unitId.ForceGetValue();
            }

            if (_visible.HasValue)
            {
                settings.Visibility = _visible.ForceGetValue();
            }

            // Entries are added only when at least one name was given, so an untouched builder
            // leaves the settings dictionary empty.
            if (_names.Any())
            {
                settings.NameDictionary.AddRange(_names);
            }

            if (_removeLanguage.Any())
            {
                settings.LanguagesToRemoveCollection.AddRange(_removeLanguage);
            }

            // No awaiting happens, so the result is wrapped in a completed task.
            return Task.FromResult<IUnitSettings>(settings);
        }

        /// <inheritdoc />
        public IUnitSettingsBuilder ChangeUnit(int unitId)
        {
            _unitId = unitId;
            return this;
        }

        /// <inheritdoc />
        public IUnitSettingsBuilder Delete(bool force = default)
        {
            // Nothing in this builder can reset the delete request once it has been made.
            _delete = true;
            _force = force;

            return this;
        }

       /// <inheritdoc />
        public IUnitSettingsBuilder ForReferencedMassUnit(int massUnitId)
        {
            _massUnitId = massUnitId;

            return this;
        }

        /// <inheritdoc />
        public IUnitSettingsBuilder LocalizedName(string languageCode, string name)
        {
            // The indexer adds or replaces, so a second name for the same language code overwrites
            // the first.
            _names[languageCode] = name;

            return this;
        }

        /// <inheritdoc />
        public IUnitSettingsBuilder Name(string defaultName)
        {
            _names[""] = defaultName;

            return this;
        }

       /// <inheritdoc />
        public IUnitSettingsBuilder RemoveLanguage(string languageCode)
        {
            _removeLanguage.Add(languageCode);

            return this;
        }

        /// <inheritdoc />
        public IUnitSettingsBuilder Visibility(bool visible)
        {
            _visible = visible;

            return this;
        }

        #endregion Methods

        #region Classes

        /// <summary>
        /// Names and LanguagesToRemove build a fresh dictionary or list on every access, so callers
        /// reading them get a snapshot rather than the backing collections.
        /// </summary>
        private class UnitSettings : IUnitSettings
        {
            #region Properties

           /// <summary>
            /// Gets or sets the unit identifier.
            /// </summary>
            /// <value>The unit identifier.</value>
            public int? UnitId { get; internal set; }

            /// <inheritdoc />
            public bool DoRemove { get; internal set; }

            /// <inheritdoc />
            public bool ForceRemove { get; internal set; }

            /// <inheritdoc />
            public int? MassUnitReferenceId { get; internal set; }

            /// <inheritdoc />
            public IReadOnlyDictionary<string, string> Names =>
                NameDictionary.ToDictionary(x => x.Key, x => x.Value);

            /// <inheritdoc />
            public IReadOnlyCollection<string> LanguagesToRemove =>
                LanguagesToRemoveCollection.ToList().AsReadOnly();

            /// <inheritdoc />
            public bool? Visibility { get; internal set; }

            /// <inheritdoc />
            public IDictionary<string, string> NameDictionary { get; } = new Dictionary<string, string>();

            /// <inheritdoc />
            public ICollection<string> LanguagesToRemoveCollection { get; } = new List<string>();
            #endregion Properties
        }

        #endregion Classes
    }
}
