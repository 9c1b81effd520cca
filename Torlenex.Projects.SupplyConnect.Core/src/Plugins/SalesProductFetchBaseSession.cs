using Torlenex.Core.Saver;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Utils.Logging;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Definiert die Basis einer Verkauf Produkt Schnittstelle
    /// </summary>
    public abstract class SalesProductFetchBaseSession : ProductFetchBaseSession<SalesProduct, ISalesProductItem>, ISalesProductFetchSession
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SalesProductFetchBaseSession"/> Klasse.
        /// </summary>
        /// <param name="service">Die <see cref="SourceBaseService"/> Instanz der Session.</param>
        /// <param name="availabilityRepository">Der <see cref="AvailabilityRepository"/>, welche von allen Sessions genutzt werden kann. Parameter grundsätzlich übergeben bekommen. Kann Null sein.</param>
        protected SalesProductFetchBaseSession(SourceBaseService service, ICalculationService calculationService, IAvailabilityRepository availabilityRepository) : base(service, calculationService, availabilityRepository)
        {
        }

        #region ISalesProductSession
        /// <summary>
        /// The tree stays null unless the derived fetch session assigns it, and consumers must
        /// allow for that.
        /// </summary>
        public KategoryItem Tree { get; protected set; }
        #endregion
    }
}
