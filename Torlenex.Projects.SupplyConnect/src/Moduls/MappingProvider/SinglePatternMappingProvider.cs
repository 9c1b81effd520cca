/*
 * Turns one field value into text by reading pattern settings from a serialized configuration
 * string and passing the value and those settings to PatternFormat.Format. Array values are not
 * split here as the multi pattern provider does; the whole value goes to Format as a single
 * object. The language service supplies only the localized name and description.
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
    /// <summary>
    /// Formats a value with one pattern and culture held in PatternMappingConfig.
    /// </summary>
    class SinglePatternMappingProvider : PatternEntityMappingProviderBase
    {
        /// <summary>
        /// Used only by the Name and Description getters, which look up their resource strings
        /// again on every read.
        /// </summary>
        private readonly Catel.Services.ILanguageService _languageService;


        public SinglePatternMappingProvider(Catel.Services.ILanguageService languageService)
        {
            this._languageService = languageService;
        }

        /// <summary>
        /// The same types as the multi pattern provider, covering numbers, dates and time spans
        /// that take a format pattern.
        /// </summary>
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

        public override string Name
        { get { return _languageService.GetString("V3SupplyConnect_MappingProvider_SinglePattern_Name");} }

        public override string Description
        { get { return _languageService.GetString("V3SupplyConnect_MappingProvider_SinglePattern_Description");} }

        public override bool HasConfiguration => true;

        /// <summary>
        /// A null configuration creates the view model with the default settings.
        /// </summary>
        public override IConfigurationViewModel CreateConfiguration(string configuration = null)
        {
            return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<SinglePatternMappingProviderViewModel>(configuration);
        }

        public override Task<string> MapAsync(object value, string configuration, Func<string, CancellationToken, Task> manipulateConfigurationCallback, CancellationToken cancellationToken = default)
        {
            // A blank or whitespace-only string falls back to a new PatternMappingConfig with its
            // defaults; otherwise the serializer is resolved on each call and deserializes the
            // string.
            var config = string.IsNullOrWhiteSpace(configuration) ? new PatternMappingConfig() : this.GetDependencyResolver().Resolve<ISerializerService>().Deserialize<PatternMappingConfig>(configuration);
            // Completes synchronously, and neither the cancellation token nor
            // manipulateConfigurationCallback is used, so mapping never changes the stored
            // configuration.
            return Task.FromResult(PatternFormat.Format(value, config));
        }
    }
}
