/// <summary>
/// Empty Initialize hook in the global namespace; calling it has no effect.
/// </summary>
public static class ModuleInitializer
{
    public static void Initialize()
    {
    }
}
