namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// A service that processes products before they are imported.
    /// </summary>
    public interface IPreImportProcessingService : IImporterService
    {
    }
}
