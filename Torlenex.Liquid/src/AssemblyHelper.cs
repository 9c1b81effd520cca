/*
 * Extension methods that find the types in an assembly that can be assigned to a given type T, and
 * optionally create instances of them. GetAllImplementationsOf copes with assemblies that only
 * partly load. The parameterless instantiation overload keeps only non-abstract, non-interface,
 * non-generic types and creates each one through its parameterless constructor, which may be
 * non-public.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Torlenex.Liquid
{
    public static class AssemblyHelper
    {
        /// <summary>
        /// Returns every type assignable to T except T itself. Abstract types and interfaces stay
        /// in the result, so an activator passed to the next overload receives them too. The filter
        /// runs lazily, when the result is enumerated.
        /// </summary>
        public static IEnumerable<Type> GetAllImplementationsOf<T>(this Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // An assembly whose other types need a library the runtime lacks (WPF under Mono)
                // still offers the types that did load.
                types = ex.Types.Where(x => x != null).ToArray();
            }
            return types.Where(type =>
            {
                try
                {
                    // IsAssignableFrom can throw TypeLoadException when a base type or interface
                    // of the type can't be resolved; such types are skipped and enumeration goes
                    // on.
                    return typeof(T) != type && typeof(T).IsAssignableFrom(type);
                }
                catch (TypeLoadException)
                {
                    return false;
                }
            });
        }

        public static IEnumerable<T> InstanciateAllImplementationsOf<T>(this Assembly assembly, Func<Type, T> activator)
        {
            return assembly.GetAllImplementationsOf<T>().Select(activator);
        }

        public static IEnumerable<T> InstanciateAllImplementationsOf<T>(this Assembly assembly)
        {
            // The true argument lets Activator use a non-public parameterless constructor.
            return assembly.GetTypes()
                .Where(type => !type.IsAbstract && !type.IsInterface && !type.IsGenericType && typeof(T).IsAssignableFrom(type))
                .Select(type => (T)Activator.CreateInstance(type, true));
        }
    }
}
