/*
 * An abstract base for additional-field providers that read and write attribute definitions in the
 * tenant's attribute tables, filtered by a reference type supplied by the caller. Each lookup
 * opens a tenant-scoped service from the lazily resolved database service, joins attribute rows
 * with their language rows, and wraps matches as AdditionalField objects whose identifier pattern
 * is built from ProviderPrefix and a type-specific segment. Identifiers are parsed back to numeric
 * attribute ids by taking their last dot-separated segment. A list of values is stored on the
 * language-0 row, both in CreateFieldAsync and in RegisterMultiValuesAsync.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using Catel;
using Catel.IoC;
using Catel.Threading;

using Common.Logging;

using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;

using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.AttributeUsage;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.AdditionalField.Providers
{
    /// <summary>
    /// Derived classes supply ProviderPrefix and call the protected helpers with their own
    /// reference type; every field built here is tagged EntityType.Product.
    /// </summary>
    internal abstract class JtlAdditionalFieldProvider : EntityAdditionalFieldProviderBase
    {
        #region Constants

        /// <summary>
        /// Anchored at both ends, so the whole input must be two letters or two letters, a dash and
        /// two letters, in any case: "de" and "de-AT" pass, "deu" and "de_AT" fail.
        /// </summary>
        private static readonly Regex language_code_regex = new Regex("^[a-z][a-z](-[a-z][a-z])?$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);

        #endregion Constants

        #region Fields

        /// <summary>
        /// Backing store for DatabaseService; stays null until first access, and while resolution
        /// yields null each access tries again.
        /// </summary>
        private IJtlWawiDatabaseService _databaseService;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Appears in both identifier checks: IsFieldIdentifierSupported expects
        /// "JTL-ERP.{prefix}." at the start, and built fields get "{prefix}." before the type
        /// pattern.
        /// </summary>
        protected abstract string ProviderPrefix { get; }

        protected IJtlWawiDatabaseService DatabaseService => _databaseService ?? (_databaseService = this.GetDependencyResolver().TryResolve<IJtlWawiDatabaseService>());

        /// <summary>
        /// A logger is requested from LogManager on every access instead of being kept in a field.
        /// </summary>
        private static ILog Logger => LogManager.GetLogger(typeof(JtlAdditionalFieldProvider));

        #endregion Properties

        #region Methods

        /// <summary>
        /// Maps a language code to the id of an activated language, falling back to the tenant's
        /// default language id when no activated language matches.
        /// </summary>
        protected int FetchLanguage(string languageCode)
        {
            if (string.IsNullOrEmpty(languageCode))
                throw new ArgumentException("Es muss ein LanguageCode übergeben werden", nameof(languageCode));

            var match = language_code_regex.Match(languageCode);

            if (!match.Success)
                throw new ArgumentException("Der Language Code muss nach dem Muster XX oder XX-XX aufgebaut sein", nameof(languageCode));

            // Each call opens and disposes its own main service, so CreateFieldAsync opens one per
            // display name.
            using (var service = DatabaseService.GetElementByTenant<IMainServiceV2>(Tag.TenantIdentifier))
            {
                var usedLanguages = service.ActivatedSprachen.ToArray();

                // Groups[0] is the whole match, which because of the anchors equals the whole
                // input; it is compared with Iso by plain string equality, so "de" does not find a
                // language stored as "DE".
                var found = usedLanguages.FirstOrDefault(x => x.Sprache.Iso == match.Groups[0].Value);

                if (found != null)
                    return found.SprachIdUsed;

                return service.GetDefaultLanguage();
            }
        }

        /// <summary>
        /// Returns a format pattern, not a finished identifier: the "{0}" placeholder stays in the
        /// string that callers append to the prefix; All and any other value get the bare "{0}".
        /// </summary>
        protected string GetByType(EntityAdditionalFieldType type)
        {
            if (type == EntityAdditionalFieldType.FunctionAttribute)
                return "FR.ATTR.{0}";

            if (type == EntityAdditionalFieldType.OwnField)
                return "OF.ATTR.{0}";

            if (type == EntityAdditionalFieldType.MultilingualAttribute)
                return "ML.ATTR.{0}";

            return "{0}";
        }

        /// <summary>
        /// Takes the last non-empty dot-separated segment as the attribute id, e.g.
        /// "JTL-ERP.ART.FR.ATTR.42" gives 42. A non-numeric last segment throws FormatException,
        /// and an empty or all-dot string throws InvalidOperationException from Last.
        /// </summary>
        protected int FetchId(string fieldIdentifier)
        {
            return int.Parse(fieldIdentifier.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries).Last());
        }

        /// <summary>
        /// Loads one attribute by the id in the identifier and rebuilds its field; returns null if
        /// no attribute of that reference type has a language-0 row.
        /// </summary>
        protected virtual async Task<IEntityAdditionalField> GetFieldAsync(string fieldIdentifier, NAttributeReferenceType attributeReferenceType, CancellationToken cancellationToken = default)
        {
            // Using Yield we push it into a thread
            await Task.Yield();

            try
            {
                using (var service = DatabaseService.GetElementByTenant<IAttributeService>(Tag.TenantIdentifier))
                {
                    var id = FetchId(fieldIdentifier);

                    // The inner join on language 0 takes the neutral name; SingleOrDefault throws
                    // if more than one row matches.
                    var found = service.Attributs.Join(service.AttributLanguages, x => new { x.AttributId, SprachId = 0 }, x => new { x.AttributId, x.SprachId }, (t, l) => new { t, l })
                                                 .Where(h => (int)h.t.Bezugstyp == (int)attributeReferenceType && h.t.AttributId == id)
                                                 .Select(h => new { Attribute = h.t, h.l.Name, Type = h.t.FeldTypId })
                                                 .SingleOrDefault();

                    if (found == null)
                        return null;

                    // IstFreifeld is checked first, so an attribute flagged both as own field and
                    // multilingual is reported as OwnField.
                    var type = found.Attribute.IstFreifeld ? EntityAdditionalFieldType.OwnField : found.Attribute.IstMehrsprachig ? EntityAdditionalFieldType.MultilingualAttribute : EntityAdditionalFieldType.FunctionAttribute;

                    var result = new AdditionalField(found.Name, $"{ProviderPrefix}.{GetByType(type)}", found.Attribute, found.Type, EntityType.Product, type);

                    // Rejects identifiers whose number matches an attribute but whose remaining
                    // parts do not fit the rebuilt field, e.g. an FR identifier naming an own
                    // field.
                    if (result.Identifier != fieldIdentifier)
                        throw new EntityAdditionalFieldIdentifierMismatchException();

                    return result;
                }
            }
            catch (Exception ex)
            {
                // Failures, including the mismatch exception thrown above, are logged and rethrown
                // with `throw;` so the original stack trace is kept.
                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Error in Fetching Attributes", ex);

                throw;
            }
        }

        /// <summary>
        /// Creates an attribute of the reference type from the builder: the name goes on the
        /// language-0 row, each display name on the row of its language.
        /// </summary>
        protected async Task<IEntityAdditionalField> CreateFieldAsync(NAttributeReferenceType attributeReferenceType, Action<IEntityAdditionalFieldBuilder> fieldBuilder, CancellationToken cancellationToken = default)
        {
            // These checks and the builder callback run before the first await; in an async method
            // their exceptions end up in the returned task rather than being thrown directly.
            if (fieldBuilder == null)
                throw new ArgumentNullException(nameof(fieldBuilder));

            var builder = new EntityAdditionalFieldBuilder();
            fieldBuilder(builder);

            if (string.IsNullOrEmpty(builder.Name))
                throw new System.ComponentModel.DataAnnotations.ValidationException("Es muss ein Name angegeben werden");

            // Using Yield we push it into a thread
            await Task.Yield();

            using (var service = DatabaseService.GetElementByTenant<IAttributeService>(Tag.TenantIdentifier))
            {
                var attribute = service.CreateInstance<Torlenex.JTLWawi.Modell.AttributeUsage.IAttribut>();
                attribute.Bezugstyp = attributeReferenceType;
                attribute.IstFreifeld = builder.Type == EntityAdditionalFieldType.OwnField;
                attribute.IstMehrsprachig = builder.Type == EntityAdditionalFieldType.MultilingualAttribute;
                attribute.Sortierung = builder.Sorting;
                attribute.Beschreibung = builder.Description;
                attribute.GruppeName = builder.Group;
                attribute.RegEx = builder.Filter?.ToString();
                attribute.FeldTypId = builder.GetFieldTypeId();
                // The id returned by the save is written back so the localized names and the value
                // list below attach to the new attribute.
                attribute.AttributId = service.AddOrUpdateAttribute(attribute);

                // The neutral name goes first at language id 0. A display name with an empty key
                // uses the current culture's two-letter code, e.g. "de" under de-DE; unknown codes
                // land on the default language, badly formed ones throw from FetchLanguage.
                var names = new List<LocalizedName> { new LocalizedName(0, builder.Name) };
                names.AddRange(builder.DisplayNames.Select(x => new LocalizedName(
                    FetchLanguage(x.Key.Length == 0 ? CultureInfo.CurrentCulture.TwoLetterISOLanguageName : x.Key), x.Value)));
                service.SetAttributeLocalized(attribute, names.ToArray());

                // A value list is kept on the language-0 row, as RegisterMultiValuesAsync does.
                if (builder.Configuration.Values.Length > 0)
                {
                    // Reads the language-0 row back after SetAttributeLocalized; if it is absent
                    // the values are dropped without error.
                    var neutral = service.AttributLanguages.SingleOrDefault(x => x.AttributId == attribute.AttributId && x.SprachId == 0);
                    if (neutral != null)
                    {
                        neutral.Values = builder.Configuration.Values;
                        service.AddOrUpdateAttributeLanguage(neutral);
                    }
                }

                return new AdditionalField(builder.Name, $"{ProviderPrefix}.{GetByType(builder.Type)}", attribute, attribute.FeldTypId, EntityType.Product, builder.Type);
            }
        }

        /// <summary>
        /// A null identifier throws; otherwise a culture-sensitive prefix test against
        /// "JTL-ERP.{ProviderPrefix}.", e.g. prefix "ART" accepts "JTL-ERP.ART.FR.ATTR.7".
        /// </summary>
        public override bool IsFieldIdentifierSupported(string fieldIdentifier)
        {
            if (fieldIdentifier == null) throw new ArgumentNullException(nameof(fieldIdentifier));

            return fieldIdentifier.StartsWith($"JTL-ERP.{ProviderPrefix}.");
        }

        /// <summary>
        /// Not an async method: the work runs on the caller's thread and argument errors are thrown
        /// directly, not placed in the returned task.
        /// </summary>
        public override Task RegisterMultiValuesAsync(IEntityAdditionalField field, CancellationToken cancellationToken = default, params string[] values)
        {
            if (field == null)
                throw new ArgumentNullException(nameof(field));

            if (field.IsMultiValue == false)
                throw new InvalidOperationException("Das Feld unterstützt keine Werteliste");

            using (var service = DatabaseService.GetElementByTenant<IAttributeService>(Tag.TenantIdentifier))
            {
                var id = FetchId(field.Identifier);

                var found = (from x in service.AttributLanguages
                             where x.AttributId == id && x.SprachId == 0
                             select x).SingleOrDefault();

                if (found == null)
                    return TaskHelper.Completed;

                // The given values replace the stored list entirely; an empty params array stores
                // an empty list.
                found.Values = values;

                service.AddOrUpdateAttributeLanguage(found);
            }

            return TaskHelper.Completed;
        }

        /// <summary>
        /// Collects fields of the requested kinds; the result lists function attributes first, then
        /// own fields, then multilingual ones.
        /// </summary>
        protected virtual async Task<IReadOnlyCollection<IEntityAdditionalField>> GetAvailableFieldsAsync(NAttributeReferenceType attributeReferenceType, CancellationToken cancellationToken = default, params EntityAdditionalFieldType[] entityAdditionalFieldTypes)
        {
            // Using Yield we push it into a thread
            await Task.Yield();

            var types = new List<EntityAdditionalFieldType>(entityAdditionalFieldTypes);

            // An empty params array means every kind; duplicates or All combined with a specific
            // kind do not repeat results, since each block runs at most once.
            if (types.Any() == false)
            {
                // Wen no Type is specified, then use ALL
                types.Add(EntityAdditionalFieldType.All);
            }

            try
            {
                var current = new List<IEntityAdditionalField>();

                using (var service = DatabaseService.GetElementByTenant<IAttributeService>(Tag.TenantIdentifier))
                {
                    if (types.Contains(EntityAdditionalFieldType.All) || types.Contains(EntityAdditionalFieldType.FunctionAttribute))
                    {
                        // The inner join drops attributes that have no language-0 row.
                        var functionAttributes = from t in service.Attributs
                                                 join l in service.AttributLanguages on new { t.AttributId, SprachId = 0 } equals new { l.AttributId, l.SprachId }
                                                 where (int)t.Bezugstyp == (int)attributeReferenceType && t.IstMehrsprachig == false && t.IstFreifeld == false
                                                 select new { Attribute = t, l.Name, Type = t.FeldTypId };

                        foreach (var found in functionAttributes.ToArray())
                        {
                            var name = found.Name;
                            var attribute = found.Attribute;
                            var type = found.Type;

                            current.Add(new AdditionalField(name, $"{ProviderPrefix}.{GetByType(EntityAdditionalFieldType.FunctionAttribute)}", attribute, type, EntityType.Product, EntityAdditionalFieldType.FunctionAttribute));
                        }
                    }

                    if (types.Contains(EntityAdditionalFieldType.All) || types.Contains(EntityAdditionalFieldType.OwnField))
                    {
                        var functionAttributes = from t in service.Attributs
                                                 join l in service.AttributLanguages on new { t.AttributId, SprachId = 0 } equals new { l.AttributId, l.SprachId }
                                                 where (int)t.Bezugstyp == (int)attributeReferenceType && t.IstMehrsprachig == false && t.IstFreifeld == true
                                                 select new { Attribute = t, l.Name, Type = t.FeldTypId };

                        foreach (var found in functionAttributes.ToArray())
                        {
                            var name = found.Name;
                            var attribute = found.Attribute;
                            var type = found.Type;

                            current.Add(new AdditionalField(name, $"{ProviderPrefix}.{GetByType(EntityAdditionalFieldType.OwnField)}", attribute, type, EntityType.Product, EntityAdditionalFieldType.OwnField));
                        }
                    }

                    if (types.Contains(EntityAdditionalFieldType.All) || types.Contains(EntityAdditionalFieldType.MultilingualAttribute))
                    {
                        // Multilingual attributes take their name from the default-language row
                        // instead of language 0, so ones without such a row are left out; this
                        // query does not filter on IstFreifeld.
                        var defaultLanguageId = service.GetDefaultLanguage();

                        var multilanguages = from t in service.Attributs
                                             join l in service.AttributLanguages on new { t.AttributId, SprachId = defaultLanguageId } equals new { l.AttributId, l.SprachId }
                                             where (int)t.Bezugstyp == (int)attributeReferenceType && t.IstMehrsprachig == true
                                             select new { Attribute = t, l.Name, Type = t.FeldTypId };

                        foreach (var found in multilanguages.ToArray())
                        {
                            var name = found.Name;
                            var attribute = found.Attribute;
                            var type = found.Type;

                            current.Add(new AdditionalField(name, $"{ProviderPrefix}.{GetByType(EntityAdditionalFieldType.MultilingualAttribute)}", attribute, type, EntityType.Product, EntityAdditionalFieldType.MultilingualAttribute));
                        }
                    }
                }

                // The list is copied before being wrapped read-only.
                return current.ToList().AsReadOnly();
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Error in Fetching Attributes", ex);

                throw;
            }
        }

        /// <summary>
        /// Runs the same query as GetFieldAsync but only reports whether a row exists; the
        /// identifier's non-numeric parts are not checked, and several matching rows throw from
        /// SingleOrDefault and are logged.
        /// </summary>
        protected virtual async Task<bool> IsFieldKnownAsync(string fieldIdentifier, NAttributeReferenceType attributeReferenceType, CancellationToken cancellationToken = default)
        {
            // Using Yield we push it into a thread
            await Task.Yield();

            try
            {
                using (var service = DatabaseService.GetElementByTenant<IAttributeService>(Tag.TenantIdentifier))
                {
                    var id = FetchId(fieldIdentifier);

                    var found = service.Attributs.Join(service.AttributLanguages, x => new { x.AttributId, SprachId = 0 }, x => new { x.AttributId, x.SprachId }, (t, l) => new { t, l })
                                                 .Where(h => (int)h.t.Bezugstyp == (int)attributeReferenceType && h.t.AttributId == id)
                                                 .Select(h => new { Attribute = h.t, h.l.Name, Type = h.t.FeldTypId })
                                                 .SingleOrDefault();

                    return found != null;
                }
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Error in Fetching Attributes", ex);

                throw;
            }
        }

        #endregion Methods
    }
}
