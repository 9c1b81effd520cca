/*
 * Adds no members of its own; it joins the source mapping provider base with the pattern provider
 * interface.
 */
namespace Torlenex.Projects.SupplyConnect.Services
{
    public abstract class PatternEntityMappingProviderBase : SourceEntityMappingProviderBase, IPatternEntityMappingProvider
    {
    }
}
