/*
 * Registers, once per AppDomain, a resolve handler that looks for a missing assembly as "<simple
 * name>.dll" beside this assembly or up to two folder levels above it. Initialize is the entry
 * point. The static flag makes later calls return before any handler is attached again, so each
 * handler is registered a single time.
 */
using System;
using System.IO;
using System.Reflection;

/// <summary>
///     Used by the ModuleInit. All code inside the Initialize method is ran as soon as the assembly is loaded.
/// </summary>
public static class ModuleInitializer
{
    #region Class Fields

    private static bool _initAppDomain;

    #endregion

    #region Class Methods

    public static void Initialize()
    {
        InitAppDomain();
    }

    private static void InitAppDomain()
    {
        // A second call would otherwise add every handler again, and each resolve request would
        // then run the search twice.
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

        DirectoryInfo parentDirectory = null;
        string assemblyPath;

        var counter = 0;
        do
        {
            counter++;
            // The first pass uses the folder of this assembly and each later pass uses the parent.
            // With a location of ...\x\y\z\Adapter.dll the candidates are z, y and x, and the loop
            // stops early once the file exists.
            parentDirectory = parentDirectory != null
                ? parentDirectory.Parent
                : new DirectoryInfo(Path.GetDirectoryName(assemblyLocation));
            assemblyPath = Path.Combine(
                parentDirectory != null ? parentDirectory.FullName : null,
                new AssemblyName(args.Name).Name + ".dll");
        } while (counter < 3 && !File.Exists(assemblyPath));

        // After three misses the last candidate is checked again, and null leaves the load failure
        // to the runtime.
        if (!File.Exists(assemblyPath))
        {
            return null;
        }

        // The assembly is loaded by path from whichever folder matched first.
        var assembly = Assembly.LoadFrom(assemblyPath);
        return assembly;
    }

    #endregion
}
