using System;
using System.Collections.Generic;
using Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.ViewModels;
using Torlenex.Projects.SupplyConnect.Services;

namespace Torlenex.Projects.SupplyConnect.Moduls.MappingProvider
{
    /// <summary>
    /// Maps field values to text by looking each key up in a configured list of pairs.
    /// </summary>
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


        /// <summary>
        /// Only integer and string types are listed, since the key is matched against a stored
        /// string key; floating and date types are not offered.
        /// </summary>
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

        /// <summary>
        /// The saved configuration string goes to the view model constructor, and null means no
        /// stored settings.
        /// </summary>
        public override IConfigurationViewModel CreateConfiguration(string configuration = null)
        {
            return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<KeyValuePairMappingProviderViewModel>(configuration);
        }
    }
}
