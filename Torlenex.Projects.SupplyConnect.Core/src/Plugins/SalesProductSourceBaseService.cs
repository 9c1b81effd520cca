using Catel.IoC;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Utils.Logging;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Definiert die Basis der Unterstützung und Ableitung von Verkaufbezogenen <see cref="IImporterService"/> Implementation
    /// </summary>
    /// <typeparam name="TSession">Ein type der einen Zugriff auf das Quellsystem abbildet. Muss eine Implementation von <see cref="ISalesProductSession"/> sein.</typeparam>
    public abstract class SalesProductSourceBaseService<TSession> : SalesProductSourceBaseService, ISalesProductSourceService
        where TSession : class, ISalesProductSession

    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SalesProductSourceBaseService{TSession}"/> Klasse.
        /// </summary>
        /// <param name="supplier">Der <see cref="SupplierModel"/> mit allen Details des Importers.</param>
        /// <param name="properties">Die Einstellungen des Importer.</param>
        protected SalesProductSourceBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }

        /// <inheritdoc cref="SalesProductSourceBaseService.FetchProducts(ICalculationService, IAvailabilityRepository)"/>
        /// <remarks>Diese Metode sollte deshalb nicht überschrieben werden.</remarks>
        public override ISalesProductSession FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
        {
            // Catel's type factory builds the session so that constructor parameters beyond the
            // three passed here are resolved from the dependency container.
            var typeFactory = this.GetTypeFactory();
            // The service itself is passed as the first argument, so TSession needs a constructor
            // taking (service, ICalculationService, IAvailabilityRepository) plus any resolvable
            // extras. A TSession that does not implement ISalesProductSession is already rejected
            // by the constraint.
            return (TSession)typeFactory.CreateInstanceWithParametersAndAutoCompletion(typeof(TSession), this, calculationService, availabilityRepository);
        }
    }

    /// <summary>
    /// Definiert die Basis der Unterstützung und Ableitung von Verkaufbezogenen <see cref="IImporterService"/> Implementation
    /// </summary>
    public abstract class SalesProductSourceBaseService : SourceBaseService, ISalesProductSourceService
    {
        /// <summary>
        /// Geben einen Wert zurück, der den Zugriff auf das Quellsystem abbildet
        /// </summary>
        public abstract ISalesProductSession FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository);

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SalesProductSourceBaseService"/> Klasse.
        /// </summary>
        /// <param name="supplier">Der <see cref="SupplierModel"/> mit allen Details des Importers.</param>
        /// <param name="properties">Die Einstellungen des Importer.</param>
        protected SalesProductSourceBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }
    }
}
