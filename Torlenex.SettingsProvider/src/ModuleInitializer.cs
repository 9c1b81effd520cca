using System.Runtime.CompilerServices;
using Torlenex.SettingsProvider;

// The ModuleInitializer will just inject a static constructor to the root module tag. 

public static class ModuleInitializer
{
    /// <summary>
    /// Kept out of inlining so the module initializer can call it as its own method.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Initialize()
    {
        var serviceLocator = Catel.IoC.ServiceLocator.Default;
        // Registers the default ISettingStore before any code in the assembly runs.
        var initializer = new ServiceLocatorInit();

        initializer.Initialize(serviceLocator);
    }       
}
