/*
 * Hooks the current AppDomain so that assemblies the runtime cannot resolve are searched for
 * beside this assembly, then one folder up. Init subscribes three handlers, but only the resolve
 * handler does any work. Init has no guard, and each call adds another set of handlers.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Torlenex.QuareZo3.AddInView
{
    internal static class ModInit
    {
        public static void Init()
        {
            var domain = AppDomain.CurrentDomain;
            domain.AssemblyResolve += LoadFromSameFolder;
            domain.DomainUnload += CurrentDomainDomainUnload;
            domain.UnhandledException += CurrentDomainUnhandledException;
        }

        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {

        }

        private static void CurrentDomainDomainUnload(object sender, EventArgs e)
        {

        }

        internal static Assembly LoadFromSameFolder(object sender, ResolveEventArgs args)
        {
            Trace.WriteLine($"Assembly: '{args.Name}' wird gesucht");
            string parentFolder = null;
            string assemblyPath;
            var i = 0;
            do
            {
                i++;
                parentFolder = string.IsNullOrWhiteSpace(parentFolder)
                    ? Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)
                    : Path.Combine(parentFolder, "..");
                assemblyPath = Path.Combine(parentFolder, $"{new AssemblyName(args.Name).Name}.dll");
            } while (i != 2 && !File.Exists(assemblyPath));

            // Returning null tells the runtime this handler found nothing.
            return File.Exists(assemblyPath) ? Assembly.LoadFrom(assemblyPath) : null;
        }
    }
}
