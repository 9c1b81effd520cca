/*
 * Writes product-related entities (state languages, state trading groups, supplier products and
 * supplier prices) through the shared Entity Framework context, and deletes all prices of one
 * supplier product. Each method first calls CheckDisposed, then validates the argument and casts
 * the interface to its concrete entity type. It passes that entity to Helper.Update along with its
 * DbSet and a key predicate, then saves through ExceptionService.ProcessWithRetryAsync. Every save
 * commits the whole Context, so any other pending changes tracked by it are written in the same
 * call.
 */
using AutoMapper;
using Catel;
using Catel.IoC;
using Catel.Logging;
using JetBrains.Annotations;
using System;
using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.Utils;
namespace Torlenex.JTLWawi.JtlWawi1_0
{
  internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>, IProductService, IBaseService, ISupportFeatures<IBaseService>, IDisposable, IKategorieBilderServiceFeature, IUnlimitedBulkPrices, IChangeListenerFeature, IProductQueryableService, ISupplierProductServiceAsync, IProductServiceAsync, IProductServiceV1
  {
    public async Task<IStateLanguage> InsertStateLanguageAsync([NotNull] IStateLanguage value)
    {
      CheckDisposed();
      Argument.IsNotNull<IStateLanguage>(() => value);
      // Argument.IsOfType throws unless the value is a StateLanguage, so the cast on the next line
      // cannot fail with an invalid cast.
      Argument.IsOfType<IStateLanguage>(() => value, typeof (StateLanguage));
      StateLanguage stateLanguage = (StateLanguage) value;
      // Rows are matched on the pair ZustandId and SpracheId, not on one id, so a language entry
      // is identified by state plus language together.
      Helper.Update<StateLanguage>(Context.StateLanguages, k => k.ZustandId == value.ZustandId && k.SpracheId == value.SpracheId, stateLanguage);
      // The lambda awaits the save and returns true only so it fits the generic result type that
      // ProcessWithRetryAsync expects; no token is passed, so this save cannot be cancelled.
      await ExceptionService.ProcessWithRetryAsync<bool>(async () =>
      {
        await Context.SaveChangesAsync();
        return true;
      });
      return stateLanguage;
    }

    public async Task<IStateTradingGroup> InsertStateTradingGroupAsync([NotNull] IStateTradingGroup value)
    {
      CheckDisposed();
      Argument.IsNotNull<IStateTradingGroup>(() => value);
      Argument.IsOfType<IStateTradingGroup>(() => value, typeof (StateTradingGroup));
      StateTradingGroup stateTradingGroup = (StateTradingGroup) value;
      // Unlike the language case, the match uses the single ZustandWarengruppeId key.
      Helper.Update<StateTradingGroup>(Context.StateTradingGroups, k => k.ZustandWarengruppeId == value.ZustandWarengruppeId, stateTradingGroup);
      await ExceptionService.ProcessWithRetryAsync<bool>(async () =>
      {
        await Context.SaveChangesAsync();
        return true;
      });
      return stateTradingGroup;
    }

    public async Task SaveChangesSupplierProductAsync([NotNull] ILieferArtikel100000 item, CancellationToken cancellationToken)
    {
      CheckDisposed();
      // An explicit null check replaces Argument.IsNotNull here, but it is still a precondition
      // before the type check.
      if (item == null)
        throw new ArgumentNullException("item");
      Argument.IsOfType<ILieferArtikel100000>(() => item, typeof (SupplierProduct));
      SupplierProduct supplierProduct = (SupplierProduct) item;
      Helper.Update<SupplierProduct>(Context.SupplierProducts, t => t.LiefArtikelId == item.LiefArtikelId, supplierProduct);
      // The caller's cancellation token is passed through to SaveChangesAsync, so cancelling stops
      // the save.
      await ExceptionService.ProcessWithRetryAsync<int>(() => Context.SaveChangesAsync(cancellationToken));
    }

    public async Task SaveChangesCustomerPriceAsync([NotNull] ILieferantArtikelPreis item, CancellationToken cancellationToken)
    {
      CheckDisposed();
      if (item == null)
        throw new ArgumentNullException("item");
      Argument.IsOfType<ILieferantArtikelPreis>(() => item, typeof (SupplierProductPrice));
      SupplierProductPrice supplierProductPrice = (SupplierProductPrice) item;
      Helper.Update<SupplierProductPrice>(Context.SupplierProductPrices, t => t.LiefArtikelPreisId == item.LiefArtikelPreisId, supplierProductPrice);
      await ExceptionService.ProcessWithRetryAsync<int>(() => Context.SaveChangesAsync(cancellationToken));
    }

    public async Task DeleteSupplierProductPricesAsync(int supplierProductId, CancellationToken cancellationToken)
    {
      CheckDisposed();
      // Loads every price whose LiefArtikelId equals the given id. If there are none, the array is
      // empty, RemoveRange removes nothing, and the save below still runs.
      SupplierProductPrice[] prices = await Context.SupplierProductPrices.Where<SupplierProductPrice>(x => x.LiefArtikelId == supplierProductId).ToArrayAsync<SupplierProductPrice>(cancellationToken);
      Context.SupplierProductPrices.RemoveRange(prices);
      await ExceptionService.ProcessWithRetryAsync<int>(() => Context.SaveChangesAsync(cancellationToken));
    }

  }
}
