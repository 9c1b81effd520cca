/*
 * Byte-backed start modes: None is zero, and the two first-start kinds are 1 and 2.
 */
namespace Torlenex.Utils.PluginSystem
{
    public enum FirstStartMode : byte
    {
        None = 0x0,

        ClientFirstStart = 0x1,

        UserFirstStart = 0x2,
    }
}
