using Catel.Services;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Base Klasse für eine Plugin Loader Implementierung
    /// </summary>
    public abstract class PluginLoaderBase : ServiceBase, IPluginLoader
    {
        /// <summary>
        /// Lädt das Plugin zu den angegebenen Metadaten
        /// </summary>
        /// <param name="metaData"> Plugin Metadaten </param>
        /// <returns> Plugin Token </returns>
        public abstract IPluginToken Load([NotNull] IPluginMetaData metaData);

        /// <summary>
        /// Lädt das Plugin zu den angegebenen Metadaten als speziellen Plugin Typ
        /// </summary>
        /// <typeparam name="TPluginType"> Plugin Typ </typeparam>
        /// <param name="metaData"> Plugin Metadaten </param>
        /// <returns> Plugin Token </returns>
        public abstract IPluginToken<TPluginType> Load<TPluginType>([NotNull] IPluginMetaData metaData)
            where TPluginType : class, IBasePlugin;
    }
}
