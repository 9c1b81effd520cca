/*
 * Abstract pre-import price calculation step. Unlike the post-import counterpart, its Process
 * overloads take a single supplier product or a single sales product rather than a batch. Each
 * overload also takes the tenant and the calculation service to use, and returns only a task.
 */
using System.Threading.Tasks;

using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public abstract class PreImportPriceCalculationBaseService : PreImportProcessingBaseService, IPreImportPriceCalculationService
    {

        #region Constructors

        public PreImportPriceCalculationBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }
        #endregion

        #region IPreImportPriceCalculationService Members

        /// <summary>
        /// Verarbeitet 
        /// </summary>
        /// <param name="supplierProducts">Die Lieferanten Daten</param>
        /// <param name="tenant">Der Mandant (ObjectId)</param>
        /// <param name="calculationService">Der Preis Berechnung Dienst</param>
        public abstract Task Process(SupplierProduct supplierProducts, string tenant, ICalculationService calculationService);

        /// <summary>
        /// Sales-product overload, taking the same tenant and calculation service as the
        /// supplier-product overload.
        /// </summary>
        public abstract Task Process(SalesProduct salesProduct, string tenant, ICalculationService calculationService);
        #endregion
    }
}
