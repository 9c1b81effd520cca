/*
 * Abstract post-import step over supplier products. The constructor forwards unchanged to
 * ImporterBaseService, and subclasses implement PostProcess.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Torlenex.Core.Store;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public abstract class PostImportSupplierProductProcessingBaseService : PostImportProcessingBaseService, IPostImportSupplierProductProcessingService
    {
        #region Constructors

        protected PostImportSupplierProductProcessingBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }
        #endregion

        /// <summary>
        /// Unlike the sales-product variant, this method also receives the tenant along with the
        /// whole batch.
        /// </summary>
        public abstract Task PostProcess(IEnumerable<Torlenex.Core.Store.Model.SupplierProduct> supplierProducts, string tenant);
    }
}
