/*
 * Exported through MEF as a supply connector source plugin. Its constructor registers
 * SoftCarrierSourceService for the sales, supplier and supplier-fetch source service interfaces.
 * It then registers the fetcher service type in Catel's default service locator and starts
 * registering the plugin's language resources.
 */
using System;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;
using Torlenex.Projects.ScSoftCarrierSource.Properties;
using Torlenex.Projects.ScSoftCarrierSource.Services;
using Torlenex.Projects.ScSoftCarrierSource.ViewModels;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Projects.ScSoftCarrierSource
{
    /// <summary>
    /// Exports the SoftCarrier source: registers its source service (supplier, fetch and sales sessions)
    /// and the fetcher service the sessions take.
    /// </summary>
    [Export(typeof(ISupplyConnectorSourcePlugin))]
    public class SoftCarrierSourcePlugin : SupplyConnectorSourceBasePlugin<SoftCarrierSettingViewModel>
    {
        public SoftCarrierSourcePlugin()
        {
            RegisterService<ISalesProductSourceService, SoftCarrierSourceService>();
            RegisterService<ISupplierProductSourceService, SoftCarrierSourceService>();
            RegisterService<ISupplierProductFetchSourceService, SoftCarrierSourceService>();

            // Registered in Catel's default service locator, outside the plugin's own
            // RegisterService calls.
            ServiceLocator.Default.RegisterType<ISoftCarrierFetcherService, SoftCarrierFetcherService>();

            // The returned task is not awaited, so the constructor can finish before the resource
            // source is registered, and an exception from the callback stays in that task.
            InitializeLanguagesAsync(x => this.GetDependencyResolver().Resolve<ILanguageService>().RegisterLanguageSource(x),
                                     CancellationToken.None);
        }

        /// <summary>
        /// Runs the register callback on a thread-pool thread; the token only stops it from
        /// starting if it is already cancelled.
        /// </summary>
        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
            => Task.Run(() => languageSourceRegister(new LanguageResourceTypeSource<Resources>()), cancellationToken);
    }
}
