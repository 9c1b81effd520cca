/// <summary>
/// Empty module initializer; calling it has no effect.
/// </summary>
public static class ModuleInitializer
{
    public static void Initialize() {}
}
