namespace Torlenex.Projects.SupplyConnect.Services
{
    /// <summary>
    /// A mapping provider that maps the values of an array through key/value pairs.
    /// </summary>
    public interface IKeyValuePairEntityMappingProvider : ISourceEntityMappingProvider
    {
    }
}
