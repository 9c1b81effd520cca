using System.Runtime.CompilerServices;
using System.Windows;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect;

// ReSharper disable once CheckNamespace

/// <summary>
/// Used by the ModuleInit. All code inside the Initialize method is ran as soon as the assembly is loaded.
/// </summary>
public static class ModuleInitializer
{
    /// <summary>
    /// Initializes the module.
    /// </summary>
    public static void Initialize()
    {
        // Exceptions are caught and only traced, so a failure during setup never stops the
        // assembly from loading.
        try
        {
            System.Diagnostics.Trace.WriteLine("VcStatupCore.Initialize");
            // Hooks assembly resolution and unhandled-exception reporting before any other code of
            // this assembly runs.
            VcStartupCore.InitAppDomain();
        }
        catch (System.Exception ex)
        {
            System.Diagnostics.Trace.WriteLine(ex);
        }
    }
}
