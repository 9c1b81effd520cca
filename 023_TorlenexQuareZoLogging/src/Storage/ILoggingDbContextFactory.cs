namespace Torlenex.QuareZo.Logging.Storage
{
    /// <summary>
    /// Creates logging contexts; written from its callers (the plug-ins, NLogConfiguratorService,
    /// LoggingSettingsViewModel) and its implementer LoggingDbContextFactory. The caller disposes each context.
    /// </summary>
    public interface ILoggingDbContextFactory
    {
        LoggingDbContext Create();
    }
}
