using System.Collections.Generic;
using System.Threading.Tasks;

using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Eine Implementierung eines Dienstes, welcher Artikel zu Varianten baut
    /// </summary>
    public abstract class ImporterBaseVariationBuildingService : ImporterBaseService, IVariationBuildingService
    {
        #region Constructors

        /// <summary>
        /// Ein neuer Artikel Varianten Dienst
        /// </summary>
        /// <param name="supplier">Der Lieferant</param>
        /// <param name="properties">Die Lieferanten Einstellungen</param>
        /// <param name="logSession">Protokollierung</param>
        /// <param name="jtlSupplier">Der JTL Lieferant</param>
        protected ImporterBaseVariationBuildingService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }
        #endregion

        /// <summary>
        /// Erstellt anhand der gefunden Artikel, die Varianten und gibt nur noch die Mutter Artikel zurück
        /// </summary>
        /// <param name="artikels">Geladene Artikeln</param>
        /// <returns>Die Mutter Artilkel</returns>
        public abstract Task<IEnumerable<SalesProduct>> CreateVariations(IEnumerable<SalesProduct> artikels);
    }
}
