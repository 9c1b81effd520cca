/*
 * Holds process-wide setup for the add-in. InitAppDomain runs once per domain: it hooks assembly
 * resolution, unhandled-exception reporting and domain unload, then configures logging. The other
 * Init methods register the utility, database and core modules with ServiceLocator.Default, and
 * InitCore also starts the plugin module service. ContextName is shared state, set by the add-in
 * for each job and read when logging is configured and when an error is reported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Catel.IoC;
using Common.Logging;
using Common.Logging.Configuration;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;

namespace QuareZo.Plugin.AddIn
{
    using System.Diagnostics.CodeAnalysis;

    using Torlenex.JTLWawi.Services;

    using Torlenex.Core;
    using Torlenex.Core.Plugin;

    internal static class Statics
    {
        /// <summary>
        /// Set only after the handlers are attached, so later calls return before attaching them a
        /// second time.
        /// </summary>
        private static bool _initAppDomain;

        /// <summary>
        /// The context name
        /// </summary>
        public static string ContextName;

        internal static void InitUtils()
        {
            Torlenex.Utils.UtilsModule.UseUtils(ServiceLocator.Default);
            Torlenex.Utils.UtilsModule.UsePluginSystem(ServiceLocator.Default);
        }

        internal static void InitCore()
        {
            Torlenex.Core.CoreModule.UseQuareZoCore(ServiceLocator.Default);
            Torlenex.Core.CoreModule.UseQuareZoProductFilterSystem(ServiceLocator.Default);

            // IMefModuleService is resolved from the default resolver here, so it must already
            // have been registered by the module setup that runs before this call.
            InitPluginSystem(DependencyResolverManager.Default.DefaultDependencyResolver);
        }

        /// <summary>
        /// Initializes the plugin system by loading the required assemblies, etc.
        /// </summary>
        /// <param name="dependencyResolver">The dependency resolver.</param>
        private static void InitPluginSystem(IDependencyResolver dependencyResolver)
        {
            dependencyResolver.Resolve<IMefModuleService>().Initialize("Plugins", "Database", "AddIns\\*", "Plugins\\*");
        }

        /// <summary>
        /// Handles the UnhandledException event of the currentDomain control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="UnhandledExceptionEventArgs"/> instance containing the event data.</param>
        [SuppressMessage(
            "Globalization"
            , "CA1303:Das an einen lokalisierbaren Parameter übergebene Zeichenfolgenargument nicht lokalisierter Zeichenfolge"
            , Justification = "nicht erforderlich")]
        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; in that case ex is null, and the
            // null-conditional access keeps logging from throwing.
            var ex = e.ExceptionObject as Exception;
            LogManager.GetLogger("Unkown")?.FatalFormat("Nicht abgefangenener Fehler: {0}", ex, ex?.Message);

            // TryResolve returns null when no error reporting service is registered, and reporting
            // is then skipped.
            var errorReportingService = DependencyResolverManager.Default.DefaultDependencyResolver.TryResolve<IErrorReportingService>();
            if (errorReportingService is null)
            {
                return;
            }

            // The report is tagged with a fixed label and the current ContextName, and it is
            // waited on synchronously inside the event handler.
            errorReportingService.ProcessErrorAsync(ex, new List<string> { "QuareZo AddIn Helper Plugin", ContextName }, null, default).ConfigureAwait(true).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Handles the DomainUnload event of the CurrentDomain control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private static void CurrentDomainDomainUnload(object sender, EventArgs e)
        {
        }

        /// <summary>Loads from same folder.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">The <see cref="ResolveEventArgs"/> instance containing the event data.</param>
        /// <returns>Assembly.</returns>
        private static Assembly LoadFromSameFolder(object sender, ResolveEventArgs args)
        {
            // Searches up to three directories: the executing assembly's own folder, then its
            // parent, then the grandparent. In each one it first looks for the file directly, then
            // recursively through all subfolders.
            var assemblyLocation = Assembly.GetExecutingAssembly().Location;
            DirectoryInfo dir = null;
            string assemblyPath;

            var index = 0;
            do
            {
                index++;
                // The first pass takes the assembly's folder and later passes take the parent;
                // reaching the root gives null and ends the search.
                dir = dir == null ? new DirectoryInfo(Path.GetDirectoryName(assemblyLocation) ?? throw new InvalidOperationException()) : dir?.Parent;

                if (dir is null)
                {
                    return null;
                }

                var assemblyName = new AssemblyName(args.Name).Name + ".dll";
                assemblyPath = Path.Combine(dir.FullName, assemblyName);

                if (!File.Exists(assemblyPath) && dir is not null)
                {
                    // The file name must match exactly, and the first match from the recursive
                    // search is used.
                    var matches = dir.GetFiles("*.dll", SearchOption.AllDirectories).Where(x => x.Name == assemblyName).ToArray();

                    if (matches.Any())
                    {
                        assemblyPath = matches.First().FullName;
                    }
                }
            }
            while (index < 3 && !File.Exists(assemblyPath));

            // Returning null lets the runtime go on with its normal failure for an unresolved
            // assembly.
            if (!File.Exists(assemblyPath))
            {
                return null;
            }

            return Assembly.LoadFrom(assemblyPath);
        }

        /// <summary>
        /// Initializes the logging.
        /// </summary>
        private static void InitLogging()
        {
            try
            {
                // Any exception during logging setup is swallowed, so it cannot stop the domain
                // initialization.
                var logService = DependencyResolverManager.Default.DefaultDependencyResolver.TryResolve<ILogConfiguratorService>();
                // The configuration name is built from ContextName as it stands at the moment of
                // this call.
                logService?.Configure($"addin.PluginWrapper.{ContextName}", null, false);
            }
            catch (Exception)
            {
            }
        }

        public static void InitDatabase()
        {
            JTLWawiDbCoreModule.UseJTLWawiDb(ServiceLocator.Default);
        }

        /// <summary>Initializes the application domain.</summary>
        public static void InitAppDomain()
        {
            // The flag is not locked, so the once-only guarantee depends on callers not entering
            // this method concurrently.
            if (_initAppDomain)
            {
                return;
            }

            var currentDomain = AppDomain.CurrentDomain;
            currentDomain.AssemblyResolve += LoadFromSameFolder;
            currentDomain.DomainUnload += CurrentDomainDomainUnload;
            currentDomain.UnhandledException += CurrentDomainUnhandledException;

            InitLogging();
            _initAppDomain = true;
        }
    }
}
