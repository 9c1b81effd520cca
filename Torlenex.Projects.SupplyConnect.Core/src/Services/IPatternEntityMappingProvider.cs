namespace Torlenex.Projects.SupplyConnect.Services
{
    /// <summary>
    /// A mapping provider that interprets a value through one pattern.
    /// </summary>
    public interface IPatternEntityMappingProvider : ISourceEntityMappingProvider
    {
    }
}
