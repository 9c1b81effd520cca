using System.Threading.Tasks;

using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Basis implementierung eines Dienstes, der zur Datenbeschaffung verwendet wird
    /// </summary>
    public abstract class  DataBaseService : ImporterBaseService, IDataService
    {
        #region Constructors

        /// <summary>
        /// Ein neues Daten Service
        /// </summary>
        /// <param name="supplier">Der Lieferant</param>
        /// <param name="properties">Die Konfiguration des Lieferanten</param>
        /// <param name="logSession">Protokollierung</param>
        /// <param name="jtlSupplier">Der JTL Lieferant</param>
        protected DataBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession,ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }

        /// <summary>
        /// Platzhalter für abschließende Datenverarbeitung (Multi Processing, etc)
        /// </summary>
        public virtual void FinishProcessing()
        {
        }
        #endregion


        /// <summary>
        /// Wird verwendet um weitere Produkt informationen zu laden
        /// </summary>
        /// <param name="article">Der Artikel</param>
        /// <param name="baseProduct">Der Datenobjekt, welcher nach ermittelt wurde</param>
        public abstract  Task FetchAdditionalProductInformation(SalesProduct article, object baseProduct);
    }
}
