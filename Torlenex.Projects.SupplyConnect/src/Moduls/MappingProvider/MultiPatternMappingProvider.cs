/*
 * Formats numeric, date, time, duration or string values, one at a time or as an array, through
 * PatternFormat.Format with a PatternMappingConfig. The provider takes its name and description
 * from the language service and creates its configuration view model through the type factory.
 * MapAsync deserializes the configuration on every call, passes each value to Format and joins the
 * pieces when given an array. The configuration callback is never used, so mapping never changes
 * the stored configuration.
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
    class MultiPatternMappingProvider : MultiValuePatternEntityMappingProviderBase
    {
        private readonly Catel.Services.ILanguageService _languageService;


        public MultiPatternMappingProvider(Catel.Services.ILanguageService languageService)
        {
            this._languageService = languageService;
        }

        public override string Name
        { get { return _languageService.GetString("V3SupplyConnect_MappingProvider_MultiPattern_Name");; }}

        public override string Description
        { get { return _languageService.GetString("V3SupplyConnect_MappingProvider_MultiPattern_Description");; }}

        public override IEnumerable<Type> SupportedTypes
        {
            get
            {
                yield return typeof(int);
                yield return typeof(string);
                yield return typeof(short);
                yield return typeof(long);
                yield return typeof(float);
                yield return typeof(double);
                yield return typeof(decimal);
                yield return typeof(DateTime);
                yield return typeof(DateTimeOffset);
                yield return typeof(TimeSpan);
            }
        }

        public override bool HasConfiguration => true;

        public override IConfigurationViewModel CreateConfiguration(string configuration = null)
        {
            return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<MultiPatternMappingProviderViewModel>(configuration);
        }

        public override Task<string> MapAsync(object value, string configuration, Func<string, CancellationToken, Task> manipulateConfigurationCallback, CancellationToken cancellationToken = default)
        {
            // A null, empty or whitespace configuration yields a PatternMappingConfig with null
            // CultureCode and Pattern, which Format receives as is.
            var config = string.IsNullOrWhiteSpace(configuration) ? new PatternMappingConfig() : this.GetDependencyResolver().Resolve<ISerializerService>().Deserialize<PatternMappingConfig>(configuration);
            // A null value is not an Array, so it is passed to Format alone rather than skipped.
            if (!(value is Array values))
                return Task.FromResult(PatternFormat.Format(value, config));
            // Every element, null included, is formatted; two elements formatted as A and B give
            // "A, B", and an empty array gives an empty string.
            return Task.FromResult(string.Join(", ", values.Cast<object>().Select(x => PatternFormat.Format(x, config))));
        }
    }
}
