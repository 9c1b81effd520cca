/*
 * Log severities stored as a byte, from Debug at 0 up to Error at 3.
 */
namespace Torlenex.Core.Store
{
    public enum LogLevel : byte
    {
        Debug,
        Info,
        Warning,
        Error
    }
}
