/*
 * Looks up existing supplier products at a VeloConnect supplier and yields updated or newly
 * created supplier products. InitializeSession must finish before Fetch is enumerated, because it
 * opens the _session that Fetch and FetchProducts query. Fetch tries each product's identifiers in
 * a fixed order through FetchProducts, and stops searching once one identifier yields anything.
 * The two share _searchFailed, so a lookup that throws keeps that product from being marked out of
 * stock. Every result is passed through the service's ChangeSupplierProduct before it is yielded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.ScVeloConnectSource.Properties;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;
using Torlenex.Veloconnect;
using Torlenex.Veloconnect.Model.Order1_1;
using System.Globalization;
using LogLevel = Torlenex.Core.Store.LogLevel;

namespace Torlenex.Projects.ScVeloConnectSource.Services;

internal class VeloConnectSupplierProductFetchSession: SupplierProductFetchBaseSession
{
    private static readonly ILog logger = LogManager.GetLogger(typeof(VeloConnectSupplierProductSession));
    private readonly IAvailabilityRepository _availabilityRepository;
    private readonly ICalculationService _calculationService;
    /// <summary>
    /// Upper bound on search hits taken as separate products: 2 to 10 hits each become a product,
    /// and more than that only logs a warning.
    /// </summary>
    private readonly int _maxItems;
    [NotNull]
    private readonly IObfuscateService _obfuscateService;
    private readonly int _pageSize;
    private readonly IPriceGeneratorService _priceGenerator;
    private readonly SourceBaseService _service;
    private readonly string? _supplierName;
    private readonly int _supplierNumber;
    private IVeloConnectSession _session;
    private bool _searchFailed;

    public VeloConnectSupplierProductFetchSession(SourceBaseService service, ICalculationService calculationService, IAvailabilityRepository availabilityRepository,[NotNull] IObfuscateService obfuscateService) : base(service, calculationService, availabilityRepository)
    {
        if (service is null)
            throw new ArgumentNullException(nameof(service));
        if (calculationService is null)
            throw new ArgumentNullException(nameof(calculationService));
        if (obfuscateService is null)
            throw new ArgumentNullException(nameof(obfuscateService));
        _maxItems = 10;
        _priceGenerator = this.GetDependencyResolver().Resolve<IPriceGeneratorService>();
        _service = service;
        _calculationService = calculationService;
        _availabilityRepository = availabilityRepository;
        _obfuscateService = obfuscateService;
        _supplierNumber = Service.Supplier.SupplierId.GetValueOrDefault();
        // The supplier label handed to the helpers is the JTL supplier number, else its company,
        // else the configured supplier name; blank values count as missing.
        _supplierName = Service.JtlSupplier?.LieferantNummer;
        if (string.IsNullOrWhiteSpace(_supplierName))
            _supplierName = Service.JtlSupplier?.Firma;
        if (string.IsNullOrWhiteSpace(_supplierName))
            _supplierName = Service.Supplier.Name;
        // A per-supplier override of the page size used when reading search results; it falls back
        // to the user setting DefaultPageSize, whose default is 50.
        _pageSize = Service.Supplier.Properties.GetProperty<int>("VcDefaultPageSize", Settings.Default.DefaultPageSize);
    }

    public override IEnumerable<SupplierProduct> Fetch(IEnumerable<SupplierProduct> existingProducts)
    {
        // Materialized once so the total can be counted and logged before searching starts.
        var products = existingProducts.ToArray();
        var totalCount = products.Length;
        var count = 0;
        logger.InfoFormat("{2}) Insgesamt {0} Artikel zu Prüfen", totalCount, _pageSize, _service.Supplier.Name);
        _service.LogSession.LogDebug("Insgesamt {0} Artikel zu Prüfen", totalCount, _pageSize);
        // Fetch is an iterator, so this line runs on the first MoveNext rather than at the call,
        // and _session must be set by InitializeSession by then.
        var recommendedRetailPriceNet = _session.RecommendedRetailPriceNet;
        foreach (var product in products)
        {
            var founded = false;
            _searchFailed = false;

            // Identifiers are tried in this order: supplier product number, EAN, name (only a
            // single hit counts), UPC, ASIN. founded is read when each call is made, after the
            // previous loop has finished, so a hit on the EAN skips the name, UPC and ASIN
            // searches.
            foreach (var item in FetchProducts(product, product.ProductIdentifier.SupplierProductNumber.ElseDefault(), recommendedRetailPriceNet, founded))
            {
                founded = true;
                yield return item;
            }
            foreach (var item in FetchProducts(product, product.ProductIdentifier.Ean.ElseDefault(), recommendedRetailPriceNet, founded))
            {
                founded = true;
                yield return item;
            }
            foreach (var item in FetchProducts(product, product.SupplierProductName.ElseDefault(), recommendedRetailPriceNet, founded, true))
            {
                founded = true;
                yield return item;
            }
            foreach (var item in FetchProducts(product, product.ProductIdentifier.Upc.ElseDefault(), recommendedRetailPriceNet, founded))
            {
                founded = true;
                yield return item;
            }
            foreach (var item in FetchProducts(product, product.ProductIdentifier.Asin.ElseDefault(), recommendedRetailPriceNet, founded))
            {
                founded = true;
                yield return item;
            }

            
            // A product of this supplier that no search found, and whose searches did not throw,
            // is reported with stock 0; if a search threw, its stock is left untouched.
            if (!founded && !_searchFailed && Service.JtlSupplier != null && Service.JtlSupplier.LieferantId == product.ProductIdentifier.SupplierId.ElseDefault())
            {
                product.SupplierStock = 0m;
                yield return product;
            }
            // Progress is logged after every 50th product, for example at 50 and 100 of 120.
            if (++count % 50 == 0)
            {
                var message = string.Format(CultureInfo.CurrentCulture, "{0}) {1} / {2} Artikel abgerufen", _service.Supplier.Name, count, totalCount);
                Service.LogSession.Log(LogLevel.Info, message);
                logger.DebugFormat(message);
            }
        }
        logger.InfoFormat("{0}) Artikel abgerufen", _service.Supplier.Name);
    }

    public override async Task InitializeSession()
    {
        await base.InitializeSession().ConfigureAwait(false);
        // Connect runs on a task-pool thread; the stored password goes through the injected
        // service before it is passed in.
        await Task.Factory.StartNew(() =>
        {
            var veloconnectContext = new VeloConnectContext();
            _session = veloconnectContext.Connect(_service.Supplier.EndpointUrl, _service.Supplier.UserName, _obfuscateService.DeObfuscate(Service.Supplier.Password), true, false, false);
            logger.InfoFormat("{1}) Daten werden dem Lieferanten {0} zugeordnet.", _service.JtlSupplier?.Firma ?? _service.Supplier.Name, _service.Supplier.Name);
            return;
        }
        ).ConfigureAwait(false);
    }

    private IEnumerable<SupplierProduct> FetchProducts(SupplierProduct product, string identifier, bool recommendedRetailPriceNet, bool founded = true, bool mustUnique = false)
    {
        // No search is made when the identifier is blank or an earlier identifier already produced
        // results.
        if (string.IsNullOrWhiteSpace(identifier) || founded)
            yield break;
        ItemDetail[]? items = null;
        try
        {
            using var context = _session.FindProducts(identifier);
            // All pages are read into an array inside the try, because an iterator cannot yield
            // inside a try that has a catch; this also disposes the context before anything is
            // yielded.
            items = context.GetAllItemsDetails(_pageSize).ToArray();
        }
        catch (Exception ex)
        {
            // Setting this flag stops Fetch from zeroing the product's stock. The error is logged
            // and this identifier yields nothing.
            _searchFailed = true;
            Service.LogSession.Log(LogLevel.Error, "Fehler bei der Produktsuche", ex);
            logger.ErrorFormat("Fehler bei der Produktsuche. Message : {0}", ex, ex.Flatten());
        }
        if (items is null)
            yield break;
        // With one hit, a product that already belongs to the JTL supplier is updated in place;
        // otherwise a new supplier product is built from the hit.
        if ( items.Length == 1)
        {
            if (Service.JtlSupplier != null && product.ProductIdentifier.SupplierId == (May<int>)Service.JtlSupplier.LieferantId)
            {
                VeloConnectHelpers.ChangeSupplierArticle(_service, items.First(), recommendedRetailPriceNet, product, _calculationService, _supplierNumber, _supplierName, _availabilityRepository);
                yield return (_service.ChangeSupplierProduct(product));
            }
            else
            {
                var supplierProduct = VeloConnectHelpers.CreateSupplierArticle(_service, items.First(), recommendedRetailPriceNet, _calculationService, _supplierNumber, _supplierName, _availabilityRepository);
                yield return (_service.ChangeSupplierProduct(supplierProduct));
            }
        }else if (items.Length >= 1 && items.Length <= _maxItems && !mustUnique)
        {
            foreach (var item in items)
            {
                var supplierProduct = VeloConnectHelpers.CreateSupplierArticle(_service, item, recommendedRetailPriceNet, _calculationService, _supplierNumber, _supplierName, _availabilityRepository);
                yield return (_service.ChangeSupplierProduct(supplierProduct));
            }
        }else if (items.Length >= _maxItems)
        {
            logger.DebugFormat("Warning, More then {0} Items found ({1}), Product: {2}, Id: {3}", _maxItems, items.Length, identifier, product.SupplierProductId ?? -1);
        }
    }
}
