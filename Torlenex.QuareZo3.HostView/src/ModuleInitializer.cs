/*
 * Hooks the current AppDomain's assembly resolution so that a dependency which fails to load is
 * searched for beside this assembly and then in its parent folders.
 */
using System;
using System.IO;
using System.Reflection;

public static class ModuleInitializer {
    /// <summary>
    /// Guards against subscribing the handlers twice when Initialize is called again.
    /// </summary>
    private static bool _initAppDomain;

    public static void Initialize() {
        InitAppDomain();
    }

    private static void InitAppDomain() {
        if (_initAppDomain) return;
        var appDomain = AppDomain.CurrentDomain;
        appDomain.AssemblyResolve += LoadFromSameFolder;
        appDomain.DomainUnload += currentDomain_DomainUnload;
        appDomain.UnhandledException += currentDomain_UnhandledException;
        _initAppDomain = true;
    }

    private static void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e) {
    }

    private static void currentDomain_DomainUnload(object sender, EventArgs e) {
    }

    /// <summary>
    /// Returning null tells the runtime this handler could not find the assembly.
    /// </summary>
    private static Assembly LoadFromSameFolder(object sender, ResolveEventArgs args) {
        string assemblyLocation = Assembly.GetExecutingAssembly().Location;
        DirectoryInfo directory = null;
        string assemblyPath;
        int count = 0;
        do {
            count++;
            directory = directory != null ? directory.Parent : new DirectoryInfo(Path.GetDirectoryName(assemblyLocation));
            // AssemblyName strips version, culture and key, leaving only the simple name for the
            // file name.
            assemblyPath = Path.Combine(directory != null ? directory.FullName : null, new AssemblyName(args.Name).Name + ".dll");
        } while (count < 3 && directory.Parent != null && !File.Exists(assemblyPath));
        if (!File.Exists(assemblyPath)) {
            return null;
        }
        return Assembly.LoadFrom(assemblyPath);
    }
}
