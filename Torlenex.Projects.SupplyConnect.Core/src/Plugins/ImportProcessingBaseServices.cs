/*
 * Two abstract bases for steps around an import, one for post-import and one for pre-import. Both
 * forward supplier, properties, log session and JTL supplier unchanged to ImporterBaseService and
 * add no members of their own. They only bind ImporterBaseService to IPostImportProcessingService
 * or IPreImportProcessingService.
 */
using Torlenex.Core.Store;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Basis Dienst für Nachbearbeitung
    /// </summary>
    public abstract class PostImportProcessingBaseService : ImporterBaseService, IPostImportProcessingService
    {
        #region Constructors

        /// <summary>
        /// Ein neuer Nachbearbeitungs Dienst
        /// </summary>
        /// <param name="supplier">Der Lieferant</param>
        /// <param name="properties">Die Einstellungen</param>
        /// <param name="logSession">Protkollierung</param>
        /// <param name="jtlSupplier">Der JTL Lieferant</param>
        protected PostImportProcessingBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }
        #endregion
    }

    /// <summary>
    /// Pre-import counterpart of the class above; PreImportPriceCalculationBaseService derives from
    /// it.
    /// </summary>
    public abstract class PreImportProcessingBaseService : ImporterBaseService, IPreImportProcessingService
    {
        #region Constructors

        /// <summary>
        /// The argument checks happen in the base constructor, which throws on a null supplier,
        /// properties or logSession.
        /// </summary>
        protected PreImportProcessingBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }
        #endregion
    }
}
