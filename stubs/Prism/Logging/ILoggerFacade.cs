// Small working replacement for Prism (not served here), written from its callers in 030_TorlenexQuareZo
// (QuareZoBootstrapper): the logger the bootstrapper writes its steps to, with category and priority.
namespace Prism.Logging
{
    /// <summary>Kind of a log entry.</summary>
    public enum Category
    {
        Debug,
        Exception,
        Warn
    }

    /// <summary>Importance of a log entry.</summary>
    public enum Priority
    {
        Medium,
        Low
    }

    /// <summary>Writes log entries somewhere.</summary>
    public interface ILoggerFacade
    {
        void Log(string message, Category category, Priority priority);
    }
}
