/*
 * Holds the ordered list of pairs that the key-value provider searches and extends.
 */
using System.Collections.Generic;

namespace Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.Models
{
    class KeyValuePairMappingProviderConfig : MappingBaseConfig
    {
        public IList<KeyValueConfig> Pairs { get; } = new List<KeyValueConfig>();
    }
}
