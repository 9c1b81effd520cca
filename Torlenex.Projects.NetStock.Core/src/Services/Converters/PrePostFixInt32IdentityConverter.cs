/*
 * Converts integer identifiers to and from CSV text that carries a fixed prefix or suffix. The
 * text comes from the member map's first format string. Writing puts the value in place of "{0}".
 * Reading turns the same format into a regex with a digit capture group and parses the captured
 * digits.
 */
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;

using System.Linq;
using System.Text.RegularExpressions;

namespace Torlenex.Projects.NetStock.Core.Services.Converters;
internal class PrePostFixInt32IdentityConverter : ITypeConverter
{
    public object? ConvertFromString(string? text, IReaderRow row, MemberMapData memberMapData)
    {
        var pattern = string.Format(memberMapData.TypeConverterOptions.CultureInfo, memberMapData.TypeConverterOptions.Formats.First(), "([0-9]*)");
        var result = Regex.Match(text, pattern, RegexOptions.IgnoreCase);

        if (result.Success && int.TryParse(result.Groups[1].Value, out int value))
            return value;
        // Text that does not match gives 0 instead of an error, as do captured digits that are
        // empty or too large for int. For example, "Warehouse_12" under "Warehouse_{0}" gives 12,
        // but "Store_12" gives 0.
        return 0;

    }

    public string? ConvertToString(object? value, IWriterRow row, MemberMapData memberMapData)
        => string.Format(memberMapData.TypeConverterOptions.CultureInfo, memberMapData.TypeConverterOptions.Formats.First(), value);
}
