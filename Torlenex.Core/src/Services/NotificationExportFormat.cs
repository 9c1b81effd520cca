/*
 * Export formats for notifications: plain text, RTF or HTML.
 */
namespace Torlenex.Core.Services
{
    public enum NotificationExportFormat
    {
        Text,
        Rtf,
        Html
    }
}
