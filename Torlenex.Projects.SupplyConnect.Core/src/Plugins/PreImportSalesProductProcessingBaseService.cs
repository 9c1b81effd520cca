using System.Collections.Generic;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Definiert einen Pre Process Importer, welche(r) Produkte(Einkauf/Verkauf) vor dem Import (nach den importieren der Daten vom Filter) bearbeiten/anpassen kann
    /// </summary>
    public abstract class PreImportSalesProductProcessingBaseService : PreImportProcessingBaseService, IPreImportSalesProductProcessingService
    {        
        /// <summary>
        /// Metode, in welcher die Produkte kundenspezifisch anpasst werden können.
        /// </summary>
        /// <param name="baseCategories">Alle MQ Saver Basis Kategorien</param>
        /// <param name="rootKat">Der Importierte Hauptkategorie, um weitere Kategorien zu hinzufügen!</param>
        /// <param name="merkmale">Ein array der Merkmale mit ihren Namen und Werte einer Kategory (Values).</param>
        /// <param name="salesProducts">Alle Produkte die vom Filter eingestellt sind</param>
        public abstract void PreProcess(string[] baseCategories, ref KategoryItem rootKat, ref KeyValuePair<string, IEnumerable<string>>[] merkmale, ref SalesProduct[] salesProducts, string tenant);

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="PreImportSalesProductProcessingBaseService"/> Klasse.
        /// </summary>
        protected PreImportSalesProductProcessingBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }
    }
}
