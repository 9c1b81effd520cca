/*
 * Hooks the current AppDomain once, so an assembly the runtime cannot resolve is looked for as a
 * .dll named after it, in the executing assembly's folder or up to two folders above. Initialize
 * is the entry point, and a static flag keeps repeat calls from attaching the handlers again.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

// ReSharper disable once CheckNamespace
public static class ModuleInitializer
{
    /// <summary>
    /// Set only after all three handlers are attached and never cleared, so later Initialize calls
    /// return at once.
    /// </summary>
    private static bool _initAppDomain;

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

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void currentDomain_DomainUnload(object sender, EventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static Assembly LoadFromSameFolder(object sender, ResolveEventArgs args)
    {
        var assemblyLocation = Assembly.GetExecutingAssembly().Location;
        DirectoryInfo folder = null;
        string assemblyPath;
        var index = 0;

        // At most three folders are probed: index 1 is the executing assembly's folder, 2 its
        // parent, 3 the grandparent.
        do
        {
            index++;

            folder = folder != null
                     ? folder.Parent
                     : new DirectoryInfo(Path.GetDirectoryName(assemblyLocation));

            assemblyPath = Path.Combine(folder?.FullName, new AssemblyName(args.Name).Name + ".dll");
        } while (index < 3 && !File.Exists(assemblyPath));


        if (!File.Exists(assemblyPath))
        {
            // Returning null tells the runtime that this handler did not resolve the assembly.
            return null;
        }

        var assembly = Assembly.LoadFrom(assemblyPath);
        return assembly;
    }
}
