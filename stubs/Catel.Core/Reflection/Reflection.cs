// Small working replacement for Catel.Core, written from the callers: reflection helpers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Catel.Reflection
{
    public static class AssemblyHelper
    {
        public static List<Assembly> GetLoadedAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies().Where(x => !x.IsDynamic).ToList();
        }

        public static List<Assembly> GetLoadedAssemblies(AppDomain appDomain, bool ignoreDynamicAssemblies = true)
        {
            return appDomain.GetAssemblies().Where(x => !ignoreDynamicAssemblies || !x.IsDynamic).ToList();
        }
    }

    public static class TypeExtensions
    {
        public static string GetSafeFullName(this Type type, bool fullyQualifiedAssemblyName = false)
        {
            if (type == null)
            {
                return string.Empty;
            }

            var name = type.FullName ?? type.Name;
            return fullyQualifiedAssemblyName ? $"{name}, {type.Assembly.GetName().Name}" : name;
        }

        public static bool ImplementsInterfaceEx(this Type type, Type interfaceType)
        {
            return type != null && interfaceType != null && (interfaceType.IsAssignableFrom(type)
                || (interfaceType.IsGenericTypeDefinition && type.GetInterfaces().Any(x => x.IsGenericType && x.GetGenericTypeDefinition() == interfaceType)));
        }

        public static bool ImplementsInterfaceEx<TInterface>(this Type type) => type.ImplementsInterfaceEx(typeof(TInterface));

        public static bool IsInterfaceEx(this Type type) => type.IsInterface;

        public static Assembly GetAssemblyEx(this Type type) => type.Assembly;

        public static bool IsNullableType(this Type type)
        {
            return type != null && (!type.IsValueType || Nullable.GetUnderlyingType(type) != null);
        }
    }
}
