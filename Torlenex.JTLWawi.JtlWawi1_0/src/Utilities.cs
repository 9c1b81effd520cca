using System;
using System.Linq;
using System.Reflection;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// Reflection helpers the key generation of <see cref="Helper"/> uses.
    /// </summary>
    internal static class Utilities
    {
        /// <summary>
        /// The single attribute of type <typeparamref name="TAttribute"/> on the member, inherited
        /// ones included; null when there is none.
        /// </summary>
        public static TAttribute GetCustomAttribute<TAttribute>(MemberInfo member) where TAttribute : Attribute
        {
            return member.GetCustomAttributes(typeof(TAttribute), true).Cast<TAttribute>().SingleOrDefault();
        }
    }
}
