/*
 * Prepares the add-in's AppDomain and service container before any job or view runs. InitAppDomain
 * hooks assembly resolution, domain unload and unhandled-exception handlers, registers the core
 * module on the default ServiceLocator, then configures logging. Initialize and InitializeOther
 * cover the remaining registration steps, the latter adding the ERP database module. Each public
 * step is guarded by its own static flag, so repeated calls in the same AppDomain return early.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Catel.IoC;
using Common.Logging;
using Torlenex.Core;
using Torlenex.JTLWawi.Services;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;

namespace Torlenex.Projects.JtlWorkflow.Connector
{
    internal static class Startup
    {
        public static void InitAppDomain()
        {
            if (_initAppDomain)
                return;

            // The resolver is hooked before InitCore so that any assembly the core module pulls in
            // can be found through LoadFromSameFolder.
            AppDomain.CurrentDomain.AssemblyResolve += LoadFromSameFolder;
            AppDomain.CurrentDomain.DomainUnload += CurrentDomainDomainUnload;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;

            try
            {
                InitCore();
            }
            catch (Exception ex)
            {
                // A failed core registration is only printed; logging setup and the flag below
                // still run, so the method is not retried.
                Console.WriteLine(ex.Message);
            }

            InitLogging();

            _initAppDomain = true;
        }

        private static bool _initAppDomain;

        public static void Initialize()
        {
            if (_initP1)
                return;

            // Reading ServiceLocator.Default is enough to create the default locator; the value
            // itself is discarded.
            var _ = ServiceLocator.Default;
            _initP1 = true;
        }

        private static bool _initP1;

        private static void InitLogging()
        {
            try
            {
                // TryResolve yields null when no configurator is registered, and any exception is
                // swallowed, so a missing or broken logging setup never stops initialization.
                DependencyResolverManager.Default.DefaultDependencyResolver.TryResolve<ILogConfiguratorService>()
                    ?.Configure("addin.workflow.check");
            }
            catch (Exception)
            {
            }
        }

        private static void InitCore()
        {
            CoreModule.UseQuareZoCore(ServiceLocator.Default);
        }

        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var ex = e.ExceptionObject as Exception;

            // The exception object may not be an Exception, in which case ex is null and only the
            // null-conditional calls keep this handler from throwing.
            LogManager.GetLogger("Unkown")
                ?.FatalFormat("Nicht abgefangenener Fehler: {0}", ex, ex?.Message);

            // The returned task is not awaited; the report is started and the handler returns
            // immediately.
            DependencyResolverManager.Default.DefaultDependencyResolver.TryResolve<IErrorReportingService>()
                ?.ProcessErrorAsync(ex, new List<string> {"Ice", "Unkown"});
        }

        private static void CurrentDomainDomainUnload(object sender, EventArgs e)
        {

        }

        private static Assembly LoadFromSameFolder(object sender, ResolveEventArgs args)
        {
            var folderPath = Assembly.GetExecutingAssembly().Location;

            DirectoryInfo directory = null;
            string assemblyPath;
            var level = 0;
            do
            {
                level++;
                directory = directory == null
                    ? new DirectoryInfo(Path.GetDirectoryName(folderPath))
                    : directory?.Parent;

                var assemblyName = new AssemblyName(args.Name).Name + ".dll";
                assemblyPath = Path.Combine(directory?.FullName, assemblyName);
                if (!File.Exists(assemblyPath) && directory != null)
                {
                    var assemblyFiles = directory.GetFiles("*.dll", SearchOption.AllDirectories)
                        .Where(x => x.Name == assemblyName)
                        .ToArray();
                    // When several subfolders hold the file, the first match returned by GetFiles
                    // is used.
                    if (assemblyFiles.Any())
                        assemblyPath = assemblyFiles.First().FullName;
                }

                if (level >= 3)
                    break;

                //test for quareZo folder
                if (directory != null &&
                    directory.GetFiles("QuareZo Service Host.exe", SearchOption.TopDirectoryOnly).Any())
                    break;
            } while (!File.Exists(assemblyPath));

            if (!File.Exists(assemblyPath))
                return null;

            var assembly = Assembly.LoadFrom(assemblyPath); 

            return assembly;
        }

        public static void InitializeOther()
        {
            if (_initP2)
                return;

            // The ERP database layer that the jobs resolve (IJtlWawiDatabaseService), as the sibling add-ins register it.
            JTLWawiDbCoreModule.UseJTLWawiDb(ServiceLocator.Default);
            _initP2 = true;
        }
        private static bool _initP2;
    }
}
