namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Base of every service a supply connector plug-in hands to the importer (sources, data, image crawler, variation building, pre/post processing).
    /// </summary>
    public interface IImporterService
    {
    }
}
