/*
 * Byte-backed log level enum with explicit, non-consecutive values 1, 3 and 5.
 */
namespace Torlenex.Core.Services
{
    public enum JtlAmeiseLogLevel : byte
    {
        Complete = 1,
        Compact = 3,
        WarningsErrors = 5
    }
}
