/*
 * Calls the app-domain startup routine, traces that call, and writes any exception to trace output
 * instead of rethrowing it.
 */
using System;
using System.Diagnostics;

public static class ModuleInitializer
{
    public static void Initialize()
    {
        try
        {
            Trace.WriteLine("VcStartup.Initialize");
            Torlenex.Projects.SupplyConnect.VcStartup.InitAppDomain();
        }
        catch (Exception ex)
        {
            Trace.WriteLine(ex);
        }
    }
}
