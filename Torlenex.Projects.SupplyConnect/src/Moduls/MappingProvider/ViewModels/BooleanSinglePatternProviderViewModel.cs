/*
 * Configuration view model for the boolean provider, built on ConfigurationViewModelBase over
 * BooleanSinglePatternProviderConfig.
 */
using Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.Models;
using Torlenex.Projects.SupplyConnect.Services;

namespace Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.ViewModels
{
    class BooleanSinglePatternProviderViewModel : ConfigurationViewModelBase<BooleanSinglePatternProviderConfig>
    {
        /// <summary>
        /// Chains to the string constructor with null, so both constructors share one
        /// initialization path.
        /// </summary>
        public BooleanSinglePatternProviderViewModel()
            : this(null)
        {

        }
        public BooleanSinglePatternProviderViewModel(string configuration)
            :base(configuration)
        {
            
        }
    }
}
