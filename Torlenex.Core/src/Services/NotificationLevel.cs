/*
 * Severity levels, ordered from Info (0) up to Fatal (3).
 */
namespace Torlenex.Core.Services
{
    public enum NotificationLevel
    {
        Info,
        Warning,
        Error,
        Fatal
    }
}
