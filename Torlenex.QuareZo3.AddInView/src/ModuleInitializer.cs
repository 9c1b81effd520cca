/*
 * Global-namespace counterpart of ModInit, with the same three AppDomain handlers. A static flag
 * makes repeated Initialize calls subscribe only once. The resolver here walks up three folder
 * levels instead of two.
 */
using System;
using System.IO;
using System.Reflection;

/// <summary>Used for module initialization.</summary>
public static class ModuleInitializer
{
	private static bool _initAppDomain;

	public static void Initialize()
	{
		InitAppDomain();			
	}
	
	private static void InitAppDomain()
	{
		// Later calls return here, so the handlers are never added twice.
		if (_initAppDomain)
		{
		    return;
		}
		var domain = AppDomain.CurrentDomain;
		domain.AssemblyResolve += new ResolveEventHandler(LoadFromSameFolder);
	    domain.DomainUnload += new EventHandler(currentDomain_DomainUnload);
        domain.UnhandledException += new UnhandledExceptionEventHandler(currentDomain_UnhandledException);
		
        _initAppDomain = true;
	}
    
    static void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
    }

    static void currentDomain_DomainUnload(object sender, EventArgs e)
    {
        
    }
	
	private static Assembly LoadFromSameFolder(Object sender, ResolveEventArgs args)
	{
        string executableFileName = Assembly.GetExecutingAssembly().Location;
        DirectoryInfo parentDir = null;
        string assemblyPath;
        var i = 0;
        // Pass 1 uses the assembly's folder, and passes 2 and 3 use its parent and grandparent.
        // For C:\a\b\x.dll it tries C:\a\b, then C:\a, then C:\.
        do
        {
            i++;
            parentDir = parentDir != null ? parentDir.Parent : new DirectoryInfo(Path.GetDirectoryName(executableFileName));
            assemblyPath = Path.Combine(parentDir?.FullName, $"{new AssemblyName(args.Name).Name}.dll");
        } while (i < 3 && !File.Exists(assemblyPath));

	    return File.Exists(assemblyPath) ? Assembly.LoadFrom(assemblyPath) : null;
	}
}
