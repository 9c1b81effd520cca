/*
 * Lets the current AppDomain resolve assemblies it cannot find by looking for a matching ".dll"
 * beside this assembly or up to two parent folders, then loading the first match. Initialize is
 * the entry point, and a static flag stops repeat calls from attaching the handlers twice.
 */
using System;
using System.IO;
using QuareZo.Plugin.AddInSideAdapter;

// ReSharper disable once CheckNamespace
public static class ModuleInitializer
{
    static bool _initAppDomain;

    public static void Initialize()
    {
        InitAppDomain();
    }

    static void InitAppDomain()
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

    static void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
    }

    static void currentDomain_DomainUnload(object sender, EventArgs e)
    {
    }

    static System.Reflection.Assembly LoadFromSameFolder(object sender, ResolveEventArgs args)
    {
        string assemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location;
        System.IO.DirectoryInfo directoryInfo = null;
        var assemblyPath = string.Empty;
        var i = 0;
        // search for assembly to load in AddIn root and 2 next Level
        do
        {
            i++;
            // The first pass uses this assembly's own folder and each later pass moves one level
            // up, so three passes check the folder, its parent and its grandparent.
            directoryInfo = directoryInfo != null ? directoryInfo.Parent : new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(assemblyLocation));
            // Parent is null above the root, so the search stops there.
            if (directoryInfo == null)
                return null;
            // Only the simple name of the requested assembly is used, so its version and culture
            // play no part in the match.
            assemblyPath = System.IO.Path.Combine(directoryInfo.FullName, new System.Reflection.AssemblyName(args.Name).Name + ".dll");
        } while (i < 3 && !File.Exists(assemblyPath));

        // The loop also ends after the third miss, so the file is checked again before loading.
        if (!File.Exists(assemblyPath))
            return null;
        System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(assemblyPath);
        return assembly;
    }
}
