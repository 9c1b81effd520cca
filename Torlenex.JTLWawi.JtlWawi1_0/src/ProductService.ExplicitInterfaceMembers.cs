/*
 * Implements the explicit interface members of the product service for duplicating products and
 * listing states and supplier prices through the Entity Framework context. Every member first
 * calls CheckDisposed. The duplication members then check the settings and that the referenced
 * rows exist before delegating to DuplicateProdInternalAsync, and the listing members run plain
 * queries against the context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.JTLWawi.Settings;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
	internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>
	{
		#region IProductService Members

		async Task<int> IProductService.DuplicateProductAsync(int productId, IDuplicationSettings settings, CancellationToken cancellationToken)
		{
			CheckDisposed();

			if (settings == null)
			{
				throw new ArgumentNullException("settings");
			}

			// Checking existence first means an unknown id fails here with an ArgumentException
			// naming productId, before any duplication work starts.
			if (!await Context.Products.AnyAsync(x => x.ArtikelId == productId, cancellationToken))
			{
				throw new ArgumentException("Den Artikel gibt es nicht", "productId");
			}

			return await DuplicateProdInternalAsync(productId, settings, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Does the same as the IProductService overload, but also checks productStateId against
		/// States. It then passes the state id as the sixth argument, with null for the two
		/// optional arguments before it.
		/// </summary>
		async Task<int> IProductServiceV1.DuplicateProductAsync(int productId, IDuplicationSettings settings, CancellationToken cancellationToken, int productStateId)
		{
			CheckDisposed();

			if (settings == null)
			{
				throw new ArgumentNullException("settings");
			}

			if (!await Context.Products.AnyAsync(x => x.ArtikelId == productId, cancellationToken))
			{
				throw new ArgumentException("Den Artikel gibt es nicht", "productId");
			}
			
			// The state is checked only after the product, so when both are missing the error
			// names productId.
			if (!await Context.States.AnyAsync(x => x.ZustandId == productStateId, cancellationToken))
			{
				throw new ArgumentException("Den Zustand gibt es nicht", "productStateId");
			}
			
			return await DuplicateProdInternalAsync(productId, settings, cancellationToken, null, null, productStateId).ConfigureAwait(false);
		}

		async Task<IReadOnlyCollection<IState>> IProductServiceV1.ListCategoryStatesAsync(int categoryId)
		{
			CheckDisposed();

			// Inner join on ZustandId, filtered by category. Each matching link row yields one
			// state, so duplicate link rows give duplicate entries, and no links give an empty
			// list.
			var states = await Context.StateCategories.
				Join(Context.States, t => t.ZustandId, c => c.ZustandId, (t, c) => new { t, c }).
				Where(h => h.t.KategorieId == categoryId).
				Select(h => h.c).
				ToListAsync();

			return states;
		}

		async Task<IReadOnlyCollection<IState>> IProductServiceV1.ListCommodityGroupStatesAsync(int commodityGroupId)
		{
			CheckDisposed();

			// Same join shape as the category query, using the trading-group link table filtered
			// by WarengruppeId.
			var states = await Context.StateTradingGroups.
				Join(Context.States, t => t.ZustandId, c => c.ZustandId, (t, c) => new { t, c }).
				Where(h => h.t.WarengruppeId == commodityGroupId).
				Select(h => h.c).
				ToListAsync();

			return states;
		}

		#endregion

		#region ISupplierProductServiceAsync Members

		/// <summary>
		/// Applies the same validation and delegation as IProductService.DuplicateProductAsync.
		/// </summary>
		async Task<int> ISupplierProductServiceAsync.DuplicateSupplierProductAsync(int productId, IDuplicationSettings settings, CancellationToken cancellationToken)
		{
			CheckDisposed();

			if (settings == null)
			{
				throw new ArgumentNullException("settings");
			}

			if (!await Context.Products.AnyAsync(x => x.ArtikelId == productId, cancellationToken))
			{
				throw new ArgumentException("Den Artikel gibt es nicht", "productId");
			}

			return await DuplicateProdInternalAsync(productId, settings, cancellationToken).ConfigureAwait(false);
		}

		async Task<IReadOnlyCollection<ILieferantArtikelPreis>> ISupplierProductServiceAsync.ListAsync(int supplierProductId, CancellationToken cancellationToken)
		{
			CheckDisposed();

			// Returns an empty list when the supplier product has no price rows.
			var productList = await Context.SupplierProductPrices
						.Where(x => x.LiefArtikelId == supplierProductId)
						.ToListAsync(cancellationToken);


			return productList;
		}

		#endregion
	}
}
