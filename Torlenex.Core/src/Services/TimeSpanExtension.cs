using System;

using Catel;
using Catel.IoC;
using Catel.Reflection;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Eine Auslagerung der TimeSpan-Features
    /// </summary>
    public static class TimeSpanExtension
    {
        /// <summary>
        /// Ermittelt den Resolver
        /// </summary>
        private static IDependencyResolver Resolver
        {
            // Resolved on every access, so a resolver change takes effect immediately.
            get { return DependencyResolverManager.Default.GetDependencyResolverForType(typeof(ITimeInterpreterService)); }
        }

        /// <summary>
        /// Gibt Informationen aus dem Text zurück
        /// </summary>
        /// <param name="timeSpanText">Der zu analysierende Text</param>
        /// <returns>TimeSpan</returns>
        public static TimeSpan GetAsTimespan(this string timeSpanText)
        {
            // Uses Resolve, so parsing throws when no ITimeInterpreterService is registered.
            return Resolver.Resolve<ITimeInterpreterService>().GetTimeSpan(timeSpanText);
        }

        /// <summary>
        /// Gibt Informationen aus dem Text zurück
        /// </summary>
        /// <param name="timeSpan">Die Informationen</param>
        /// <param name="style">Der anzuwendende Stil</param>
        /// <returns>TimeSpan-Repräsentation dessen</returns>
        public static string GetAsTimespan(this TimeSpan timeSpan, TimeVisualStyle style = TimeVisualStyle.TimeSpan)
        {
            // Formatting uses TryResolve and falls back to TimeSpan.ToString, so it also works
            // with no interpreter service registered.
            return Resolver.TryResolve<ITimeInterpreterService>()?.GetTimeText(timeSpan, style) ?? timeSpan.ToString();
        }
    }
}
