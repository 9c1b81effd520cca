// Small working replacement for Catel.Core, written from the callers: assembly extensions.
using System.Reflection;

namespace Catel.Reflection
{
    public static class AssemblyExtensions
    {
        /// <summary>
        /// The assembly's informational version; the assembly version when it has none.
        /// </summary>
        public static string InformationalVersion(this Assembly assembly)
        {
            var attribute = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>();
            return attribute?.InformationalVersion ?? assembly.GetName().Version?.ToString();
        }
    }
}
