using System.Collections.Generic;

using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Basis Dienst zur Preisberechnung (Nachberarbeitung)
    /// </summary>
    public abstract class PostImportPriceCalculationBaseService : PostImportProcessingBaseService, IPostImportPriceCalculationService
    {

        #region Constructors

        /// <summary>
        /// Public constructor on an abstract type, so it can be called only from derived classes.
        /// </summary>
        public PostImportPriceCalculationBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }
        #endregion
        #region IPostImportPriceCalculationService Members

        /// <summary>
        /// Verarbeitet die Liste der Anbieter Produkte
        /// </summary>
        /// <param name="supplierProducts">Die Produkte</param>
        /// <param name="tenant">Der Mandant</param>
        /// <param name="calculationService">Der Berechnungsdienst</param>
        /// <returns>Die Produkte</returns>
        public abstract IEnumerable<SupplierProduct> Process(IEnumerable<SupplierProduct> supplierProducts, string tenant, ICalculationService calculationService);

        /// <summary>
        /// Verarbeitet die Liste der Verkaufs Produkte
        /// </summary>
        /// <param name="salesProducts">Die Produkte</param>
        /// <param name="tenant">Der Mandant</param>
        /// <param name="calculationService">Der Berechnungsdienst</param>
        /// <returns>Die Produkte</returns>
        public abstract IEnumerable<SalesProduct> Process(IEnumerable<SalesProduct> salesProducts, string tenant, ICalculationService calculationService);
        #endregion
    }
}
