/*
 * Books stock transfers between storage places and manages storage areas and the links between
 * areas and places, all through the shared Entity Framework context. A transfer resolves its
 * source and target places, the product (or the bundle's product) and a booking type, then hands
 * everything to the context's SpPlatzUmbuchen call. Area writes go through
 * ExceptionService.ProcessWithRetryAsync around SaveChangesAsync. Every public member except
 * AddOrUpdateWereStorageAreaAsync calls CheckDisposed before touching the context, and
 * AddOrUpdateWereStorageAreaAsync calls it right after its null check. The two private helpers
 * create a missing default or dummy place and save it at once.
 */
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Settings;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
	internal partial class WarehouseManagementService : EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>, IWareHouseManagementService, IWareHouseManagementRearrangementService, IWareHouseManagementAsyncService
	{
		/// <summary>
		/// Validates in a fixed order (source place, target place, bundle, product) and throws
		/// ArgumentException at the first one missing. Both place errors name the same parameter.
		/// When ProductOrBundleId has no value, nothing is booked and no error is raised.
		/// </summary>
		protected override async Task BookStockTransferInternalAsync(IStockTransferSettings configuration, CancellationToken cancellationToken)
		{
			var place1 = await this.Context.StoragePlaces
				.SingleOrDefaultAsync(x => x.WarenLagerPlatzId == configuration.SourceWereStoragePlaceId, cancellationToken).ConfigureAwait(false);
			if (place1 == null)
			{
				throw new ArgumentException("Es konnte kein Quell Warenlagerplatz gefunden werden", "WereStoragePlaceId");
			}

			var place2 = await this.Context.StoragePlaces
				.SingleOrDefaultAsync(x => x.WarenLagerPlatzId == configuration.TargetWereStoragePlaceId, cancellationToken).ConfigureAwait(false);
			if (place2 == null)
			{
				throw new ArgumentException("Es konnte kein Ziel Warenlagerplatz gefunden werden", "WereStoragePlaceId");
			}

			if (configuration.ProductOrBundleId.HasValue)
			{
				var productId = configuration.ProductOrBundleId.Value;
				var bookingTypeId = configuration.BookingType;
				decimal multiplicator = decimal.One;

				// A bundle id is turned into its product id, and its Anzahl becomes the factor for
				// the amount.
				if (!configuration.IsProduct)
				{
					var gebinde = await this.Context.Gebindes.SingleOrDefaultAsync(x => x.GebindeId == configuration.ProductOrBundleId, cancellationToken)
						.ConfigureAwait(false);
					if (gebinde == null)
					{
						throw new ArgumentException("Es konnte kein Gebinde gefunden werden", "ProductOrBundleId");
					}

					productId = gebinde.ArtikelId;
					multiplicator = gebinde.Anzahl;
				}

				var product = await this.Context.Products
					.SingleOrDefaultAsync(x => x.ArtikelId == productId, cancellationToken).ConfigureAwait(false);
				if (product == null)
				{
					throw new ArgumentException("Es konnte kein Produkt gefunden werden", "ProductOrBundleId");
				}

				var bookingType = await this.Context.BuchungsArts
					.SingleOrDefaultAsync(x => x.BuchungsArtId == bookingTypeId, cancellationToken).ConfigureAwait(false);
				// An unknown booking type falls back to one fixed id when the two places lie in
				// different warehouses and to another when they share one.
				if (bookingType == null)
				{
					if (place1.WarenLagerId != place2.WarenLagerId)
					{
						bookingTypeId = 60;
					}
					else
					{
						bookingTypeId = 120;
					}
				}

				// Example: Amount 3 for a bundle with Anzahl 12 books 36 units of the product; for
				// a plain product the factor stays 1.
				decimal amount = configuration.Amount * multiplicator;

				// Note the argument order: the target place id comes before the source place id.
				this.Context.SpPlatzUmbuchen(productId, amount, configuration.TargetWereStoragePlaceId, configuration.SourceWereStoragePlaceId,
					configuration.Comment,
					bookingTypeId, configuration.UserId, 0, 0, configuration.BbfDate, configuration.LotNumber, null);
			}
		}

		/// <summary>
		/// Does nothing if the warehouse already has an active place of type 0. Otherwise it
		/// creates one named after the warehouse, with zero size and weight, locked, and saves it
		/// straight away without a retry.
		/// </summary>
		private async Task CreateDefaultPlaceIfNeededAsync([NotNull] Entities.Warehouse warehouse)
		{
			var place = await this.Context.StoragePlaces.FirstOrDefaultAsync(x =>
				x.WarenLagerId == warehouse.WarenLagerId && x.Status == NWarenLagerPlatzStatus.Active && x.WarenLagerPlatzTypId == 0)
				.ConfigureAwait(false);
			if (place != null)
			{
				return;
			}

			place = this.Context.StoragePlaces.Create();
			// The entity is added before its fields are set; the context tracks it, so the values
			// assigned below are still written by SaveChangesAsync.
			this.Context.StoragePlaces.Add(place);
			place.WarenLagerId = warehouse.WarenLagerId;
			place.GewichtMax = decimal.Zero;
			place.Kommentar = string.Empty;
			place.Laenge = decimal.Zero;
			place.Breite = decimal.Zero;
			place.Hoehe = decimal.Zero;
			place.Sort = 0;
			place.Name = warehouse.Name;
			place.WarenLagerPlatzTypId = 0;
			place.Status = NWarenLagerPlatzStatus.Active;
			place.WmsInventurDatum = null;
			place.WmsInventurId = 0;
			place.PreInvStatus = NWarenLagerPlatzStatus.Active;
			place.InvGezaehlt = 0;
			place.Gesperrt = true;
			place.Prio = 0;

			await this.Context.SaveChangesAsync().ConfigureAwait(false);
		}

		/// <summary>
		/// Same pattern as CreateDefaultPlaceIfNeededAsync, but it matches on status Spezial and
		/// type DummyWarehousePlaceType. It leaves Sort, WmsInventurId and PreInvStatus null
		/// instead of zero.
		/// </summary>
		private async Task CreateDummyPlaceIfNeededAsync(int warehouseId)
		{
			var place = await this.Context.StoragePlaces.FirstOrDefaultAsync(x =>
				x.WarenLagerId == warehouseId && x.Status == NWarenLagerPlatzStatus.Spezial && x.WarenLagerPlatzTypId == DummyWarehousePlaceType)
				.ConfigureAwait(false);
			if (place != null)
			{
				return;
			}

			place = this.Context.StoragePlaces.Create();
			this.Context.StoragePlaces.Add(place);
			place.WarenLagerId = warehouseId;
			place.GewichtMax = decimal.Zero;
			// For warehouse id 5 both comment and name become "Dummy Lagerplatz 5", formatted with
			// the current culture.
			place.Kommentar = string.Format(CultureInfo.CurrentCulture, "Dummy Lagerplatz {0}", warehouseId);
			place.Laenge = decimal.Zero;
			place.Breite = decimal.Zero;
			place.Hoehe = decimal.Zero;
			place.Sort = null;
			place.Name = string.Format(CultureInfo.CurrentCulture, "Dummy Lagerplatz {0}", warehouseId);
			place.WarenLagerPlatzTypId = DummyWarehousePlaceType;
			place.Status = NWarenLagerPlatzStatus.Spezial;
			place.WmsInventurDatum = null;
			place.WmsInventurId = null;
			place.PreInvStatus = null;
			place.InvGezaehlt = 0;
			place.Gesperrt = true;
			place.Prio = 0;

			await this.Context.SaveChangesAsync().ConfigureAwait(false);
		}

		/// <summary>
		/// Checks both arguments for null, then delegates to the overload that takes the two ids.
		/// </summary>
		public override IEnumerable<IWarenLagerPlatz> GetWareHousePlaces(IWarenLager wareHouse, IWarenLagerPlatzTyp wareHousePlaceType)
		{
			this.CheckDisposed();
			if (wareHouse == null)
			{
				throw new ArgumentNullException("wareHouse");
			}

			if (wareHousePlaceType == null)
			{
				throw new ArgumentNullException("wareHousePlaceType");
			}

			return this.GetWareHousePlaces(wareHouse.WarenLagerId, wareHousePlaceType.WarenLagerPlatzTypId);
		}

		public override async Task AddOrUpdateWereStorageAreaAsync(IWarehouseArea area, CancellationToken cancellationToken = new CancellationToken())
		{
			if (area == null)
			{
				throw new ArgumentNullException("area");
			}

			this.CheckDisposed();

			// The cast throws InvalidCastException for any IWarehouseArea that is not the
			// context's own entity type. Matching is done by WmsLagerBereichId.
			Helper.Update(this.Context.WarehouseAreas, k => k.WmsLagerBereichId == area.WmsLagerBereichId, (Entities.WarehouseArea)area);

			// The lambda returns true only so that the save fits the retry service's
			// result-returning delegate.
			await this.ExceptionService.ProcessWithRetryAsync(async () =>
			{
				await this.Context.SaveChangesAsync(cancellationToken);
				return true;
			});
		}

		/// <summary>
		/// An unknown area id returns quietly, without saving.
		/// </summary>
		public override async Task RemoveWereStorageAreaAsync(int areaId, CancellationToken cancellationToken = new CancellationToken())
		{
			this.CheckDisposed();

			var area = await this.Context.WarehouseAreas.SingleOrDefaultAsync(x => x.WmsLagerBereichId == areaId, cancellationToken)
				.ConfigureAwait(false);
			if (area == null)
			{
				return;
			}

			this.Context.WarehouseAreas.Remove(area);

			await this.ExceptionService.ProcessWithRetryAsync(async () =>
			{
				await this.Context.SaveChangesAsync(cancellationToken);
				return true;
			});

		}

		/// <summary>
		/// Returns a deferred query: the filters run only when the caller enumerates it, so the
		/// context must still be alive then. A null areaType returns areas of every type.
		/// </summary>
		public override IQueryable<IWarehouseArea> GetWereStorageAreas(int warehouseId, NWarehouseAreaType? areaType = null)
		{
			this.CheckDisposed();

			var query = this.Context.WarehouseAreas.Where(t => t.WarenLagerId == warehouseId);

			if (areaType != null)
			{
				query = query.Where(x => x.Typ == areaType);
			}

			return query;
		}

		public override IQueryable<IWarenLagerPlatz> GetWereStoragePlacesInArea(int warehouseAreaId)
		{
			this.CheckDisposed();

			// Joins places to the area link table on the place id and keeps the rows for the given
			// area. A place linked twice to the same area would appear twice.
			return this.Context.StoragePlaces
				.Join(this.Context.WarehouseAreaPlaces, t => t.WarenLagerPlatzId, k => k.WarenLagerPlatzId, (t, k) => new {t, k})
				.Where(h => h.k.WmsLagerBereichId == warehouseAreaId)
				.Select(h => h.t);
		}

		public override async Task<IReadOnlyCollection<IWarehouseArea>> GetWereStorageAreasAsync(int warehouseId, NWarehouseAreaType? areaType = null,
			CancellationToken cancellationToken = new CancellationToken())
		{
			this.CheckDisposed();

			var query = this.Context.WarehouseAreas.Where(t => t.WarenLagerId == warehouseId);

			if (areaType != null)
			{
				query = query.Where(x => x.Typ == areaType);
			}

			// Materialises the same query as GetWereStorageAreas, so the result stays usable after
			// the context is gone.
			var result = await query.ToArrayAsync(cancellationToken).ConfigureAwait(false);
			return result;
		}

		public override async Task<IReadOnlyCollection<IWarenLagerPlatz>> GetWereStoragePlacesInAreaAsync(int warehouseAreaId,
			CancellationToken cancellationToken = new CancellationToken())
		{
			this.CheckDisposed();

			var result = await this.Context.StoragePlaces.Join(this.Context.WarehouseAreaPlaces, t => t.WarenLagerPlatzId, k => k.WarenLagerPlatzId,
					(t, k) => new {t, k}).Where(h => h.k.WmsLagerBereichId == warehouseAreaId)
				.Select(h => h.t)
				.ToArrayAsync(cancellationToken)
				.ConfigureAwait(false);
			return result;
		}

		/// <summary>
		/// The cancellation token comes before placeIds because a params array must be the last
		/// parameter. CheckPlacesAsync supplies the places that get linked.
		/// </summary>
		public override async Task LinkPlacesToAreaAsync(int areaId, CancellationToken cancellationToken = new CancellationToken(),
			params int[] placeIds)
		{
			this.CheckDisposed();

			var places = await this.CheckPlacesAsync(areaId, cancellationToken, placeIds).ConfigureAwait(false);

			var placeConstraint = new List<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehouseAreaPlace>();

			foreach (var place in places)
			{
				// Runs one existence query per place, so links that already exist in the database
				// are skipped rather than inserted again.
				var exists = await this.Context.WarehouseAreaPlaces.AnyAsync(
						x => x.WmsLagerBereichId == areaId && x.WarenLagerPlatzId == place.WarenLagerPlatzId, cancellationToken)
					.ConfigureAwait(false);
				if (!exists)
				{
					placeConstraint.Add(new Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehouseAreaPlace
					{
						WarenLagerPlatzId = place.WarenLagerPlatzId,
						WmsLagerBereichId = areaId
					});
				}
			}

			// If there is nothing new to link, it returns without saving.
			if (!placeConstraint.Any())
			{
				return;
			}

			this.Context.WarehouseAreaPlaces.AddRange(placeConstraint);

			await this.ExceptionService.ProcessWithRetryAsync(async () =>
			{
				await this.Context.SaveChangesAsync(cancellationToken);
				return true;
			});

		}
	}
}
