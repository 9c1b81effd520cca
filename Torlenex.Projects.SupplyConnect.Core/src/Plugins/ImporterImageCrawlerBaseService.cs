using System.Threading.Tasks;

using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Eine Implementierung eines Dienstes, welche Webseiten nach Mittelbilder durchsucht
    /// </summary>
    public abstract class ImporterImageCrawlerBaseService : ImporterBaseService, IImageCrawlerService
    {
        #region Constructors

        /// <summary>
        /// Ein neuer Dienst, welche Webseiten nach Mittelbilder durchsucht
        /// </summary>
        /// <param name="supplier">Der Lieferant</param>
        /// <param name="properties">Die Lieferanten Einstellungen</param>
        /// <param name="logSession">Protokollierung</param>
        /// <param name="jtlSupplier">Der JTL Lieferant</param>
        protected ImporterImageCrawlerBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }
        #endregion

        /// <summary>
        /// Sucht Produktbilder aus einem Web URL und fügt weitere Bilder zu dem Artikel hinzu.
        /// </summary>
        /// <param name="article">Der Artikel, wo die Bilder hinzugefügt werdern sollen</param>
        public abstract Task CrawlImages(SalesProduct article);
    }
}
