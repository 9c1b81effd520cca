namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// C# 9 module initializer marker; the net48 reference assemblies lack it, the compiler only needs its name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

/// <summary>
/// Runs <see cref="Torlenex.Projects.InterCompanyExchange.ModuleInitializer.Initialize"/> when the assembly loads (before any of its types is used), as Fody ModuleInit did.
/// </summary>
internal static class ModuleInitializerHook
{
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void Run()
    {
        Torlenex.Projects.InterCompanyExchange.ModuleInitializer.Initialize();
    }
}
