/*
 * Source plugin exported through MEF as ISupplyConnectorSourcePlugin, built on
 * SupplyConnectorSourceBasePlugin with the two settings view models as its generic arguments. The
 * constructor registers a singleton log writer in the Catel service locator. It maps both the
 * fetch and the plain source service interfaces to StockImporterSourceService, then starts loading
 * the resource-based language source without awaiting it. Name and Description are looked up in
 * the language service on every read and fall back to the base values when no language service is
 * registered.
 */
using System;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Services;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.ViewModels;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter
{
    [Export(typeof(ISupplyConnectorSourcePlugin))]
    public class V3ScStockImporterSourcePlugin : SupplyConnectorSourceBasePlugin<StSettingsViewModel, StAdvancedSettingsViewModel>, ILicensable
    {
        private StockImportLicense _licenseToken;

        public V3ScStockImporterSourcePlugin()
        {
            this.GetServiceLocator().RegisterType<ITempCacheLogWriter, TempCacheLogWriter>(RegistrationType.Singleton, true);
            RegisterService<ISupplierProductFetchSourceService, StockImporterSourceService>();
            RegisterService<ISupplierProductSourceService, StockImporterSourceService>();
            // The returned task is discarded, so the strings may not be registered yet when Name
            // is first read, and a failure here is not observed.
            InitializeLanguagesAsync(x => this.GetDependencyResolver().Resolve<ILanguageService>().RegisterLanguageSource(x), CancellationToken.None);
        }

        public override string Name => this.GetDependencyResolver().TryResolve<ILanguageService>()?.GetString("V3ScStockImporterPluginName") ?? base.Name;

        public override string Description => this.GetDependencyResolver().TryResolve<ILanguageService>()?.GetString("V3ScStockImporterPluginDesc") ?? base.Description;

        public override SupportedSourcesFeatures SupportedFeatures => SupportedSourcesFeatures.QuickSync | SupportedSourcesFeatures.HasPurchasePrice | SupportedSourcesFeatures.HasRecommdedRetailPrice | SupportedSourcesFeatures.StockSync;

        public override Guid Identity => Statics.Identity;

        /// <summary>
        /// Created on first access and then reused for every later read.
        /// </summary>
        public override ILicenseToken LicenseToken => _licenseToken ??= new StockImportLicense();

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            // Registration runs on the thread pool; the token only prevents the start if it is
            // already cancelled by then.
            return Task.Run(() => languageSourceRegister(new LanguageResourceTypeSource<Properties.Resources>()), cancellationToken);
        }
    }
}
