/*
 * Defines the VeloConnect source plugin that the host discovers through MEF export. One service
 * class, VeloConnectSourceService, is registered under all four sales and supplier product source
 * interfaces. The settings and additional settings view models are bound through the generic base
 * class. Display name and description are looked up in the language service, which the constructor
 * fills by registering the plugin's resources. The license token is created on first access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using Torlenex.Core;
using Torlenex.Projects.ScVeloConnectSource.Properties;
using Torlenex.Projects.ScVeloConnectSource.Services;
using Torlenex.Projects.ScVeloConnectSource.ViewModels;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Projects.ScVeloConnectSource
{
    /// <summary>
    /// The export lets the host's composition container find this type as an
    /// ISupplyConnectorSourcePlugin.
    /// </summary>
    [Export(typeof(ISupplyConnectorSourcePlugin))]
    public class VeloConnectSourcePlugin :
        SupplyConnectorSourceBasePlugin<VcSettingViewModel, VcAdditionalSettingsViewModel>,
        ILicensable
    {
        #region Constructors

        public VeloConnectSourcePlugin()
        {
            // The same implementation type serves all four source roles, so a change to
            // VeloConnectSourceService affects sales and supplier imports alike.
            RegisterService<ISalesProductSourceService, VeloConnectSourceService>();
            RegisterService<ISalesProductFetchSourceService, VeloConnectSourceService>();
            RegisterService<ISupplierProductSourceService, VeloConnectSourceService>();
            RegisterService<ISupplierProductFetchSourceService, VeloConnectSourceService>();

            // Initialization failures are logged as fatal instead of being thrown, so the plugin
            // object is still constructed.
            try
            {
                InitVelo();
            }
            catch (Exception exc)
            {
                // The exception goes to the logger as its own argument, and its message fills the
                // {0} placeholder.
                logger.FatalFormat("Fehler beim Initialisieren der VeloConnect Libs, {0}", exc, exc.Message);
            }

            //Register languages
            InitializeLanguagesAsync(x => this.GetDependencyResolver().Resolve<ILanguageService>().RegisterLanguageSource(x),
                                     CancellationToken.None);
        }

        #endregion

        #region Static Fields and Constants

        private static readonly ILog logger = LogManager.GetLogger(typeof(VeloConnectSourcePlugin));

        #endregion

        #region Properties

        public override Guid Identity { get; } = Guid.Parse("{7DA76779-B7BB-4643-B76B-C51524C01D1B}");

        /// <summary>
        /// Falls back to the base name when no language service is resolvable or the key yields
        /// null.
        /// </summary>
        public override string Name =>
            this.GetDependencyResolver().TryResolve<ILanguageService>()
                ?.GetString("V3VVeloconnectImportPluginName")
         ?? base.Name;

        public override string Description =>
            this.GetDependencyResolver().TryResolve<ILanguageService>()
                ?.GetString("V3VVeloconnectImportPluginDesc")
         ?? base.Description;

        /// <summary>
        /// Yields the four availability states in a fixed order, anew on each enumeration.
        /// </summary>
        public override IEnumerable<AvailabilityMapping> AvailabilityMappings
        {
            get
            {
                yield return Statics.Available;
                yield return Statics.PartiallyAvailable;
                yield return Statics.ExpectedDelivery;
                yield return Statics.OutOfStock;
            }
        }

        private ILicenseToken _licenseToken;

        public override ILicenseToken LicenseToken => _licenseToken ?? (_licenseToken = new VeloConnectLicense());

        #endregion

        #region Methods

        private static void InitVelo()
        {
        }

        /// <summary>
        /// Runs the registration callback on the thread pool. The token can only prevent the task
        /// from starting.
        /// </summary>
        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister,
                                                      CancellationToken        cancellationToken)
            => Task.Run(() => { languageSourceRegister(new LanguageResourceTypeSource<Resources>()); },
                        cancellationToken);

        #endregion
    }
}
