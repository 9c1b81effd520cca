using System;
using System.Linq;
using Catel;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Features.V100000;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.Extensions
{
    /// <summary>
    /// Enthält Extensionmethoden für den Servicetyp <see cref="IProductService"/>.
    /// </summary>
    public static class ProductServiceExtension
    {
        /// <summary>
        /// Liefert eine Instanz von <see cref="IChangeListenerContext"/> für Artikelentitäten, falls der Service von
        /// typ <see cref="IProductService"/> das Feature <c>"ChangeListenerFeature"</c> unterstützt.
        /// </summary>
        /// <param name="this">Der dieser Methode zugewiesene Service von Typ <see cref="IProductService"/>.</param>
        /// <returns>Liefert eine Instanz von <see cref="IChangeListenerContext"/>.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="this"/> ist <c>null</c>.</exception>
        /// <exception cref="NotSupportedException">Der übergeben Service vom type <paramref name="this"/> unstersützt
        /// GetProductChangeListener nicht.</exception>
        public static IChangeListenerContext GetProductChangeListenerEx(this IProductService @this)
        {
            // Catel's check throws ArgumentNullException naming the parameter, matching the plain
            // checks in the other methods.
            Argument.IsNotNull(() => @this);
            // The change listener lives on a separate feature interface, so a service without it
            // is rejected here rather than returning null.
            if (!(@this is IChangeListenerFeature svc))
                throw new NotSupportedException(
                    "Der übergeben Service vom type IProductService unstersützt GetProductChangeListener nicht.");
            return svc.GetProductChangeListener();
        }

        /// <summary>
        /// Liefert den Preis eines Artikels <paramref name="product"/> für Kunden <paramref name="customer"/> <paramref name="shop"/>
        /// und <paramref name="quantity"/>
        /// </summary>
        /// <param name="product">Der von dieser Methode erweiterte Artikel.</param>
        /// <param name="customer">Der gewünschte Kunde.</param>
        /// <param name="quantity">Die Menge, die für den Preis ausgelegt wird.</param>
        /// <param name="shop">Der Shop, für den der Preis ausgelegt wird.</param>
        /// <returns>Der ermittelte Preis.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="product"/> oder <paramref name="customer"/> ist <c>null</c>.</exception>
        public static decimal? GetCustomerPrice(this IArtikel100000 product, IKunde customer, decimal quantity = 1, IShop shop = null)
        {
            // Customer is required but the shop is not: a null shop passes a null ShopId, leaving
            // the shop choice to the ID-based overload.
            if (product == null)
                throw new ArgumentNullException(nameof(product));
            if (customer == null)
                throw new ArgumentNullException(nameof(customer));
            // Quantity defaults to 1, so a caller that omits it gets the single-unit price.
            return product.GetCustomerPrice(customer.KundeId, quantity, shop?.ShopId);
        }

        /// <summary>
        /// Liefert den Preis eines Artikels <paramref name="product"/> für Kundengruppe <paramref name="customerGroup"/> <paramref name="shop"/>
        /// und <paramref name="quantity"/>
        /// </summary>
        /// <param name="product">Der von dieser Methode erweiterte Artikel.</param>
        /// <param name="customerGroup">Die gewünschte Kundengruppe.</param>
        /// <param name="quantity">Die Menge, die für den Preis ausgelegt wird.</param>
        /// <param name="shop">Der Shop, für den der Preis ausgelegt wird.</param>
        /// <returns>Der ermittelte Preis.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="product"/> oder <paramref name="customerGroup"/> ist <c>null</c>.</exception>
        /// <exception cref="UnkownEntityException">Der angegeben Artikel, die Kundengruppe oder der Shop existiert nicht.</exception>
        public static decimal? GetCustomerGroupPrice(this IArtikel product, IKundenGruppe customerGroup, decimal quantity = 1, IShop shop = null)
        {
            if (product == null)
                throw new ArgumentNullException(nameof(product));

            if (customerGroup == null)
                throw new ArgumentNullException(nameof(customerGroup));

            // As with the customer price, only IDs are forwarded, and a missing shop becomes a
            // null ShopId.
            return product.GetCustomerGroupPrice(customerGroup.KundenGruppenId, quantity, shop?.ShopId);
        }

        /// <summary>
        /// Schnell Suche: Gibt eine Instanz einer Kategorieentität von Typ <see cref="IKategorie"/> anhand der ID zurück.
        /// </summary>
        /// <param name="service">Der dieser Methode zugewiesene Service von Typ <see cref="IProductService"/></param>
        /// <param name="categoryId">Die ID der gesuchten Kategorie.</param>
        /// <returns>Die gesuchte Instanz oder <c>null</c>.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="service"/> ist <c>null</c>.</exception>
        public static IKategorie FindCategory(this IProductService service, int categoryId)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // Services that implement IProductService923 get their own lookup; the query below is
            // only the fallback for services that do not.
            if (service is IProductService923 productService)
                return productService.FindCategory(categoryId);

            // SingleOrDefault returns null when nothing matches and throws if more than one
            // category shares the ID.
            return service.Kategorien.AsQueryable().SingleOrDefault(x => x.KategorieId == categoryId);
        }

        /// <summary>
        /// Schnell Suche: Gibt eine Instanz einer Artikelentität von Typ <see cref="IArtikel"/> anhand der ID zurück.
        /// </summary>
        /// <param name="service">Der dieser Methode zugewiesene Service von Typ <see cref="IProductService"/></param>
        /// <param name="productId">Die ID des gesuchten Artikels.</param>
        /// <returns>Die gesuchte Instanz oder <c>null</c>.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="service"/> ist <c>null</c>.</exception>
        public static IArtikel FindProductById(this IProductService service, int productId)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // Same split as the category lookup: the specialised lookup first, the generic query
            // otherwise.
            if (service is IProductService923 productService)
                return productService.FindProductById(productId);

            // SingleOrDefault throws if two products carry the same ID and returns null when none
            // does.
            return service.Products.AsQueryable().SingleOrDefault(x => x.ArtikelId == productId);
        }

        /// <summary>
        /// Schnell Suche: Gibt eine Instanz einer Artikelentität von Typ <see cref="IArtikel"/> anhand der Artikelnummer zurück.
        /// </summary>
        /// <param name="service">Der dieser Methode zugewiesene Service von Typ <see cref="IProductService"/></param>
        /// <param name="productNumber">Die gesuchte Artikelnummer.</param>
        /// <returns>Die gesuchte Instanz oder <c>null</c>.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="service"/> ist <c>null</c>.</exception>
        public static IArtikel FindProductByProductNumber(this IProductService service, string productNumber)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // The product number is passed on unchecked, so a null or empty number reaches the
            // service as is.
            return service.GetArtikelByArtikelnummer(productNumber);
        }

        /// <summary>
        /// Schnell Suche: Gibt eine Instanz einer Artikelentität von Typ <see cref="IArtikel"/> anhand der Herstellerspezifischen
        /// Artikelnummer (Han) zurück.
        /// </summary>
        /// <param name="service">Der dieser Methode zugewiesene Service von Typ <see cref="IProductService"/></param>
        /// <param name="manufactor">Der Herstellername.</param>
        /// <param name="manufactorProductNumber">Die gesuchte Artikelnummer.</param>
        /// <returns>Die gesuchte Instanz oder <c>null</c>.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="service"/> ist <c>null</c>.</exception>
        public static IArtikel FindProductByManufactorProductNumber(this IProductService service, string manufactor, string manufactorProductNumber)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // Name and number are forwarded unchecked; how null values are treated is up to the
            // service.
            return service.GetArtikelByHan(manufactor, manufactorProductNumber);
        }

        /// <summary>
        /// Schnell Suche: Gibt eine Instanz einer Artikelentität von Typ <see cref="IArtikel"/> anhand der Herstellerspezifischen
        /// Artikelnummer (Han) zurück.
        /// </summary>
        /// <param name="service">Der dieser Methode zugewiesene Service von Typ <see cref="IProductService"/></param>
        /// <param name="manufactorId">Die ID des Herstellers.</param>
        /// <param name="manufactorProductNumber">Die gesuchte Artikelnummer.</param>
        /// <returns>Die gesuchte Instanz oder <c>null</c>.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="service"/> ist <c>null</c>.</exception>
        public static IArtikel FindProductByManufactorProductNumber(this IProductService service, int manufactorId, string manufactorProductNumber)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // This overload matches the manufacturer by ID instead of by name.
            return service.GetArtikelByHan(manufactorId, manufactorProductNumber);
        }

        /// <summary>
        /// Schnell Suche: Gibt eine Instanz einer Artikelentität von Typ <see cref="IArtikel"/> anhand der Lieferantenspezifischen
        /// Artikelnummer (Lan) zurück.
        /// </summary>
        /// <param name="service">Der dieser Methode zugewiesene Service von Typ <see cref="IProductService"/></param>
        /// <param name="supplier">Der Lieferantenname.</param>
        /// <param name="supplierProductNumber">Die gesuchte Artikelnummer.</param>
        /// <returns>Die gesuchte Instanz oder <c>null</c>.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="service"/> ist <c>null</c>.</exception>
        public static IArtikel FindProductBySupplierProductNumber(this IProductService service, string supplier, string supplierProductNumber)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // Supplier name and number are forwarded unchecked.
            return service.GetArtikelByLan(supplier, supplierProductNumber);
        }

        /// <summary>
        /// Schnell Suche: Gibt eine Instanz einer Artikelentität von Typ <see cref="IArtikel"/> anhand der Lieferantenspezifischen
        /// Artikelnummer (Lan) zurück.
        /// </summary>
        /// <param name="service">Der dieser Methode zugewiesene Service von Typ <see cref="IProductService"/></param>
        /// <param name="supplierId">Die ID des Lieferanten.</param>
        /// <param name="supplierProductNumber">Die gesuchte Artikelnummer.</param>
        /// <returns>Die gesuchte Instanz oder <c>null</c>.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="service"/> ist <c>null</c>.</exception>
        public static IArtikel FindProductBySupplierProductNumber(this IProductService service, int supplierId, string supplierProductNumber)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // This overload matches the supplier by ID instead of by name.
            return service.GetArtikelByLan(supplierId, supplierProductNumber);
        }

        /// <summary>
        /// Schnell Suche: Gibt eine Instanz einer Artikelentität von Typ <see cref="IArtikel"/> anhand der EAN zurück.
        /// </summary>
        /// <param name="service">Der dieser Methode zugewiesene Service von Typ <see cref="IProductService"/></param>
        /// <param name="ean">Die gesuchte EAN.</param>
        /// <returns>Die gesuchte Instanz oder <c>null</c>.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="service"/> ist <c>null</c>.</exception>
        public static IArtikel FindProductByEan(this IProductService service, string ean)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // The EAN is forwarded unchecked; no normalisation happens here.
            return service.GetArtikelByEAN(ean);
        }

        /// <summary>
        /// Schnell Suche: Gibt eine Instanz einer Artikelentität von Typ <see cref="IArtikel"/> anhand der UPC zurück.
        /// </summary>
        /// <param name="service">Der dieser Methode zugewiesene Service von Typ <see cref="IProductService"/></param>
        /// <param name="upc">Die gesuchte UPC.</param>
        /// <returns>Die gesuchte Instanz oder <c>null</c>.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="service"/> ist <c>null</c>.</exception>
        public static IArtikel FindProductByUpc(this IProductService service, string upc)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // Specialised lookup first, generic query as the fallback.
            if (service is IProductService923 productService)
                return productService.FindProductByUpc(upc);

            // Unlike the ID lookup, a UPC need not be unique in the data, so FirstOrDefault
            // returns the first product that carries it.
            return service.Products.AsQueryable().FirstOrDefault(x => x.UPC == upc);
        }

        /// <summary>
        /// Schnell Suche: Gibt eine Instanz einer Artikelentität von Typ <see cref="IArtikel"/> anhand der ISBN/ASIN zurück.
        /// </summary>
        /// <param name="service">Der dieser Methode zugewiesene Service von Typ <see cref="IProductService"/></param>
        /// <param name="asin">Die gesuchte ISBN/ASIN.</param>
        /// <returns>Die gesuchte Instanz oder <c>null</c>.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="service"/> ist <c>null</c>.</exception>
        public static IArtikel FindProductByAsin(this IProductService service, string asin)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // Specialised lookup first, generic query as the fallback.
            if (service is IProductService923 productService)
                return productService.FindProductByAsin(asin);

            // SingleOrDefault throws if two products share the ASIN, and a null ASIN compares
            // against products without one.
            return service.Products.AsQueryable().SingleOrDefault(x => x.ASIN == asin);
        }

        /// <summary>
        /// Führt eine Optimerte Suche nach aktiven Artikelentitäten aus.
        /// </summary>
        /// <param name="service">Der dieser Methode zugewiesene Service von Typ <see cref="IProductService"/></param>
        /// <returns>Die gesuchten Artikelentitäten</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="service"/> ist <c>null</c>.</exception>
        public static IQueryable<IArtikel> ActiveProducts(this IProductService service)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // The feature path filters on Aktiv in the service.
            if (service.SupportsFeature<IProductQueryableService>())
                return service.GetFeatureSet<IProductQueryableService>().QueryProducts(x => x.Aktiv);

            // This fallback filters on Aktiv itself, so without the feature only active products
            // are returned as well.
            return service.Products.AsQueryable().Where(x => x.Aktiv);
        }
    }
}
