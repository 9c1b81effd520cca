/*
 * Builds a DbModule and initializes it with Catel's default service locator.
 */
using System.Runtime.CompilerServices;

public static class ModuleInitializer
{
    public static void Initialize()
    {
        var dbModule = new SharedJtlWawiDb1_0.DbModule();
        dbModule.Initialize(Catel.IoC.ServiceLocator.Default);
    }
}
