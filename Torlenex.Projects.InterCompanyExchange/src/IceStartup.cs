/*
 * Process-wide startup for the exchange module, split into three one-time steps guarded by static
 * flags. InitAppDomain hooks assembly resolution, domain unload and unhandled-exception handlers,
 * then initializes core services and configures logging. Initialize registers the module's
 * repositories and services in the default service locator. InitializeOther registers the language
 * resources and the Entity Framework migration initializer for IceDbContext. The constants supply
 * the product id, public key and feature codes used in add-in qualification data and by
 * LicenseCache.
 */
using System;
using System.Data.Entity;
using System.IO;
using System.Reflection;
using Catel.IoC;
using Catel.Services;
using Catel.Services.Models;
using Torlenex.Core;
using Torlenex.Projects.InterCompanyExchange.Migrations;
using Torlenex.Projects.InterCompanyExchange.Repositories;
using Torlenex.Projects.InterCompanyExchange.Services;
using Torlenex.Projects.InterCompanyExchange.Services.Impl;
using Torlenex.Projects.InterCompanyExchange.Storage;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;



namespace Torlenex.Projects.InterCompanyExchange
{
    internal static class IceStartup
    {
        /// <summary>
        /// ID der Software die verwendet wird
        /// </summary>
        public const string LicenseId = "243110d5-6b5e-45c4-ab21-966aa3fb4a94"; // ICE
        
        /// <summary>
        /// Used by LicenseCache.FindLicense for the signature check.
        /// </summary>
        public const string LicensePublicKey = "MIGfMA0GCSbFWAe2QFVXHHLAL0PACEYUlKPCnDFb4WWhyI/Tn00da5HRXAVD+c+0pKYtiORsQ13wB2+yEqdty2PUGmyZd/uw5p+zRoZSjJMXQjIi95hloQqyI7UgA1SYF5EU0vrhNj63M9O9sfd7sw//YDnv/3bpgrX2/A8tY63EYmc513RIfFp+qBljYc0TmiO+muk/KjznloBNjgZRTOPR";

        public const string RetourenLicenseId = "Retouren";

        public const string StockPriceExchangeLicenseId = "StockPriceSync";

        public const string OrderExchangeLicenseId = "OrderExchange";

        public const string ArticleDataExchangeLicenseId = "ArticleDataSync";

        public const string CollectiveInvoiceLicenseFeatureCode = "CollectiveInvoice";

        /// <summary>
        /// Feature code for the licensed tenant count; LicenseCache.GetTenantsCount uses the same
        /// literal.
        /// </summary>
        public const string TenantsCountFeatureCode = "Mandanten";

        /// <summary>
        /// Each flag is set only after its step has finished, so a step that throws is attempted
        /// again on the next call.
        /// </summary>
        private static bool _initP1;
        private static bool _initP2;
        private static bool _initAppDomain;

        public static void InitAppDomain()
        {
            if (_initAppDomain)
                return;

            var dom = AppDomain.CurrentDomain;

            dom.AssemblyResolve += LoadFromSameFolder;
            dom.DomainUnload += CurrentDomainDomainUnload;
            dom.UnhandledException += CurrentDomainUnhandledException;

            try
            {
                // A core initialization failure is only printed to the console, so logging setup
                // still runs and the step completes.
                InitCore();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

 
            // Failures are swallowed inside InitLogging, so InitAppDomain reaches its flag even
            // without logging configuration.
            InitLogging();

            _initAppDomain = true;
        }

        public static void Initialize()
        {
            if (_initP1)
                return;

            var serviceLocator = ServiceLocator.Default;

            // This registration yields to an existing one; the four below pass true as the last
            // argument and are registered even when already registered.
            serviceLocator.RegisterTypeIfNotYetRegistered<IOrderExchangeService, OrderExchangeService>(RegistrationType.Transient);

            serviceLocator.RegisterType<ITenantRelationshipRepository, TenantRelationshipRepository>(RegistrationType.Transient, true);
            serviceLocator.RegisterType<IDataUpdateRepository, DataUpdateRepository>(RegistrationType.Transient, true);
            serviceLocator.RegisterType<IICEShippingMethodMappingRespository, ICEShippingMethodMappingRespository>(RegistrationType.Transient, true);
            // The sync tenant service is the only singleton here; the repositories are transient,
            // so each resolve gives a new instance.
            serviceLocator.RegisterType<ISyncTenantService, JtlSyncTenantService>(RegistrationType.Singleton, true);

            _initP1 = true;
        }

        private static void InitLogging()
        {
            try
            {
                var logConfiguratorService = DependencyResolverManager.Default.DefaultDependencyResolver.TryResolve<ILogConfiguratorService>();
                // Configures logging under the name addin.ice only when a configurator service is
                // registered; any failure is ignored so startup continues.
                logConfiguratorService?.Configure("addin.ice", null, true);
            }
            catch (Exception)
            {
                // ignore
            }
        }

        private static void InitCore()
        {
            ServiceLocator.Default.UseQuareZoCore();
        }

        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // When ExceptionObject is not an Exception, ex is null, and the null-conditional
            // access keeps the message argument from throwing.
            var ex = e.ExceptionObject as Exception;

            var log = global::Common.Logging.LogManager.GetLogger("Unkown");
            log?.FatalFormat("Nicht abgefangenener Fehler: {0}", ex, ex?.Message);

            var srv = DependencyResolverManager.Default.DefaultDependencyResolver.TryResolve<IErrorReportingService>();
            // The report is awaited synchronously inside the event handler.
            srv?.ProcessErrorAsync(ex, new[] { "Ice", "Unkown" }).ConfigureAwait(false).GetAwaiter().GetResult();
        }

        private static void CurrentDomainDomainUnload(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Probes the folder of the executing assembly, then its parent, then its grandparent, for
        /// the requested simple name plus .dll. For an add-in in a/b/c it tries c, b and a, loads
        /// the first file found, and returns null when none exists so normal resolution failure
        /// follows.
        /// </summary>
        private static Assembly LoadFromSameFolder(object sender, ResolveEventArgs args)
        {
            var folderPath = Assembly.GetExecutingAssembly().Location;

            var baseDir = new DirectoryInfo(Path.GetDirectoryName(folderPath));
            DirectoryInfo directory = null;
            var assemblyPath = "";

            int ctr = 0;
            do
            {
                ctr++;
                // The first pass uses the base folder; each later pass moves one level up, for at
                // most three folders.
                directory = directory == null ? baseDir : directory?.Parent;
                assemblyPath = Path.Combine(directory?.FullName, new AssemblyName(args.Name).Name + ".dll");
            }
            while (ctr < 3 && !File.Exists(assemblyPath));

            if (!File.Exists(assemblyPath))
                return null;

            var assembly = Assembly.LoadFrom(assemblyPath);
            return assembly;

        }

        public static void InitializeOther()
        {
            if (_initP2)
                return;

            var resolverManager = DependencyResolverManager.Default;
            // Resolve throws when no language service is registered; _initP2 then stays false, so
            // a later call tries this step again.
            var dependencyResolver = resolverManager.GetDependencyResolverForType(typeof(IceStartup));
            var languageService = dependencyResolver.Resolve<ILanguageService>();
            var languageSource = new LanguageResourceSource("InterCompanyExchange", "Torlenex.Projects.InterCompanyExchange.Properties", "Resources");
            languageService.RegisterLanguageSource(languageSource);

            // Migration becomes the initializer run when the IceDbContext database is first
            // initialized, as in IceBaseAddIn.Setup.
            Database.SetInitializer<IceDbContext>(new Migration());

            _initP2 = true;
        }
    }
}
