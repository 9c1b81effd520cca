/*
 * Byte-backed plugin kinds with explicit values 0 to 2.
 */
namespace Torlenex.Projects.SupplyConnect.Data
{
    public enum PluginType : byte
    {
        Processing = 0,
        Calculator = 1,
        Source = 2
    }
}
