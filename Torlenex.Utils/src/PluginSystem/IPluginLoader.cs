/*
 * Loads a plugin from non-null metadata into a token, either untyped or typed to a class
 * implementing IBasePlugin.
 */
using Catel.Services;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
    public interface IPluginLoader : IService
    {
        IPluginToken Load([NotNull] IPluginMetaData metaData);

        IPluginToken<TPluginType> Load<TPluginType>([NotNull] IPluginMetaData metaData) where TPluginType : class, IBasePlugin;
    }
}
