/*
 * Hooks the current AppDomain once, so that when the runtime cannot find an assembly it is looked
 * up by simple name in this assembly's folder and up to two folders above it. Initialize is the
 * entry point, and the static flag keeps repeated calls from adding the handlers a second time.
 */
using System;
using System.IO;
using System.Reflection;

/// <summary>
/// Used by the ModuleInit. All code inside the Initialize method is ran as soon as the assembly is loaded.
/// </summary>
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
            return;

        AppDomain currentDomain = AppDomain.CurrentDomain;
        currentDomain.AssemblyResolve += LoadFromSameFolder;
        currentDomain.DomainUnload += currentDomain_DomainUnload;
        currentDomain.UnhandledException += currentDomain_UnhandledException;
        _initAppDomain = true;
    }

    private static void currentDomain_UnhandledException(object sender,
        UnhandledExceptionEventArgs e)
    {
    }

    private static void currentDomain_DomainUnload(object sender, EventArgs e)
    {
    }

    private static Assembly LoadFromSameFolder(object sender, ResolveEventArgs args)
    {
        string assemblyLocation = Assembly.GetExecutingAssembly().Location;
        DirectoryInfo folderInfo = null;
        string assemblyPath = null;
        var i = 0;
        do
        {
            i++;
            // The first pass takes this assembly's own folder and later passes take its parent.
            // For ...\a\b\c the loop checks c, then b, then a, and stops early once the file
            // exists.
            folderInfo = folderInfo != null ? folderInfo.Parent : new DirectoryInfo(Path.GetDirectoryName(assemblyLocation));
            // At a drive root there is no parent, so the loop ends and the last path built is
            // checked again below.
            if (folderInfo == null)
                break;
            // Only the simple name plus ".dll" is tried, so version and culture in the request
            // play no part.
            assemblyPath = Path.Combine(folderInfo.FullName,
                new AssemblyName(args.Name).Name + ".dll");
        } while (i < 3 && !File.Exists(assemblyPath));

        // Null tells the runtime this handler has no match.
        if (!File.Exists(assemblyPath))
            return null;

        Assembly assembly = Assembly.LoadFrom(assemblyPath);
        return assembly;
    }
}
