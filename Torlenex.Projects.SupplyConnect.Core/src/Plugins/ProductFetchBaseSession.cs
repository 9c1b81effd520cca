using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Threading;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Utils.Logging;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Definiert die Basis für eine Sitzung zu einem internen oder externen Quellsystem
    /// </summary>
    public abstract class ProductFetchBaseSession<TProductTypeIn, TProductTypeOut> : Disposable, IProductFetchSession<TProductTypeIn, TProductTypeOut> where TProductTypeIn : BaseProduct
    {
        #region Session
        /// <inheritdoc cref="IProductFetchSession{TProductTypeIn, TProductTypeOut}.Fetch(IEnumerable{TProductTypeIn})" />
        public abstract IEnumerable<TProductTypeOut> Fetch(IEnumerable<TProductTypeIn> existingProducts);

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ProductFetchBaseSession{TProductTypeIn, TProductTypeOut}"/> Klasse.
        /// </summary>
        protected ProductFetchBaseSession(SourceBaseService service, ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
        {
            // Service and calculation service are required. A null value throws at construction,
            // so derived sessions can use both without checks.
            Service = service ?? throw new ArgumentNullException(nameof(service));
            CalculationService = calculationService ?? throw new ArgumentNullException(nameof(calculationService));
            // The repository may be null here. Derived sessions have to check it before use,
            // unless they enforce it themselves as the supplier session does.
            AvailabilityRepository = availabilityRepository;
        }
        #endregion

        #region Eigenschaften
        protected SourceBaseService Service { get; }
        protected ICalculationService CalculationService { get; }
        protected IAvailabilityRepository AvailabilityRepository { get; }
        #endregion

        #region IProductFetchSession
        /// <seealso cref="InitializeSession"/>
        public virtual async Task<bool> InitializeSessionAsync(CancellationToken cancellationToken = new CancellationToken())
        {
            // This always reports true after InitializeSession completes. An exception from
            // InitializeSession propagates instead of producing false. The cancellation token is
            // not passed on.
            await InitializeSession().ConfigureAwait(false);
            return true;
        }

        /// <summary>
        /// Initialisiert die Sitzung
        /// </summary>
        public virtual Task InitializeSession()
        {
            // Muss überschrieben werden, wenn es einen Mehrwert für die Anbidung hat.
            // Ansonsten wird der Aufruf der Métode ignoriert.
            return TaskHelper.Completed;
        }
        #endregion
    }

    #region SupplierProductFetchSourceService
    /// <summary>
    /// Definiert die Basis der <see cref="ISupplierProductFetchSourceService"/> Plugin mit Implementation
    /// </summary>
    /// <typeparam name="TSession">Der type der Sitzung</typeparam>
    public abstract class SupplierProductFetchSourceBaseService<TSession> : SupplierProductFetchSourceBaseService where TSession : class, ISupplierProductFetchSession
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SupplierProductFetchSourceBaseService{TSession}"/> Klasse.
        /// </summary>
        /// <param name="supplier">Die Einstellungen der Plugins</param>
        /// <param name="properties">Die Details zu diesem Plugins</param>
        protected SupplierProductFetchSourceBaseService(Data.SupplierModel supplier, Data.PluginPropertiesModel[] properties, IStorageLogSession logSession, JTLWawi.Modell.ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }

        /// <summary>
        /// Fordert ein neues <see cref="ISupplierProductFetchSession"/> Object an
        /// </summary>
        /// <remarks>Diese Object wird vom Importer genutzt, um in die eigenen Daten abzulegen. Die Daten die hier zurückgegeben werden, werden durch den Importer anhand der Einstellungen gefiltert, bevor dieser abgelegt werden. Somit erhalten wir bereits im Plugins eine Art "Vorverarbeitung(en)".</remarks>
        public override ISupplierProductFetchSession FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
        {
            // The session is created through Catel's type factory with this service as the first
            // constructor argument. Further parameters are filled from the container.
            var typeFactory = this.GetTypeFactory();
            return (TSession)typeFactory.CreateInstanceWithParametersAndAutoCompletion(typeof(TSession), this, calculationService, availabilityRepository);
        }
    }

    /// <summary>
    /// Definiert die Basis der <see cref="ISupplierProductFetchSourceService"/> Plugins 
    /// </summary>
    public abstract class SupplierProductFetchSourceBaseService : SourceBaseService, ISupplierProductFetchSourceService
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SupplierProductFetchSourceBaseService"/> Klasse.
        /// </summary>
        /// <param name="supplier">Die Einstellungen der Plugins</param>
        /// <param name="properties">Die Details zu diesem Plugins</param>
        protected SupplierProductFetchSourceBaseService(Data.SupplierModel supplier, Data.PluginPropertiesModel[] properties, IStorageLogSession logSession, JTLWawi.Modell.ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }

        #region ISupplierProductFetchSourceService
        /// <seealso cref="ISupplierProductFetchSourceService.FetchProducts(ICalculationService, IAvailabilityRepository)"/>
        public abstract ISupplierProductFetchSession FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository);

        /// <seealso cref="SourceBaseService.CreateSupplierProduct"/>
        public override SupplierProduct CreateSupplierProduct()
        {
            // This repeats the base behaviour: AddSupplierStock is copied only when
            // UpdateAddSupplierStock is set.
            var supplierProduct = new SupplierProduct();
            if (Supplier.UpdateAddSupplierStock)
                supplierProduct.AddSupplierStock = Supplier.AddSupplierStock;
            return supplierProduct;
        }
        #endregion

        /// <summary>
        /// Greift auf Fremdschlüssel der zu suchende Eigenschaften der <see cref="SupplierProductFetchSourceBaseService"/> zu
        /// </summary>
        public virtual IEnumerable<IEntityAdditionalField> AdditionalIdentifierFields { get { yield break; } }
    }
    #endregion
}
