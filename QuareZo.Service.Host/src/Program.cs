/*
 * Entry point of the service host. Main sets up logging, registers the service controller and
 * prepares the database settings service for unattended use. It then checks the strong name and
 * the installed .NET version. If a check fails, Main returns early with -2 or -5. Otherwise it
 * hands control to Topshelf, which builds QuareZoService instances through the Catel type factory,
 * and Topshelf's exit code becomes the process exit code.
 */
using Catel;
using Catel.IoC;
using System;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using Topshelf.Common.Logging;
using Topshelf.Runtime;
using Torlenex.Core;
using Torlenex.SettingHelper;
using Torlenex.SettingsProvider;
using Torlenex.Utils;
using Common.Logging;
using Topshelf;

namespace Torlenex.Service {
    #region Classes

    internal class Program {

        #region Properties

        /// <summary>
        /// Read by QuareZoService.InteractiveExecute: when true, the console asks for database
        /// settings even if the stored connection validates.
        /// </summary>
        internal static bool SetDatabaseSettings { get; set; }

        private static ILog Logger => LogManager.GetLogger(typeof(Program));

        #endregion Properties

        #region Methods

        private static int Main(string[] args) {
            var dependencyResolver = DependencyResolverManager.Default.DefaultDependencyResolver;

            // Register Utils Module and Start ConfigurationService for logging                       
            Utils.UtilsModule.UseUtils(Catel.IoC.ServiceLocator.Default);
            // Logging is configured first so that messages from the later checks are written;
            // TryResolve skips this when no configurator is registered.
            dependencyResolver.TryResolve<Utils.Service.ILogConfiguratorService>()?.Configure("worker");
            Logger.InfoFormat(CultureInfo.CurrentCulture, "QuareZo Startet");

            // Ef6 needs SqlCompactDataperoiver
            try {
                LoadCore();
            }
            catch (Exception) { }

            // A failed strong-name check returns -2 before the controller is registered or any
            // settings are touched.
            if ( !Helper.CheckAndCorrectStrongName() ) { return -2; }

            // Register ServiceController
            Catel.IoC.ServiceLocator.Default.RegisterType<IQuareZoServiceController, QuareZoServiceController>();

            //// disable Validation Window Until Startup is Complete
            var databaseSettings = dependencyResolver.Resolve<IDatabaseSettingsService>();
            // Both flags are set before the host runs, so the settings service is already in this
            // state when the QuareZoService constructor resolves it.
            databaseSettings.ServiceMode = true;
            databaseSettings.DisableAutoValidation = true;

            // Set current directory to prevent system32 if service is running
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

            // QuareZo builded Net 4.8 So the Min Version is net4.8 4.7.2 is 461808
            if ( !Helper.CheckInstalledDotNetVersionHigherOrEqual(FrameworkVersion.V472) ) {
                Logger.FatalFormat("Die Installierte .Net Version ist kleiner als die Version 4.7.2");
                return -5;
            }

            var typefactory = dependencyResolver.Resolve<ITypeFactory>();

            // Topshelf passes its HostSettings to the factory lambda, and the type factory hands
            // them to the QuareZoService constructor; Run blocks until the service or console host
            // ends.
            var rc = HostFactory.Run(
                x =>    // 1
                {
                    x.Service<QuareZoService>(
                        (HostSettings serviceInstance) => typefactory.CreateInstanceWithParametersAndAutoCompletion<QuareZoService>(serviceInstance)
                    );
                    x.RunAsLocalSystem();
                    x.StartAutomaticallyDelayed();

                    // RestartService takes a delay in minutes, so the first and the second crash
                    // each restart the service after one minute.
                    x.EnableServiceRecovery(rc => {
                        rc.RestartService(1)        // Neustart des Dienstes bei Fehler
                            .RestartService(1)      // Falls erneut Fehler: Nochmals neu starten
                            .SetResetPeriod(1)      // Alle 1 Tag den Fehlerzähler Reset
                            .OnCrashOnly();         // Nur reagieren wenn der Dienst wirklich Crasht
                    });
                    x.SetDescription(Properties.Resources.WindowsServiceDescription);
                    x.SetDisplayName(Properties.Resources.AppTitle);
                    x.SetServiceName(Properties.Resources.WindowsServiceName);
                    x.UseCommonLogging();
                    // Start can only run longer than 30 seconds because QuareZoService.Start keeps
                    // requesting additional time while it waits.
                    x.SetStartTimeout(TimeSpan.FromSeconds(30));
                });
            // Topshelf's exit code enum is returned as the process exit code.
            return (int)rc;
        }

        private static void LoadCore() {
        }
        #endregion Methods

    }

    #endregion Classes

}
