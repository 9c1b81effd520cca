/*
 * Hooks the current AppDomain's assembly-resolve, unload and unhandled-exception events once,
 * guarded by a static flag. When an assembly cannot be found, the resolve handler looks for
 * "<simple name>.dll" in this assembly's folder and then up to two parent folders, and loads the
 * first one found.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
// ReSharper disable InconsistentNaming

/// <summary>
/// Used by the ModuleInit. All code inside the Initialize method is ran as soon as the assembly is loaded.
/// </summary>
public static class ModuleInitializer
{
    private static bool _initAppDomain;

    /// <summary>
    /// Initializes the module.
    /// </summary>
    public static void Initialize()
    {
        InitAppDomain();
    }

    private static void InitAppDomain()
    {
        // Repeat calls return here, so each handler is attached only once.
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
        var location = Assembly.GetExecutingAssembly().Location;
        DirectoryInfo directoryInfo = null;
        string assemblyPath;

        var level = 0;
        do
        {
            level++;
            directoryInfo = directoryInfo != null ? directoryInfo.Parent : new DirectoryInfo(Path.GetDirectoryName(location));
            if (directoryInfo == null)
            {
                return null;
            }
            assemblyPath = Path.Combine(directoryInfo != null ? directoryInfo.FullName : null, new AssemblyName(args.Name).Name + ".dll");

        } while (level < 3 && !File.Exists(assemblyPath));

        // The loop also ends after the third level without a match. Returning null then lets the
        // runtime's normal resolution failure proceed.
        if (File.Exists(assemblyPath) == false)
        {
            return null;
        }

        return Assembly.LoadFrom(assemblyPath);
    }

}
