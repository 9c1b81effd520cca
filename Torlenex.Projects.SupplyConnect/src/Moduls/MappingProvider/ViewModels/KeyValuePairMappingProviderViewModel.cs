/*
 * Configuration view model for the key-value provider, built on ConfigurationViewModelBase over
 * KeyValuePairMappingProviderConfig.
 */
using Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.Models;
using Torlenex.Projects.SupplyConnect.Services;

namespace Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.ViewModels
{
    class KeyValuePairMappingProviderViewModel : ConfigurationViewModelBase<KeyValuePairMappingProviderConfig>
    {
        public KeyValuePairMappingProviderViewModel()
            : base(null)
        {

        }
        public KeyValuePairMappingProviderViewModel(string configuration)
            :base(configuration)
        {
            
        }

        /// <summary>
        /// Returns null in place of whatever configuration the base class would produce, whatever
        /// the view model holds.
        /// </summary>
        public override string GetConfiguration()
        {
            return null;
        }
    }
}
