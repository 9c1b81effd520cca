/*
 * Holds constant group, trigger and job names, kept in one place for reuse.
 */
namespace Torlenex.QuareZo.Logging
{
    internal static class Statics
    {
        public const string AssemblyJobGroup = "LoggingCleanUpGroup";
        public const string TriggerName = "CleanUpLogging";
        public const string JobName = "LoggingCleanUpper";
    }
}
