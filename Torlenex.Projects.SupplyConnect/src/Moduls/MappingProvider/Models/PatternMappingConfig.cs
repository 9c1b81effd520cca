/*
 * Adds a culture code and a pattern string to the shared mapping settings.
 */
namespace Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.Models
{
    class PatternMappingConfig : MappingBaseConfig
    {
        public string CultureCode { get; set; }
        public string Pattern { get; set; }
    }
}
