// Runs the existing ModuleInitializer.Initialize when this assembly loads (C# 9 module initializer,
// in place of the Fody ModuleInit weaving). The net48 reference assemblies lack the attribute, so it
// is declared here, internal to this assembly.
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

internal static class ModuleInitializerHook
{
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void Run()
    {
        ModuleInitializer.Initialize();
    }
}
