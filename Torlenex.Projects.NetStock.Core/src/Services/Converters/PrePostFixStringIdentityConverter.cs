/*
 * Converts string identifiers to and from CSV text that wraps them in the prefix or suffix from
 * the member map's first format string. Writing puts the value in place of "{0}". Reading swaps
 * "{0}" for a greedy "(.*)" group and returns the captured text, or null when there is no match.
 */
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;

using System.Linq;
using System.Text.RegularExpressions;

namespace Torlenex.Projects.NetStock.Core.Services.Converters;

internal class PrePostFixStringIdentityConverter : ITypeConverter
{
    public object? ConvertFromString(string? text, IReaderRow row, MemberMapData memberMapData)
    {
        var pattern = string.Format(memberMapData.TypeConverterOptions.CultureInfo, memberMapData.TypeConverterOptions.Formats.First(), "(.*)");
        var result = Regex.Match(text, pattern, RegexOptions.IgnoreCase);


        // With the plain "{0}" format the pattern is just "(.*)". That returns the field
        // unchanged, up to any line break.
        if (result.Success)
            return result.Groups[1].Value;

        return null;

    }

    public string? ConvertToString(object? value, IWriterRow row, MemberMapData memberMapData)
        => string.Format(memberMapData.TypeConverterOptions.CultureInfo, memberMapData.TypeConverterOptions.Formats.First(), value);
}
