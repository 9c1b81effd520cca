/*
 * Marks a system plugin as a core component plugin; it adds no members.
 */
using Catel.IoC;

namespace Torlenex.Utils.PluginSystem
{
    public interface ICoreComponentBasePlugin : ISystemBasePlugin
    {

    }
}
