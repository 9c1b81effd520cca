/*
 * Abstract post-import step over the sales products of an import. The constructor only forwards to
 * ImporterBaseService, which rejects a null supplier, properties or log session. Subclasses supply
 * PostProcess for the whole batch.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Torlenex.Core.Store;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public abstract class PostImportSalesProductProcessingBaseService : PostImportProcessingBaseService, IPostImportSalesProductProcessingService
    {
        #region Constructors

        protected PostImportSalesProductProcessingBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }
        #endregion

        #region IPostImportSalesProductProcessingService Members
        public abstract Task PostProcess(IEnumerable<Torlenex.Core.Store.Model.SalesProduct> salesProducts);
        #endregion
    }
}
