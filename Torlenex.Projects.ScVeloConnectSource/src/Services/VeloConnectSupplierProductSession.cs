using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Common.Logging;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.ScVeloConnectSource.Properties;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Utils.Service;
using Torlenex.Veloconnect;
using Torlenex.Veloconnect.Model.Order1_1;
using JetBrains.Annotations;


namespace Torlenex.Projects.ScVeloConnectSource.Services;

internal class VeloConnectSupplierProductSession : SupplierProductBaseSession
{
    private static readonly ILog logger = LogManager.GetLogger(typeof(VeloConnectSupplierProductSession));
    [NotNull]
    private readonly IObfuscateService _obfuscateService;
    /// <summary>
    /// Batch size handed to GetAllItemsDetails in Fetch and reported in its start log.
    /// </summary>
    private readonly int _pageSize;
    private readonly IPriceGeneratorService _priceGenerator;
    private readonly string? _supplierName;
    private readonly int _supplierNumber;
    /// <summary>
    /// Set only in InitializeSessionAsync; TotalItems and Fetch dereference it, so calling them
    /// earlier throws NullReferenceException.
    /// </summary>
    private IProductSearchContext _productContext;
    private IVeloConnectSession _session;

    public VeloConnectSupplierProductSession(SourceBaseService service, ICalculationService calculationService, IAvailabilityRepository availabilityRepository,[NotNull] IObfuscateService obfuscateService) : base(service, calculationService, availabilityRepository)
    {
        if (service is null)
            throw new ArgumentNullException(nameof(service));
        if (calculationService is null)
            throw new ArgumentNullException(nameof(calculationService));
        if (obfuscateService is null)
            throw new ArgumentNullException(nameof(obfuscateService));
        _obfuscateService = obfuscateService;
        // A supplier without an id gives 0 here, and that 0 is still passed to every created
        // article.
        _supplierNumber = Service.Supplier.SupplierId.GetValueOrDefault();
        // Whitespace-only values count as missing, so a supplier number of " " with company "X"
        // gives "X"; the final fallback can itself be null.
        _supplierName = Service.JtlSupplier?.LieferantNummer;
        if (string.IsNullOrWhiteSpace(_supplierName))
            _supplierName = Service.JtlSupplier?.Firma;
        if (string.IsNullOrWhiteSpace(_supplierName))
            _supplierName = Service.Supplier.Name;
        // Same page size rule as the fetch session: supplier property, else settings default.
        _pageSize = Service.Supplier.Properties.GetProperty<int>("VcDefaultPageSize", Settings.Default.DefaultPageSize);
        _priceGenerator = this.GetDependencyResolver().Resolve<IPriceGeneratorService>();
    }


    /// <summary>
    /// The context's count; only valid after InitializeSessionAsync.
    /// </summary>
    public override int TotalItems => this._productContext.TotalCount;

    /// <summary>
    /// Always returns true; connection failures surface as exceptions from the awaited task.
    /// </summary>
    public override async Task<bool> InitializeSessionAsync(CancellationToken cancellationToken = default)
    {
        // StartNew runs the blocking connect and search on a pool thread; the token only stops the
        // task if it is cancelled before the task starts.
        await Task.Factory.StartNew(() =>
            {
                var veloconnectContext = new VeloConnectContext();
                // The session is kept so that Fetch can read RecommendedRetailPriceNet from it.
                _session = veloconnectContext.Connect(Service.Supplier.EndpointUrl, Service.Supplier.UserName, _obfuscateService.DeObfuscate(Service.Supplier.Password), true, false, false);
                logger.InfoFormat("{0}) Starte Artikel suche", Service.Supplier.Name);
                 // An empty search term requests the whole catalogue; TotalItems and Fetch both
                 // depend on this context, so this method must run first.
                 _productContext = _session.FindProducts(String.Empty);
                logger.InfoFormat("{1}) Daten werden dem Lieferanten {0} zugeordnet.", Service.JtlSupplier?.Firma ?? Service.Supplier.Name, Service.Supplier.Name);
            },
            cancellationToken
        ).ConfigureAwait(false);
        return true;
    }

    /// <summary>
    /// Streams the catalogue page by page in _pageSize batches; articles are created and stored as
    /// the caller enumerates.
    /// </summary>
    public override IEnumerable<SupplierProduct> Fetch()
    {
        logger.InfoFormat("{2}) Insgesamt {0} Artikel gefunden, rufe diese in {1} Stappeln ab", _productContext.TotalCount, _pageSize, Service.Supplier.Name);
        Service.LogSession.LogDebug("Insgesamt {0} Artikel gefunden, rufe diese in {1} Stappeln ab", _productContext.TotalCount, _pageSize);
        // Read once, so every article in this run gets the same flag.
        var recommendedRetailPriceNet = _session.RecommendedRetailPriceNet;
        // The select is deferred, so each article is created only when the loop below pulls it.
        IEnumerable<SupplierProduct> supplierProducts = from x in _productContext.GetAllItemsDetails(_pageSize) select VeloConnectHelpers.CreateSupplierArticle(Service, x, recommendedRetailPriceNet, CalculationService, _supplierNumber, _supplierName, AvailabilityRepository);
        foreach (SupplierProduct? supplierArticle in supplierProducts)
            yield return Service.ChangeSupplierProduct(supplierArticle);
        // Reached only if the caller enumerates to the end; an abandoned enumeration skips this
        // log.
        logger.InfoFormat("{0}) Artikel abgerufen", Service.Supplier.Name);
    }
}
