using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Basis Abstrakte Klasse für eine Implementierung des IPluginCache
    /// </summary>            
    public abstract class PluginCacheBase : ServiceBase, IPluginCache
    {
        #region IPluginCache Member

        /// <summary>
        /// Schreibt die PluginMetaData in den Cache.
        /// </summary>
        /// <param name="metaData"> Zu speichernde Metadaten</param>
        /// <param name="cancellationToken"> Cancellation Token </param>
        public abstract Task StorePluginInformationAsync([NotNull] IPluginMetaData metaData, CancellationToken cancellationToken = default(CancellationToken));

        
        /// <summary>
        /// Enumeriert alle aktuell im cache befindlichen Pluginmetadaten.
        /// </summary>
        /// <param name="cancellationToken"> Cancellation Token </param>
        /// <returns> Liste von Pluginmetadaten </returns>
        public abstract Task<IReadOnlyCollection<IPluginMetaData>> FetchPluginDataAsync(CancellationToken cancellationToken = default(CancellationToken));


        /// <summary>
        /// Entfernt eine Plugin Information aus dem Cache
        /// </summary>
        /// <param name="metaData"> PluginMetaData</param>
        /// <param name="cancellationToken"> Cancellation Token </param>
        /// <returns> Awaitable Task </returns>
        public abstract Task RemovePluginInformationAsync([NotNull] IPluginMetaData metaData, CancellationToken cancellationToken = default(CancellationToken));


        /// <summary>
        /// Prüft ob die übergebene Datei im Cache enthalten ist
        /// </summary>
        /// <param name="file"> Datei </param>
        /// <param name="cancellationToken"> Cancellation Token </param>
        /// <returns><c>true</c> Sofern die Datei im Cache enthalten ist, andernfalls <c>false</c></returns>
        public abstract Task<bool> IsFileInCacheAsync([NotNull] FileInfo file, CancellationToken cancellationToken = default(CancellationToken));


        /// <summary>
        /// Liest die "gecachte" meta Daten zu einer Datei aus dem Cache
        /// </summary>
        /// <param name="file"> Plugin Datei </param>
        /// <param name="cancellationToken"> Cancellation Token </param>
        /// <returns></returns>
        public abstract Task<IReadOnlyCollection<IPluginMetaData>> FetchPluginDataAsync([NotNull] FileInfo file, CancellationToken cancellationToken = default(CancellationToken));


        /// <summary>
        /// Entämmt den Cache
        /// </summary>
        /// <param name="cancellationToken"> Cancellationtoken </param>
        /// <returns> Awaitable task </returns>
        public abstract Task ClearAsync(CancellationToken cancellationToken = default(CancellationToken));

        #endregion
    }
}
