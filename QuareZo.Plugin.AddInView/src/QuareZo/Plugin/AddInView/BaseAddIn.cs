using System.AddIn.Pipeline;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace QuareZo.Plugin.AddInView
{
    public abstract class BaseAddIn
    {
        /// <summary>
        /// The static constructor runs before any add-in derived from this class is first used, so
        /// the resolver is in place before the add-in needs its references.
        /// </summary>
        static BaseAddIn()
        {
            ModInit.Init();
            // er macht ein Init. Bitte nicht löschen
        }
    }

    internal static class ModInit
    {
        public static void Init()
        {
            // There is no guard here, so every call adds another set of handlers to the domain.
            var currentDomain = AppDomain.CurrentDomain;
            // bei DEBUG in Referenz wird durch Visual Studio z. B. eine DLL nicht mitkopiert
            // deswegen wird DLL im eigenen Host gesucht
            currentDomain.AssemblyResolve += LoadFromSameFolder;
            currentDomain.DomainUnload += CurrentDomainDomainUnload;
            currentDomain.UnhandledException += CurrentDomainUnhandledException;
        }

        /// <summary>
        /// nicht löschen!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
        }

        /// <summary>
        /// nicht löschen!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void CurrentDomainDomainUnload(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// bei DEBUG in Referenz wird durch Visual Studio z. B. eine DLL nicht mitkopiert
        /// deswegen wird DLL im eigenen Host gesucht
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        internal static Assembly LoadFromSameFolder(object sender, ResolveEventArgs args)
        {
            // Logs each request so failed lookups in an isolated add-in domain can be traced.
            Trace.WriteLine($"Assembly: '{args.Name}' wird gesucht");

            string path = null;
            var count = 0;
            string assemblyPath;
            do
            {
                count++;
                // First pass uses this assembly's folder, the second its parent via ".."; count !=
                // 2 caps the search at two folders.
                path = string.IsNullOrWhiteSpace(path)
                    ? Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)
                    : Path.Combine(path, "..");
                assemblyPath =
                    Path.Combine(path, new AssemblyName(args.Name).Name + ".dll");
            } while (count != 2 && !File.Exists(assemblyPath));

            // Null tells the runtime the assembly was not found here, leaving other resolvers or
            // the normal load error to handle it.
            if (!File.Exists(assemblyPath)) return null;
            return Assembly.LoadFrom(assemblyPath);
        }
    }
}
