/*
 * Maps a boolean value to one of three configured strings, using a configuration stored as
 * serialized text. The provider takes its display name and description from the language service,
 * reports bool as its only supported type, and builds its configuration view model through the
 * type factory. MapAsync deserializes the configuration on every call and returns the true, false
 * or undefined string.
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
    class BooleanSinglePatternProvider : PatternEntityMappingProviderBase
    {
        private readonly Catel.Services.ILanguageService _languageService;


        public BooleanSinglePatternProvider(Catel.Services.ILanguageService languageService)
        {
            this._languageService = languageService;
        }

        public override string Name
        { get { return _languageService.GetString("V3SupplyConnect_MappingProvider_BooleanPattern_Name");; }}

        public override string Description
        { get { return _languageService.GetString("V3SupplyConnect_MappingProvider_BooleanPattern_Description");; }}

        public override IEnumerable<Type> SupportedTypes
        {
            get { yield return typeof (bool); }
        }

        public override bool HasConfiguration => true;

        public override IConfigurationViewModel CreateConfiguration(string configuration = null)
        {
            return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<BooleanSinglePatternProviderViewModel>(configuration);
        }

        public override Task<string> MapAsync(object value, string configuration, Func<string, CancellationToken, Task> manipulateConfigurationCallback, CancellationToken cancellationToken = default)
        {
            // A null, empty or whitespace configuration yields a fresh config whose three strings
            // are all null, so the result is then null whatever the value.
            var config = string.IsNullOrWhiteSpace(configuration) ? new BooleanSinglePatternProviderConfig() : this.GetDependencyResolver().Resolve<ISerializerService>().Deserialize<BooleanSinglePatternProviderConfig>(configuration);
            if (value is bool flag)
                return Task.FromResult(flag ? config.TrueString : config.FalseString);
            // Any value that is not a boxed bool, null included, gets UndefString, and
            // manipulateConfigurationCallback is never invoked here.
            return Task.FromResult(config.UndefString);
        }
    }
}
