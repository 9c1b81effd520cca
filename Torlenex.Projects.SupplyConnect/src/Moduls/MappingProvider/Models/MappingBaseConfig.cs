/*
 * Settings shared by every mapping configuration, with IsDefaultConfig starting true, plus the
 * boolean provider's true, false and undefined strings.
 */
namespace Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.Models
{
    class MappingBaseConfig
    {
        public string DefaultInterpreterType { get; set; }

        public bool IsDefaultConfig { get; set; } = true;
    }

    class BooleanSinglePatternProviderConfig : MappingBaseConfig
    {
        public string TrueString { get; set; }
        public string FalseString { get; set; }
        public string UndefString { get; set; }
    }
}
