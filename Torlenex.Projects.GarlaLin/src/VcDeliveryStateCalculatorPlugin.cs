/*
 * Exposes the delivery-state calculator to the supply connector host through a MEF export, with
 * DeliveryStateCalculatorViewModel as its settings view model. The constructor registers the
 * plugin's resource strings and the serializer service in the shared Catel container before the
 * host resolves the services listed in Services; both pre-import interfaces map to
 * DeliveryStateCalculatorService.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using Torlenex.Core;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.GarlaLin.Properties;
using Torlenex.Projects.GarlaLin.ViewModels;

namespace Torlenex.Projects.GarlaLin
{
    [Export(typeof(ISupplyConnectorProcessingPlugin))]
    public class VcDeliveryStateCalculatorPlugin : SupplyConnectorProcessingBasePlugin<DeliveryStateCalculatorViewModel>
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(VcDeliveryStateCalculatorPlugin));


        public VcDeliveryStateCalculatorPlugin()
        {
            // Initialization errors are logged rather than thrown, so a failure here does not stop
            // the plugin from being constructed.
            try
            {
                InitializeLanguagesAsync(x => this.GetDependencyResolver().Resolve<ILanguageService>().RegisterLanguageSource(x), CancellationToken.None);
                new DscModule().Initialize(this.GetServiceLocator());
            }
            catch (Exception e)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Sprach Initialisierung. Message: {0}", e, e.Flatten());
            }
        }


        /// <inheritdoc />
        public override string Name => (this.GetDependencyResolver().TryResolve<ILanguageService>()?.GetString("GarlaLin_PluginName")) ?? base.Name;

        /// <inheritdoc />
        public override string Description => (this.GetDependencyResolver().TryResolve<ILanguageService>()?.GetString("GarlaLin_PluginDesc")) ?? base.Description;

        /// <inheritdoc />
        protected override IEnumerable<KeyValuePair<Type, Type>> Services
        {
            get
            {
                // The host gets one mapping per processing interface; both use the same calculator
                // type, which implements both.
                yield return new KeyValuePair<Type, Type>(typeof(IPreImportSalesProductProcessingService), typeof(DeliveryStateCalculatorService));
                yield return new KeyValuePair<Type, Type>(typeof(IPreImportSupplierProductProcessingService), typeof(DeliveryStateCalculatorService));
            }
        }

        /// <inheritdoc />
        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            // The resource source is registered on a thread-pool task; the constructor does not
            // wait for it.
            return Task.Run(() => { languageSourceRegister(new LanguageResourceTypeSource<Resources>()); }, cancellationToken);
        }
    }
}
