/// <summary>
/// Creates a new DbModule and initializes it with Catel's default service locator.
/// </summary>
public static class ModuleInitializer
{
    public static void Initialize()
    {
        SharedJtlWawiDb1_0.DbModule mod = new SharedJtlWawiDb1_0.DbModule();

        mod.Initialize(Catel.IoC.ServiceLocator.Default);
    }
}
