/*
 * Registers the default price calculator as a MEF-exported plugin, giving it a localized name and
 * description, a fixed identity, and the service mapping that supplies
 * DefaultPreImportPriceCalculationService as IPreImportPriceCalculationService.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Catel.Services;
using Torlenex.Projects.SupplyConnect.Moduls.PriceCalculation.Views;
using Torlenex.Projects.SupplyConnect.Moduls.PriceCalculation.ViewModels;
using Torlenex.Projects.SupplyConnect.Plugins;
using Catel.IoC;

namespace Torlenex.Projects.SupplyConnect.Moduls.PriceCalculation
{
    [Export(typeof(ISupplyConnectorPriceCalculationPlugin))]
    public class DefaultPriceCalculationPlugin : SupplyConnectorPriceCalculationBasePlugin<DefaultPriceCalculationViewModel>
    {
        #region Overrides of BasePlugin
        /// <summary>
        /// Resolved through the language service on every read rather than cached.
        /// </summary>
        public override string Name => this.GetDependencyResolver().Resolve<ILanguageService>().GetString("V3ScDefaultPriceCalculatorName");

        public override string Description => this.GetDependencyResolver().Resolve<ILanguageService>().GetString("V3ScDefaultPriceCalculatorDescription");

        public override System.Guid Identity => VcStartup.DefaultCalculatorIdentity;
        #endregion

        #region Overrides of SupplyConnectorApplicationPluginBase

        /// <summary>
        /// Each pair maps a service interface to its implementing type; this plugin yields exactly
        /// one pair.
        /// </summary>
        protected override IEnumerable<KeyValuePair<Type, Type>> Services
        {
            get
            {
                yield return new KeyValuePair<Type, Type>(typeof(IPreImportPriceCalculationService), typeof(DefaultPreImportPriceCalculationService));
            }
        }

        #endregion
    }
}
