namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// A service that processes products after they were imported.
    /// </summary>
    public interface IPostImportProcessingService : IImporterService
    {
    }
}
