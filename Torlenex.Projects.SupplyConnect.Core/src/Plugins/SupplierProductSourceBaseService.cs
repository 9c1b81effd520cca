using Catel.IoC;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Utils.Logging;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Definiert die Basis der <see cref="ISupplierProductSourceService"/> Plugin mit Implementation
    /// </summary>
    /// <typeparam name="TSession">Der type der Sitzung</typeparam>
    public abstract class SupplierProductSourceBaseService<TSession> : SupplierProductSourceBaseService where TSession : class, ISupplierProductSession
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SupplierProductSourceBaseService{TSession}"/> Klasse.
        /// </summary>
        /// <param name="supplier">Die Einstellungen der Plugins</param>
        /// <param name="properties">Die Details zu diesem Plugins</param>
        protected SupplierProductSourceBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }

        /// <summary>
        /// Fordert ein neues <see cref="ISupplierProductSession"/> Object an
        /// </summary>
        /// <remarks>Diese Object wird vom Importer genutzt, um in die eigenen Daten abzulegen. Die Daten die hier zurückgegeben werden, werden durch den Importer anhand der Einstellungen gefiltert, bevor dieser abgelegt werden. Somit erhalten wir bereits im Plugins eine Art "Vorverarbeitung(en)".</remarks>
        public override ISupplierProductSession FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
        {
            // The session is created through Catel's type factory with this service, the
            // calculation service and the repository as leading constructor arguments. The
            // remaining parameters are auto-completed.
            var typeFactory = this.GetTypeFactory();
            return (TSession)typeFactory.CreateInstanceWithParametersAndAutoCompletion(typeof(TSession), this, calculationService, availabilityRepository);
        }
    }

    /// <summary>
    /// Definiert die Basis der <see cref="ISupplierProductSourceService"/> Plugins 
    /// </summary>
    public abstract class SupplierProductSourceBaseService : SourceBaseService, ISupplierProductSourceService
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SupplierProductSourceBaseService"/> Klasse.
        /// </summary>
        /// <param name="supplier">Die Einstellungen der Plugins</param>
        /// <param name="properties">Die Details zu diesem Plugins</param>
        protected SupplierProductSourceBaseService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }

        #region ISupplierProductSourceService
        /// <seealso cref="ISupplierProductSourceService.FetchProducts(ICalculationService, IAvailabilityRepository)"/>
        public abstract ISupplierProductSession FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository);

        /// <seealso cref="SourceBaseService.CreateSupplierProduct"/>
        public override SupplierProduct CreateSupplierProduct()
        {
            // This matches the base implementation: AddSupplierStock is taken from the supplier
            // only when UpdateAddSupplierStock is set.
            var supplierProduct = new SupplierProduct();
            if (Supplier.UpdateAddSupplierStock)
                supplierProduct.AddSupplierStock = Supplier.AddSupplierStock;
            return supplierProduct;
        }
        #endregion
    }
}
