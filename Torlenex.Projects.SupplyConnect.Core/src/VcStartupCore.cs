/*
 * Holds the Quartz job keys, trigger name templates and job data key names of the supply connect
 * importer, plus two one-time setup routines guarded by static flags. InitAppDomain hooks the
 * current AppDomain so that missing assemblies are searched for on disk and unhandled exceptions
 * are logged and reported. InitializeServiceRegistrations registers the calculation service and
 * the JSON converter for SupplyConnectFeature in the Catel service locator.
 */
using Catel.IoC;
using Common.Logging;
using Quartz;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Plugins.Impl;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;

namespace Torlenex.Projects.SupplyConnect
{
    /// <summary>
    /// Startup routines and job constants of the supply connect core.
    /// </summary>
    internal static class VcStartupCore
    {
        /// <summary>
        /// These read constants declared further down; consts are compile-time values, so
        /// declaration order does not affect the keys, which both sit in the SupplyConnectImporter
        /// group.
        /// </summary>
        internal static JobKey ArticleDataJob { get; } = JobKey.Create(ArticleDataJobName, AssemblyJobGroup);
        internal static JobKey QuickSyncJob { get; } = JobKey.Create(QuickSyncJobName, AssemblyJobGroup);

        public const string AssemblyJobGroup = "SupplyConnectImporter";
        internal const string ArticleDataTriggerName = "ArticleDataTrigger_{{tenant}}";
        /// <summary>
        /// Doubled braces are escapes for string.Format: formatting with "A" gives
        /// ArticleDataTrigger_{tenant}_A, and the manual-job template with "A" and "B" gives
        /// ArticleDataTrigger_{tenant}_A_B.
        /// </summary>
        internal const string ArticleDataTriggerNameForJob = "ArticleDataTrigger_{{tenant}}_{0}";
        internal const string ArticleDataTriggerNameForManuelJob = "ArticleDataTrigger_{{tenant}}_{0}_{1}";

        internal const string QuickSyncTriggerName = "StockDataTrigger_{{tenant}}";
        internal const string QuickSyncTriggerNameForJob = "StockDataTrigger_{{tenant}}_{0}";
        public const string ArticleDataJobName = "ArticleDataJob";
        public const string QuickSyncJobName = "QuickSyncJob";

        internal const string JobDataTenantId = "JobDataTenantId";
        internal const string JobDataUpdateStock = "UpdateStock";
        internal const string JobDataUpdateCatalogData = "UpdateCatalogData";
        internal const string JobDataTenant = "Tenant";
        internal const string JobDataVendorId = "VendorId";
        internal const string JobDataUpdatePrices = "UpdatePrices";
        internal const string JobDataUpdateImages = "UpdateImages";
        internal const string JobDataUserId = "UserId";
        internal const string JobDataForceUpdate = "ForceUpdate";
        public const string JobExcludeMainCheckup = "JobExcludeMainCheckup";
        /// <summary>
        /// Each flag is set only after its routine has finished, so if a step throws first, the
        /// next call runs the whole routine again.
        /// </summary>
        private static bool _isInitServiceRegis;
        private static bool _initAppDomain;

        /// <summary>
        /// Initialize AppDomain CurrentDomain EventHandler
        /// </summary>
        public static void InitAppDomain()
        {
            if (_initAppDomain)
                return;
            var currentDomain = AppDomain.CurrentDomain;
            currentDomain.AssemblyResolve += LoadFromSameFolder;
            currentDomain.DomainUnload += CurrentDomainDomainUnload;
            currentDomain.UnhandledException += CurrentDomainUnhandledException;
            _initAppDomain = true;
        }


        private static async void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; in that case ex and the logged message are
            // null, and null is passed on to the error reporting service.
            var ex = e.ExceptionObject as Exception;
            var log = LogManager.GetLogger("Unkown");
            log?.FatalFormat("Nicht abgefangenener Fehler: {0}", ex, ex?.Message);
            await DependencyResolverManager.Default.DefaultDependencyResolver.Resolve<IErrorReportingService>()
                .ProcessErrorAsync(ex,new List<string>() { "Supply-Connect" });
           }

        private static void CurrentDomainDomainUnload(object sender, EventArgs e)
        {
            
        }
        private static Assembly LoadFromSameFolder(object sender, ResolveEventArgs args)
        {
            // Each pass builds Name.dll from the requested assembly's simple name and checks for
            // that file in the current directory. If it is not there, the pass searches the whole
            // subtree for the first file with that name. The first pass uses the executing
            // assembly's own folder, and each later pass uses its parent. For a request "Foo,
            // Culture=neutral" from an assembly in …\a\b\c, Foo.dll is looked for under c, then b,
            // then a.
            var folderPath = Assembly.GetExecutingAssembly().Location;

            DirectoryInfo directoryInfo = null;
            int count = 0;
            string assemblyPath;
            do
            {
                count++;
                directoryInfo = directoryInfo == null ?
                    new DirectoryInfo(Path.GetDirectoryName(folderPath)) :
                    directoryInfo?.Parent;
                var assemblyName = new AssemblyName(args.Name).Name + ".dll";
                assemblyPath = Path.Combine(directoryInfo?.FullName, assemblyName);
                if (!File.Exists(assemblyPath) && directoryInfo != null)
                {
                    var files = directoryInfo.GetFiles("*.dll", SearchOption.AllDirectories).Where(x => x.Name == assemblyName).ToArray();
                    if (files.Any())
                    {
                        assemblyPath = files.First().FullName;
                    }
                }

                // The loop ends after three directories, or once a directory with the service host
                // executable at its top level has been searched, or as soon as a file has been
                // found.
                if (count >= 3 || directoryInfo != null && directoryInfo.GetFiles("QuareZo Service Host.exe", SearchOption.TopDirectoryOnly).Any())
                    break;
            } while (!File.Exists(assemblyPath));

            // Returning null leaves the assembly unresolved by this handler.
            if (!File.Exists(assemblyPath))
                return null;

            return Assembly.LoadFrom(assemblyPath);
        }


        /// <summary>
        /// Initialize Service and Registrations
        /// </summary>
        public static void InitializeServiceRegistrations()
        {
            if (_isInitServiceRegis)
                return;

            var serviceLocator = ServiceLocator.Default;
            serviceLocator.RegisterType<ICalculationService, CalculationServiceImpl>(RegistrationType.Transient, true);


            // SupplyConnectFeature values are then written as their identity field and read back
            // through GetElement.
            var registerJsonConverter = serviceLocator.GetDependencyResolver().Resolve<ISerializerJsonConverterService>();
            registerJsonConverter.TryRegisterConverter<SupplyConnectFeature, SupplyConnectFeatureConverter>();
            _isInitServiceRegis = true;
        }

    }
}
