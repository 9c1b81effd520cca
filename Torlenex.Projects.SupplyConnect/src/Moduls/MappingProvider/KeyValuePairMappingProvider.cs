/*
 * Maps int, string, short or long values, alone or in an array, to text through a configured table
 * of key-value pairs, and grows that table with keys it has not seen. MapAsync deserializes the
 * configuration, turns each non-null element into an invariant-culture string key, collects the
 * values of known keys and appends an auto-created pair for each unknown one. When pairs were
 * added, the updated configuration is serialized and handed to the caller's callback before the
 * joined result is returned.
 */
using Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.Models;
using Torlenex.Utils.Service;
using Catel.IoC;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System;
using System.Collections.Generic;
using Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.ViewModels;
using Torlenex.Projects.SupplyConnect.Services;

namespace Torlenex.Projects.SupplyConnect.Moduls.MappingProvider
{
    class KeyValuePairMappingProvider : KeyValuePairEntityMappingProviderBase
    {

        private readonly Catel.Services.ILanguageService _languageService;


        public KeyValuePairMappingProvider(Catel.Services.ILanguageService languageService)
        {
            this._languageService = languageService;
        }

        public override string Name
        { get { return _languageService.GetString("V3SupplyConnect_MappingProvider_KeyValuePair_Name"); } }

        public override string Description
        { get { return _languageService.GetString("V3SupplyConnect_MappingProvider_KeyValuePair_Description"); } }


        public override IEnumerable<Type> SupportedTypes
        {
            get {
                yield return typeof (int);
                yield return typeof(string);
                yield return typeof(short);
                yield return typeof(long);
            }
        }

        public override bool HasConfiguration => true;

        public override IConfigurationViewModel CreateConfiguration(string configuration = null)
        {
            return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<KeyValuePairMappingProviderViewModel>(configuration);
        }

        /// <summary>
        /// Each value is looked up by key; a key not yet configured is added as an auto-created pair
        /// (handed back through <paramref name="manipulateConfigurationCallback"/>) and maps to nothing.
        /// </summary>
        public override async Task<string> MapAsync(object value, string configuration, Func<string, CancellationToken, Task> manipulateConfigurationCallback, CancellationToken cancellationToken = default)
        {
            var serializer = this.GetDependencyResolver().Resolve<ISerializerService>();
            var config = string.IsNullOrWhiteSpace(configuration) ? new KeyValuePairMappingProviderConfig() : serializer.Deserialize<KeyValuePairMappingProviderConfig>(configuration);
            // A non-array value is wrapped in a one-element sequence; new[] {3, 7} yields keys "3"
            // and "7", a plain 3 yields "3".
            var keys = (value as Array)?.Cast<object>() ?? new[] { value };
            var results = new List<string>();
            var changed = false;
            // Null elements are skipped, so a null value maps to an empty string and leaves the
            // configuration unchanged.
            foreach (var key in keys.Where(x => x != null).Select(x => Convert.ToString(x, CultureInfo.InvariantCulture)))
            {
                // String equality here is ordinal and case-sensitive, and if keys repeat in Pairs
                // the first match wins.
                var pair = config.Pairs.FirstOrDefault(x => x.Key == key);
                if (pair == null)
                {
                    // The new pair is in Pairs at once, so a repeated unknown key in the same
                    // array, such as {5, 5}, finds it and is added only once.
                    config.Pairs.Add(new KeyValueConfig { Key = key, AutoCreated = true });
                    changed = true;
                    continue;
                }

                // Pairs with a null or empty Value, including freshly auto-created ones, add
                // nothing to the result.
                if (!string.IsNullOrEmpty(pair.Value))
                    results.Add(pair.Value);
            }

            // Without a callback the added pairs live only in this local config and are discarded
            // when the method returns.
            if (changed && manipulateConfigurationCallback != null)
                await manipulateConfigurationCallback(serializer.Serialize(config), cancellationToken).ConfigureAwait(false);
            // With pairs A to "x" and B to "y", the array {A, C, B} returns "x, y" and adds an
            // auto-created pair for C.
            return string.Join(", ", results);
        }
    }
}
