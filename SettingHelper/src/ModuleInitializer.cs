using Catel.IoC;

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
        // Registration goes into the default locator, so every consumer resolving
        // IDatabaseSettingsService through ServiceLocator.Default gets the instance registered
        // here.
        Catel.IoC.IServiceLocator serviceLocator = ServiceLocator.Default;
        var initializer = new Torlenex.SettingHelper.SettingsModule();
        initializer.Initialize(serviceLocator);
    }
}
