/*
 * Makes the current AppDomain look for assemblies it cannot resolve, by simple name as a .dll file
 * in this assembly's folder and up to two parent folders. Initialize is the entry point, and a
 * static flag keeps repeated calls from adding the handlers twice.
 */
using System;
using System.IO;
using System.Reflection;

public static class ModuleInitializer
{
    private static bool _initAppDomain = false;

    public static void Initialize()
    {
        InitAppDomain();
    }

    private static void InitAppDomain()
    {
        if (_initAppDomain)
        {
            return;
        }

        var currentDomain = AppDomain.CurrentDomain;
        currentDomain.AssemblyResolve += LoadFromSameFolder;
        currentDomain.DomainUnload += currentDomain_DomainUnload;
        currentDomain.UnhandledException += currentDomain_UnhandledException;

        _initAppDomain = true;
    }

    private static void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
    }

    private static void currentDomain_DomainUnload(object sender, EventArgs e)
    {
    }

    private static Assembly LoadFromSameFolder(object sender, ResolveEventArgs args)
    {
        var assemblyLocation = Assembly.GetExecutingAssembly().Location;
        var count = 0;
        DirectoryInfo dir = null;
        string assemblyPath;
        do
        {
            count++;
            // The first pass uses this assembly's own directory and each later pass moves up one
            // parent, so at most three folders are checked.
            dir = dir == null ? new DirectoryInfo(Path.GetDirectoryName(assemblyLocation)) : dir?.Parent;
            assemblyPath = Path.Combine(dir != null ? dir.FullName : null, new AssemblyName(args.Name).Name + ".dll");
        } while (count < 3 && !System.IO.File.Exists(assemblyPath));
        // Returning null leaves the load failure to the runtime.
        if (!System.IO.File.Exists(assemblyPath)) return null;
        return Assembly.LoadFrom(assemblyPath);
    }
}
