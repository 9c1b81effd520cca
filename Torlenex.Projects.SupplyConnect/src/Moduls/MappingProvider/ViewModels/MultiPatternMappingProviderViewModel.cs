/*
 * Configuration view model over PatternMappingConfig, the same type the multi-pattern provider's
 * MapAsync deserializes.
 */
using Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.Models;
using Torlenex.Projects.SupplyConnect.Services;

namespace Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.ViewModels
{
    class MultiPatternMappingProviderViewModel : ConfigurationViewModelBase<PatternMappingConfig>
    {
        /// <summary>
        /// Hands the base constructor a null configuration string directly.
        /// </summary>
        public MultiPatternMappingProviderViewModel()
            : base(null)
        {

        }
        public MultiPatternMappingProviderViewModel(string configuration)
            :base(configuration)
        {
            
        }
    }
}
