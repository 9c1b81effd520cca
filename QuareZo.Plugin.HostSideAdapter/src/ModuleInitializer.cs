/*
 * Hooks the current AppDomain once so that assemblies the runtime cannot find are looked up as DLL
 * files beside this assembly or up to two folders above it. Initialize is the entry point, and a
 * static flag makes repeat calls do nothing, so the handlers are not attached twice.
 */
using System;
using System.IO;
using System.Reflection;

public static class ModuleInitializer
{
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

        var appDomain = AppDomain.CurrentDomain;

        appDomain.AssemblyResolve += LoadFromSameFolder;
        appDomain.DomainUnload += currentDomain_DomainUnload;
        appDomain.UnhandledException += currentDomain_UnhandledException;

        _initAppDomain = true;
    }

    static void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
    }

    static void currentDomain_DomainUnload(object sender, EventArgs e)
    {
    }
    
    // ReSharper disable InconsistentNaming

    /// <summary>
    ///  AppDomain.AssemblyResolve handler to look for additional assemblies in the
    /// executing folders if not already loaded.
    /// </summary>
    static Assembly LoadFromSameFolder(object sender, ResolveEventArgs args)
    {
        // The search starts from the folder holding this assembly, not from the requesting
        // assembly or the process directory. The loop tries at most three folders: for a request
        // named Foo with this assembly in root/plugins/x, it checks root/plugins/x/Foo.dll, then
        // root/plugins/Foo.dll, then root/Foo.dll.
        string assemblyLocation = Assembly.GetExecutingAssembly().Location;
        DirectoryInfo directoryInfo = null;
        string assemblyPath;
        int depth = 0;
        do
        {
            depth++;
            directoryInfo = directoryInfo != null ? directoryInfo.Parent : new DirectoryInfo(Path.GetDirectoryName(assemblyLocation));
            // AssemblyName reduces the full display name to its simple name, so version, culture
            // and key never become part of the file name.
            assemblyPath = Path.Combine(directoryInfo?.FullName, new AssemblyName(args.Name).Name + ".dll");
        } while (depth < 3 && !File.Exists(assemblyPath));

        // Returning null tells the runtime that this handler could not resolve the name.
        if (!File.Exists(assemblyPath))
            return null;

        Assembly assembly = Assembly.LoadFrom(assemblyPath);
        return assembly;
    }
    // ReSharper restore InconsistentNaming
}
