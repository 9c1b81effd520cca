/*
 * One lookup key and its mapped value, marked AutoCreated unless set otherwise.
 */
namespace Torlenex.Projects.SupplyConnect.Moduls.MappingProvider.Models
{
    class KeyValueConfig
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public bool AutoCreated { get; set; } = true;
    }
}
