using System;

namespace Torlenex.Projects.InterCompanyExchange.Extensions
{
    /// <summary>
    /// Argument checks that hand the checked value back.
    /// </summary>
    internal static class Guard
    {
        /// <summary>Throws <see cref="ArgumentNullException"/> (naming the argument) when the value is null.</summary>
        public static T NotNull<T>(T value, string name = "value")
            where T : class
        {
            if (value is null)
            {
                throw new ArgumentNullException(name);
            }

            return value;
        }
    }
}
