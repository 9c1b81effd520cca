// Small working replacement for Catel.Core, written from the callers: hash and exception helpers.
using System;
using System.Linq;
using System.Reflection;

namespace Catel
{
    public static class HashHelper
    {
        public static int CombineHash(params int[] hashCodes)
        {
            unchecked
            {
                return hashCodes.Aggregate(17, (hash, next) => (hash * 31) + next);
            }
        }
    }

    public static class ExceptionFactory
    {
        /// <summary>
        /// Builds the exception through its (message, inner exception) or (message) constructor;
        /// null when it has neither.
        /// </summary>
        public static TException CreateException<TException>(string message, Exception innerException = null)
            where TException : Exception
        {
            var type = typeof(TException);
            var withInner = type.GetConstructor(new[] { typeof(string), typeof(Exception) });
            if (withInner != null)
            {
                return (TException)withInner.Invoke(new object[] { message, innerException });
            }

            var withMessage = type.GetConstructor(new[] { typeof(string) });
            return withMessage == null ? null : (TException)withMessage.Invoke(new object[] { message });
        }
    }
}

namespace Catel.IoC
{
    /// <summary>Stands in as the implementing type of a registration made with a factory.</summary>
    public class LateBoundImplementation
    {
    }
}

namespace Catel.Reflection
{
    /// <summary>Assembly attributes; an empty text when the attribute is missing.</summary>
    public static class AssemblyInfoExtensions
    {
        public static string Company(this Assembly assembly)
            => assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company ?? string.Empty;

        public static string Product(this Assembly assembly)
            => assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? string.Empty;

        public static string Title(this Assembly assembly)
            => assembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title ?? string.Empty;
    }
}
