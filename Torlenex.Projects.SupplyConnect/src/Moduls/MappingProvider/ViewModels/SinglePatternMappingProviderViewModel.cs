/*
 * Configuration view model over PatternMappingConfig, sharing its configuration type with the
 * multi-pattern view model.
 */
using Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.Models;
using Torlenex.Projects.SupplyConnect.Services;

namespace Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.ViewModels
{
    class SinglePatternMappingProviderViewModel : ConfigurationViewModelBase<PatternMappingConfig>
    {
        /// <summary>
        /// Hands the base constructor a null configuration string directly.
        /// </summary>
        public SinglePatternMappingProviderViewModel()
            : base(null)
        {

        }
        public SinglePatternMappingProviderViewModel(string configuration)
            :base(configuration)
        {
            
        }
    }
}
