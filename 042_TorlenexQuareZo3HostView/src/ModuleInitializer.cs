using System;
using System.IO;
using System.Reflection;

public static class ModuleInitializer {
    private static bool _initAppDomain;

    public static void Initialize() {
        InitAppDomain();
    }

    private static void InitAppDomain() {
        // The flag stops repeated calls from attaching every handler again.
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

    private static Assembly LoadFromSameFolder(object sender, ResolveEventArgs args) {
        // The search starts at the folder holding this assembly.
        string folderPath = Assembly.GetExecutingAssembly().Location;
        DirectoryInfo d = null;
        string tmpLocation;
        int ct = 0;
        do {
            ct++;
            // Checks at most three folders: for ...\a\b\c that is c, then b, then a. It stops
            // early once the file exists or there is no parent.
            d = d != null ? d.Parent : new DirectoryInfo(Path.GetDirectoryName(folderPath));
            // Only the simple name plus ".dll" is tried, so version and culture are ignored.
            tmpLocation = Path.Combine(d != null ? d.FullName : null, new AssemblyName(args.Name).Name + ".dll");
        } while (ct < 3 && d.Parent != null && !File.Exists(tmpLocation));
        if (!File.Exists(tmpLocation)) {
            // Returning null leaves the load failure to the runtime.
            return null;
        }
        return Assembly.LoadFrom(tmpLocation);
    }
}
