using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Utils.Logging;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Definiert die Basis einer Einkauf Produkt Schnittstelle
    /// </summary>
    public abstract class SupplierProductFetchBaseSession : ProductFetchBaseSession<SupplierProduct, SupplierProduct>, ISupplierProductFetchSession
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SupplierProductFetchBaseSession"/> Klasse.
        /// </summary>
        /// <param name="service">Die <see cref="SourceBaseService"/> Instanz der Session.</param>
        /// <param name="availabilityRepository">Der <see cref="AvailabilityRepository"/>, welche von allen Sessions genutzt werden kann. Parameter grundsätzlich übergeben bekommen. Kann Null sein.</param>
        protected SupplierProductFetchBaseSession(SourceBaseService service, ICalculationService calculationService, IAvailabilityRepository availabilityRepository) : base(service, calculationService, availabilityRepository)
        {
        }
    }
}
