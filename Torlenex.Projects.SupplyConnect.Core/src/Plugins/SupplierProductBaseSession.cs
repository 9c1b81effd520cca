using System;
using System.Collections.Generic;
using Torlenex.Core.Saver;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Utils.Logging;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Definiert die Basis einer Einkauf Produkt Schnittstelle
    /// </summary>
    public abstract class SupplierProductBaseSession : BaseProductSession, ISupplierProductSession
    {
        /// <summary>
        /// Liest die Einkauf Produkte aus den Quellsystem aus
        /// </summary>
        /// <returns>Eine <see cref="IEnumerable{SupplierProduct}"/> Implementation mit allen zu bearbeitenden Produkten</returns>
        public abstract IEnumerable<SupplierProduct> Fetch();

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SupplierProductBaseSession"/> Klasse.
        /// </summary>
        /// <param name="service">Die <see cref="SourceBaseService"/> Instanz der Session.</param>
        /// <param name="availabilityRepository">Der <see cref="AvailabilityRepository"/>, welche von allen Sessions genutzt werden kann.</param>
        protected SupplierProductBaseSession(SourceBaseService service, ICalculationService calculationService, IAvailabilityRepository availabilityRepository) : base(service, calculationService, availabilityRepository)
        {
            // Supplier sessions require a repository even though the base session accepts null, so
            // a missing repository fails at construction rather than during Fetch.
            if (availabilityRepository == null)
            {
                throw new ArgumentNullException(nameof(availabilityRepository));
            }
        }
    }
}
