using System.Collections.Generic;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Definiert einen Pre Process Importer, welche(r) Produkte (Lieferant) vor dem Import (nach den importieren der Daten vom Filter) bearbeiten/anpassen kann
    /// </summary>
    public abstract class PreImportSupplierProductProcessingBaseService : PreImportProcessingBaseService, IPreImportSupplierProductProcessingService
    {
        /// <summary>
        /// Metode, in welcher die Produkte kundenspezifisch anpasst werden können.
        /// </summary>
        /// <param name="supplierProducts">Alle Produkte die vom Filter eingestellt sind</param>
        public abstract IEnumerable<SupplierProduct> PreProcess(IEnumerable<SupplierProduct> supplierProducts, string tenant);

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="PreImportSupplierProductProcessingBaseService"/> Klasse.
        /// </summary>
        protected PreImportSupplierProductProcessingBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }
    }
}
