namespace Torlenex.QuareZo.Logging.Storage
{
    /// <summary>
    /// Creates logging contexts for the plug-ins, NLogConfiguratorService and LoggingSettingsViewModel;
    /// LoggingDbContextFactory implements it. The caller disposes each context.
    /// </summary>
    public interface ILoggingDbContextFactory
    {
        LoggingDbContext Create();
    }
}
