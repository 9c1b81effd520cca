using System;
using System.Globalization;
using Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.Models;

namespace Torlenex.Projects.SupplyConnect.Moduls.MappingProvider
{
    /// <summary>
    /// Formats one value with the pattern and culture of a <see cref="PatternMappingConfig"/>
    /// (shared by the single and the multi pattern provider).
    /// </summary>
    internal static class PatternFormat
    {
        public static string Format(object value, PatternMappingConfig config)
        {
            if (value == null)
                return null;
            var culture = string.IsNullOrEmpty(config.CultureCode) ? CultureInfo.InvariantCulture : CultureInfo.GetCultureInfo(config.CultureCode);
            if (string.IsNullOrEmpty(config.Pattern))
                return Convert.ToString(value, culture);
            if (value is IFormattable formattable && !config.Pattern.Contains("{"))
                return formattable.ToString(config.Pattern, culture);
            return string.Format(culture, config.Pattern, value);
        }
    }
}
