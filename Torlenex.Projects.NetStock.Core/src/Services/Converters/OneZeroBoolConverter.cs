/*
 * Writes CSV booleans as "0" for false and "1" for true. Any non-bool value, and all reading, use
 * CsvHelper's standard boolean conversion.
 */
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;


namespace Torlenex.Projects.NetStock.Core.Services.Converters;
internal class OneZeroBoolConverter : BooleanConverter
{
    public override string? ConvertToString(object? value, IWriterRow row, MemberMapData memberMapData)
    {
        if (value is bool boolValue)
        {
            if (!boolValue)
                return "0";
            return "1";
        }
        return base.ConvertToString(value, row, memberMapData);
    }
}
