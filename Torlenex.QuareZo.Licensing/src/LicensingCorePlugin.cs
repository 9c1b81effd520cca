/*
 * Registers the license-based user resolver and then sets up licensing once, on a background task.
 * The task waits for the database settings to be validated and opens the license store on that
 * connection string. It then looks for the license server and applies a license key given on the
 * command line. The task is not awaited, so InitializePluginInternal returns before licensing is
 * ready. A flag, checked before and after taking a lock, keeps the setup from running twice.
 */
using System;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using CommandLine;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services.Model;
using Torlenex.Licensing.Core;
using Torlenex.Licensing.Core.Data;
using Torlenex.Licensing.Core.EntityFramework6;
using Torlenex.SettingHelper;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.QuareZo.Licensing.Properties;

namespace Torlenex.QuareZo.Licensing
{
    [Export(typeof(ICorePlugin))]
    public class LicensingCorePlugin : BaseCorePlugin
    {
        /// <inheritdoc />
        public override byte InitPriority { get; } = 200;

        /// <inheritdoc />
        public override Guid Identity { get; } = Guid.Parse("E3FE22F7-C7F4-4ABC-87D8-E34EBCCE018A");

        private static ILog Logger => LogManager.GetLogger(typeof(LicensingCorePlugin));

        /// <inheritdoc />
        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.LicensingController");

        /// <inheritdoc />
        public override Guid Group { get; } = PluginGroups.LicensingPlugin;

        /// <inheritdoc />
        protected override async Task InitializePluginInternal(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // Each resolve creates a new resolver; a registration that already exists for the
            // interface is kept.
            this.GetServiceLocator().RegisterTypeIfNotYetRegistered<IUserInfoResolverService, LicenseUserInfoResolverService>(RegistrationType.Transient);
            // The task is discarded, so exceptions thrown inside it are not observed here; the
            // token only stops a run that has not yet started.
            _ = Task.Run(() =>
            {
                if (_initialized)
                {
                    return;
                }

                // The flag is checked again under the lock because another run may have finished
                // between the first check and the acquire.
                _synchronizationContext.Acquire();
                if (_initialized)
                {
                    _synchronizationContext.Release();
                    return;
                }

                try
                {
                    // Polls every 100 ms until validation succeeds, blocking this pool thread with
                    // no timeout and no cancellation check.
                    var databaseSettingsService = this.GetDependencyResolver().Resolve<IDatabaseSettingsService>();
                    while(!databaseSettingsService.IsValidated) System.Threading.Thread.Sleep(100);

                    // Database Initialization
                    var licenseConnection = databaseSettingsService.ConnectionString;

                    var service = LicenseService.GetService();
                    service.InitializeStore<EntityFrameworkLicenseStore>(licenseConnection);

                    // Server Initialization
                    var serverFound = service.AutodiscoverServer("vendor.example", true);
                    // A missing server only logs a warning; setup goes on and still marks itself
                    // initialized.
                    if (!serverFound)
                    {
                        Logger.WarnFormat("Keine Verbindung mit LicenseServer");
                    }

                    // Parameter Initialization
                    var startUpInfoProvider = serviceLocator.ResolveType<IStartUpInfoProvider>();
                    // Unknown arguments are ignored so other switches don't fail parsing;
                    // WithParsed runs only when the required -l/--LicenseKey option is present.
                    new Parser(with => with.IgnoreUnknownArguments = true).ParseArguments<LicensingOptions>(startUpInfoProvider.Arguments).WithParsed(x =>
                    {
                        // A key that does not parse as a GUID is ignored and the existing
                        // credentials stay unchanged.
                        if (!Guid.TryParse(x.LicenseKey, out var licenseKey))
                        {
                            return;
                        }

                        service.Credentials = new TokenCredentials(licenseKey);
                        // Fetches licenses for the new token; the returned array is discarded.
                        service.GetAvailableLicenses();
                    });
                    // Set only after every step succeeds; if one throws, the flag stays false and
                    // a later call runs the setup again.
                    _initialized = true;
                }
                finally
                {
                    _synchronizationContext.Release();
                }
            }, cancellationToken);
        }
        
        /// <summary>
        /// Read without the lock in the fast path and written only while the lock is held.
        /// </summary>
        private bool _initialized;
        private readonly Catel.Threading.SynchronizationContext _synchronizationContext = new Catel.Threading.SynchronizationContext();
    }
}
