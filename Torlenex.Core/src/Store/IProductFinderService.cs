/*
 * Generic lookup of products and supplier products by identifier against a data service, trying
 * the given identities. Each search comes as a Try form with an out value and as a form returning
 * a nullable result. SetManufactorFetch and SetSupplierFetch plug in delegates that map a string
 * and the data service to a nullable int id.
 */
using System;
using Catel.Services;
using Torlenex.Core.Store.Model;

#nullable enable

namespace Torlenex.Core.Store;

public interface IProductFinderService<TDataService, TProduct, TSupplierProduct> : IService
    where TDataService : class
    where TProduct : class
    where TSupplierProduct : class
{
    bool NotFoundAsWarning { get; set; }

    bool TryFindProduct(IProductIdentifier identifier, TDataService productService, Saver.IdentityToFind[] identities, out TProduct? product);

    TProduct? FindProduct(IProductIdentifier identifier, TDataService productService, Saver.IdentityToFind[] identities);

    void SetManufactorFetch(Func<string, TDataService, int?> findManufactorFunc);

    void SetSupplierFetch(Func<string, TDataService, int?> findSupplierFunc);

    bool TryFindSupplierProduct(IProductIdentifier identifier, TDataService productService, int supplierId, Saver.IdentityToFind[] identities, out TSupplierProduct? artikel);

    TSupplierProduct? FindSupplierProduct(IProductIdentifier identifier, TDataService productService, int supplierId, Saver.IdentityToFind[] identities);
}
