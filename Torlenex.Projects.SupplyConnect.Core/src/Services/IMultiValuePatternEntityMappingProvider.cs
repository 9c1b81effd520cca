namespace Torlenex.Projects.SupplyConnect.Services
{
    /// <summary>
    /// A mapping provider that interprets the values of an array through patterns.
    /// </summary>
    public interface IMultiValuePatternEntityMappingProvider : ISourceEntityMappingProvider
    {
    }
}
