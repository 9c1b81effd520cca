/*
 * Wraps warehouse operations for an Entity Framework context behind IWareHouseManagementService.
 * All stock-moving calls end in one of three builder entry points: BookStockInAsync,
 * BookStockOutAsync and BookStockTransferAsync. Each entry point null-checks its configuration
 * lambda, calls CheckDisposed, and runs the lambda against a freshly created settings builder. It
 * then awaits BuildAsync and hands the finished settings to a protected virtual *InternalAsync
 * hook. The older article, place and id overloads only translate their arguments into builder
 * calls, taking the user id from the login manager that each constructor resolves. Most queries,
 * pick-list and area members throw NotImplementedException here, so a subclass has to override
 * them to give them behaviour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Services;
using Torlenex.JTLWawi.Settings;
using Torlenex.JTLWawi.Settings.Builder;
using IWarenLagerPlatzTyp = Torlenex.JTLWawi.Modell.Warehouse.IWarenLagerPlatzTyp;
using NWarehousePlaceType = Torlenex.JTLWawi.Modell.Warehouse.NWarehousePlaceType;
// ReSharper disable InconsistentNaming

namespace Torlenex.JTLWawi.BaseServices
{
    #region Usings

    
    using System.Data;
    using System.Data.Entity;
    
    
    #endregion
    
    




	
	


    /// <summary>
    /// Generic over the EF context and the concrete service type, which is passed through to
    /// EntityFrameworkBaseService. The constraint repeats the base class's own generic shape, so
    /// TService must derive from that same base with the same TContext.
    /// </summary>
    public abstract
    class EfBaseWareHouseManagementService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, IWareHouseManagementService
	    where TContext : DbContext
	    where TService : EntityFrameworkBaseService<TContext, TService>

	    {

		    /// <summary>
		    /// Holds the login manager that supplies LogtinUser.BenutzerId for every convenience
		    /// booking. It is read inside the builder lambdas, so the user is whoever is logged in
		    /// when the booking runs, not when the service was built.
		    /// </summary>
		    private readonly ILoginManager _loginManager;
		    
    #region Constructors
		    #region Constructor with explicit initializing parameters
			/// Constructs a new instance that uses the created object context.
			/// <param name="context">The object context used in the invoked data service.</param>
			/// <param name="databaseConnection">An initialized <see cref="IDbConnection"/> instance.</param>
			/// <param name="connString">A string that represents the database connection string.</param>
		    protected // can be changed into public if at least one public parameter-less constructor is created
		        EfBaseWareHouseManagementService(TContext context, IDbConnection databaseConnection, string connString) : base(context, databaseConnection, connString)
		    {
			    // Each constructor first lets the base class set up the context or connection,
			    // then resolves ILoginManager through Catel's dependency resolver for this
			    // instance. All four constructors repeat this step, so a new constructor must do
			    // the same or the convenience bookings will hit a null field.
			    _loginManager = Catel.IoC.ObjectExtensions.GetDependencyResolver(this).Resolve<ILoginManager>();
		    }
			/// Constructs a new instance that uses the specified object context.
			/// <param name="oldctx">The object context used in the invoked data service.</param>
			protected
		    EfBaseWareHouseManagementService(TContext oldctx) : base(oldctx) 
			{
				// Same resolution as the other constructors; only the base-class initialisation
				// differs.
				_loginManager = Catel.IoC.ObjectExtensions.GetDependencyResolver(this).Resolve<ILoginManager>();
			}
			/// Constructs a new instance that uses the specified database connection.
			/// <param name="databaseConnection">An initialized <see cref="IDbConnection"/> instance.</param>
			protected
		    EfBaseWareHouseManagementService(IDbConnection databaseConnection) : base(databaseConnection)
			{
				// Only a connection is supplied here; the base class decides how the context is
				// obtained from it.
				_loginManager = Catel.IoC.ObjectExtensions.GetDependencyResolver(this).Resolve<ILoginManager>();
			}
			/// Constructs a new instance that uses the provided database connection string.
			/// <param name="connString">A string that represents the database connection string.</param>
			protected
		    EfBaseWareHouseManagementService(string connString) : base(connString) 
			{
				// Only a connection string is supplied; the login manager is resolved exactly as
				// in the other constructors.
				_loginManager = Catel.IoC.ObjectExtensions.GetDependencyResolver(this).Resolve<ILoginManager>();
			}
		
		    #endregion
    #endregion
			
		#region Copyfunctions

		#region Pull based
		#endregion


		#region Push based
		#endregion

			#endregion
			
			
			#region Properties for pull


			#endregion
			
			#region Properties for push

	        /// <summary>
	        /// Each enumerable property below throws unless a derived class overrides it. The
	        /// queryable properties further down wrap these, so overriding the enumerable one is
	        /// enough to make its queryable counterpart work.
	        /// </summary>
	        public virtual IEnumerable<IWarenLager> WareHouses => throw new NotImplementedException();
	        /// <summary>
	        /// Outbound movements in general; the property below narrows them to those coming from
	        /// a delivery.
	        /// </summary>
	        public virtual IEnumerable<IWarenLagerAusgang> WarenLagerAusgaenge => throw new NotImplementedException();

	        /// <summary>
	        /// Outbound movements from deliveries; wrapped by WereStorageOutboundsFromDeliveries.
	        /// </summary>
	        public virtual IEnumerable<IWarenLagerAusgang> WarenLagerAusgaengeFromLieferung => throw new NotImplementedException();

	        /// <summary>
	        /// Inbound movements in general; the next two properties narrow them by source.
	        /// </summary>
	        public virtual IEnumerable<IWarenLagerEingang> WarenLagerEingaenge => throw new NotImplementedException();

	        /// <summary>
	        /// Inbound movements from credit notes; wrapped by WereStorageInboundsFromCreditNote.
	        /// </summary>
	        public virtual IEnumerable<IWarenLagerEingang> WarenLagerEingaengeFromGutschrift => throw new NotImplementedException();

	        /// <summary>
	        /// Inbound movements from supplier orders; wrapped by
	        /// WereStorageInboundsFromSupplierOrder.
	        /// </summary>
	        public virtual IEnumerable<IWarenLagerEingang> WarenLagerEingaengeFromLieferantenBestellungen => throw new NotImplementedException();

	        /// <summary>
	        /// Warehouse places; wrapped by WereStoragePlaces.
	        /// </summary>
	        public virtual IEnumerable<IWarenLagerPlatz> WarenLagerPlaetze => throw new NotImplementedException();
	        /// <summary>
	        /// AsQueryable on an in-memory sequence gives LINQ-to-objects semantics, so filters on
	        /// these wrappers run in memory and are not translated to SQL. Only an IQueryable
	        /// returned by an override would be translated.
	        /// </summary>
	        public virtual IQueryable<IWarenLager> WereStorages => WareHouses.AsQueryable();
	        /// <summary>
	        /// Wraps WarenLagerAusgaenge, so it throws for as long as that property does.
	        /// </summary>
	        public virtual IQueryable<IWarenLagerAusgang> WereStorageOutbounds => WarenLagerAusgaenge.AsQueryable();

	        /// <summary>
	        /// Wraps WarenLagerAusgaengeFromLieferung in the same way.
	        /// </summary>
	        public virtual IQueryable<IWarenLagerAusgang> WereStorageOutboundsFromDeliveries => WarenLagerAusgaengeFromLieferung.AsQueryable();

	        /// <summary>
	        /// Wraps WarenLagerEingaenge.
	        /// </summary>
	        public virtual IQueryable<IWarenLagerEingang> WereStorageInbounds => WarenLagerEingaenge.AsQueryable();

	        /// <summary>
	        /// Wraps WarenLagerEingaengeFromGutschrift.
	        /// </summary>
	        public virtual IQueryable<IWarenLagerEingang> WereStorageInboundsFromCreditNote => WarenLagerEingaengeFromGutschrift.AsQueryable();

	        /// <summary>
	        /// Wraps WarenLagerEingaengeFromLieferantenBestellungen.
	        /// </summary>
	        public virtual IQueryable<IWarenLagerEingang> WereStorageInboundsFromSupplierOrder => WarenLagerEingaengeFromLieferantenBestellungen.AsQueryable();

	        /// <summary>
	        /// Wraps WarenLagerPlaetze.
	        /// </summary>
	        public virtual IQueryable<IWarenLagerPlatz> WereStoragePlaces => WarenLagerPlaetze.AsQueryable();
	        /// <summary>
	        /// Unlike the wrappers above, the area queryables have no enumerable source and throw
	        /// directly.
	        /// </summary>
	        public virtual IQueryable<IWarehouseArea> WereStorageAreas => throw new NotImplementedException();
	        public virtual IQueryable<IWarehouseAreaPlace> WereStorageAreaPlaces => throw new NotImplementedException();

			#endregion

	        /// <summary>
	        /// Books stock in by id through BookStockInAsync with the fixed As value 10, the same
	        /// value every inbound convenience method here uses. Being async void, it returns to
	        /// the caller at the first await, so completion and exceptions are not observable
	        /// through a returned task.
	        /// </summary>
	        public virtual async void AddStock(int articleId, int targetStockAreaPlaceId, decimal amount = 1, string comment = "")
	        {
		        CheckDisposed();
		        
		        // The builder order (user, place, comment, quantity, As, product) only matters for
		        // the builder's types; the same values appear in the other inbound overloads in a
		        // different order.
		        await BookStockInAsync(x => x.ByUser(_loginManager.LogtinUser.BenutzerId).OnPlace(targetStockAreaPlaceId)
					.WithComment(comment).WithQuantity(amount).As(10).ForProduct(articleId)).ConfigureAwait(false);
	        }

	        /// <summary>
	        /// Object overload of AddStock that unwraps ArtikelId and WarenLagerPlatzId. There is
	        /// no null check, so a null argument fails inside the lambda while BookStockInAsync
	        /// runs.
	        /// </summary>
	        public virtual async void AddStock(IArtikel article, IWarenLagerPlatz targetStockAreaPlace, decimal amount = 1, string comment = "")
	        {
		        CheckDisposed();
		        
		        await BookStockInAsync(x => x.ByUser(_loginManager.LogtinUser.BenutzerId).OnPlace(targetStockAreaPlace.WarenLagerPlatzId)
					.WithComment(comment).WithQuantity(amount).As(10).ForProduct(article.ArtikelId)).ConfigureAwait(false);
	        }

	        /// <summary>
	        /// The supplier-order receipt overloads throw here and give IStockReceipt only through
	        /// an override.
	        /// </summary>
	        public virtual IStockReceipt BeginStockReceipt(ILieferantenBestellung supplierOrder, IWarenLagerPlatz targetStockAreaPlace = null, string deliveryOrderNumber = "", string comment = "")
	        {
		        throw new NotImplementedException();
	        }

	        public virtual IStockReceipt BeginStockReceipt(int supplierOrderId, int? targetStockAreaPlaceId = null, string deliveryOrderNumber = "", string comment = "")
	        {
		        throw new NotImplementedException();
	        }

	        /// <summary>
	        /// Central inbound entry point. The configuration is null-checked before CheckDisposed,
	        /// so a null lambda reports ArgumentNullException even on a disposed instance.
	        /// </summary>
	        public async Task BookStockInAsync(Func<IStockInSettingsBuilder, IFluentBuilder<IStockInSettings>> configuration, CancellationToken cancellationToken = default)
	        {
		        if (configuration == null)
		        {
			        throw new ArgumentNullException(nameof(configuration));
		        }

		        CheckDisposed();

		        // StockInSettingsBuilder.Create gives a new builder per call, so no builder state
		        // is shared between bookings. The lambda returns the fluent builder and BuildAsync
		        // turns it into IStockInSettings.
		        var settings = await configuration(StockInSettingsBuilder.Create()).BuildAsync().ConfigureAwait(false);

		        // The actual booking is delegated to the protected hook, which throws unless a
		        // derived class overrides it. The cancellation token reaches only this step; the
		        // build step above gets none.
		        await BookStockInInternalAsync(settings, cancellationToken).ConfigureAwait(false);
	        }

			/// <summary>
			/// Obsolete with the error flag set, so any call site is a compile error.
			/// EditorBrowsable Advanced hides it from the default completion list. Both attributes
			/// appear on every legacy overload below.
			/// </summary>
			[Obsolete("Will be removed in version 3.0.0.", true)]
			[EditorBrowsable(EditorBrowsableState.Advanced)]
			public virtual async void BookStockOut(int articleId, int targetStockAreaPlaceId, decimal amount = 1, string comment = "")
			{
				CheckDisposed();
			
				// Forwards to the legacy id-based BookStockOutAsync, which fixes the As value to
				// 20.
				await BookStockOutAsync(articleId, targetStockAreaPlaceId, amount, comment).ConfigureAwait(false);
			}

			[Obsolete("Will be removed in version 3.0.0.", true)]
			[EditorBrowsable(EditorBrowsableState.Advanced)]
	        public virtual async void BookStockOut(IArtikel article, IWarenLagerPlatz targetStockAreaPlace, decimal amount = 1, string comment = "")
	        {
		        CheckDisposed();

		        // Unwraps the ids without a null check, unlike the StockReceipt and StockStorage
		        // object overloads.
		        await BookStockOutAsync(article.ArtikelId, targetStockAreaPlace.WarenLagerPlatzId, amount, comment).ConfigureAwait(false);
	        }

	        /// <summary>
	        /// Outbound twin of BookStockInAsync, with the same order: null check, disposal check,
	        /// new builder, BuildAsync, then the protected hook.
	        /// </summary>
	        public async Task BookStockOutAsync(Func<IStockOutSettingsBuilder, IFluentBuilder<IStockOutSettings>> configuration, CancellationToken cancellationToken = default)
	        {
				 if (configuration == null)
				{
					throw new ArgumentNullException(nameof(configuration));
				}

				CheckDisposed();

				// A fresh StockOutSettingsBuilder per call keeps each booking independent.
				var settings = await configuration(StockOutSettingsBuilder.Create()).BuildAsync().ConfigureAwait(false);

				// BookStockOutInternalAsync throws unless a derived class overrides it.
				await BookStockOutInternalAsync(settings, cancellationToken).ConfigureAwait(false);
			}

	        /// <summary>
	        /// Transfer twin of the in and out entry points. The lambda configures source and
	        /// target places instead of a single place.
	        /// </summary>
	        public async Task BookStockTransferAsync(Func<IStockTransferSettingsBuilder, IFluentBuilder<IStockTransferSettings>> configuration, CancellationToken cancellationToken = default)
	        {
		        if (configuration == null)
		        {
			        throw new ArgumentNullException(nameof(configuration));
		        }

		        CheckDisposed();

		        // A fresh StockTransferSettingsBuilder per call, built before anything reaches the
		        // hook.
		        var settings = await configuration(StockTransferSettingsBuilder.Create()).BuildAsync().ConfigureAwait(false);

		        // BookStockTransferInternalAsync is the override point for transfers.
		        await BookStockTransferInternalAsync(settings, cancellationToken).ConfigureAwait(false);
	        }


			public virtual IWarehouseActionListener CreateWarehouseActionListener(bool useBroker = true)
	        {
		        throw new NotImplementedException();
	        }

	        
	        

			public virtual IEnumerable<ILieferantenBestellung> FindSupplierOrderByArticle(int articleId)
			{
				throw new NotImplementedException();
			}
			
			public virtual IEnumerable<ILieferantenBestellung> FindSupplierOrderByArticle(IArtikel article)
			{
			    throw new NotImplementedException();
			}
			
			public virtual IEnumerable<ILieferantenBestellung> FindSupplierOrderByArticle(string articleIdentifier)
			{
			    throw new NotImplementedException();
			}

	        public virtual IEnumerable<IArtikel> FindWareHouseArticle(string identity)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual IEnumerable<KeyValuePair<IArtikel, decimal>> FindWareHouseArticleByBundle(string identity)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual IEnumerable<IWarenLagerPlatz> GetWareHousePlaces(int wareHouseId)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual IEnumerable<IWarenLagerPlatz> GetWareHousePlaces(int wareHouseId, int wareHousePlaceTypeId)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual IEnumerable<IWarenLagerPlatz> GetWareHousePlaces(IWarenLager wareHouse)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual IEnumerable<IWarenLagerPlatz> GetWareHousePlaces(IWarenLager wareHouse, NWarehousePlaceType wareHousePlaceTypeId)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual IEnumerable<IWarenLagerPlatz> GetWareHousePlacesByArticle(int wareHouseId, int articleId)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual IEnumerable<IWarenLagerPlatz> GetWareHousePlacesByArticle(IWarenLager wareHouseId, IArtikel article)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual Task SetWarehouseProductCommentAsync(int productId, int stockAreaPlaceId, string comment1, string comment2, CancellationToken cancellationToken = default)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual IQueryable<IWarehouseArea> GetWereStorageAreas(int warehouseId, NWarehouseAreaType? areaType = null)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual IQueryable<IWarenLagerPlatz> GetWereStoragePlacesInArea(int warehouseAreaId)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual Task<IReadOnlyCollection<IWarehouseArea>> GetWereStorageAreasAsync(int warehouseId, NWarehouseAreaType? areaType = null, CancellationToken cancellationToken = default)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual Task<IReadOnlyCollection<IWarenLagerPlatz>> GetWereStoragePlacesInAreaAsync(int warehouseAreaId, CancellationToken cancellationToken = default)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual Task AddOrUpdateWereStorageAreaAsync(IWarehouseArea area, CancellationToken cancellationToken = default)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual Task RemoveWereStorageAreaAsync(int areaId, CancellationToken cancellationToken = default)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual Task LinkPlacesToAreaAsync(int areaId, CancellationToken cancellationToken = default, params int[] placeIds)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual Task UnlinkPlacesFromAreaAsync(int areaId, CancellationToken cancellationToken = default, params int[] placeIds)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual async Task<int> CreatePickListAsync(int warehouseId, int userId, int? pickListTemplateId = null, int? orderId = null,
		        CancellationToken cancellationToken = default)
	        {
#pragma warning disable S1755
		        throw new NotImplementedException();
#pragma warning restore S1755
	        }

	        public virtual async Task<int> CreatePickListTemplateAsync(Action<IPickListBuilderStart> pickListBuilderAction, CancellationToken cancellationToken = default)
	        {
#pragma warning disable S1755
		        throw new NotImplementedException();
#pragma warning restore S1755
	        }

	        public virtual async Task<int> UpdatePickListTemplateAsync(int pickListTemplateId, Action<IPickListBuilder> pickListBuilderAction, CancellationToken cancellationToken = default)
	        {
		        throw new NotImplementedException();
	        }

	        /// <summary>
	        /// Get-only auto-property with no initializer here, so it reads null unless a derived
	        /// class overrides it. The same holds for the pick-list queryables further down.
	        /// </summary>
	        public virtual IQueryable<Torlenex.JTLWawi.Modell.V100000.Warehouse.IPicklistTemplate100000> PickListTemplates { get; }

	        public virtual IQueryable<Torlenex.JTLWawi.Modell.V100000.Warehouse.IPicklistTemplate100000> GetPickListTemplates(int pickListTemplateId)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual async Task<string> DeliverPickListAsync(int pickListId, int orderId, Action<IDeliverPickListBuilder> deliverPickListBuilderAction, CancellationToken cancellationToken = default)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual async Task<IReadOnlyCollection<IMobilePickPosition>> FetchPickPositionsAsync(int pickListId, CancellationToken cancellationToken = default)
	        {
		        throw new NotImplementedException();
	        }

	        public virtual async Task<IReadOnlyDictionary<DateTime, decimal>> FetchAvailableBestBeforeDatesAsync(int warehousePlaceId, int productId, CancellationToken cancellationToken = default(CancellationToken))
	        {
		        throw new NotImplementedException();
	        }

	        public virtual async Task<IReadOnlyDictionary<Tuple<string, DateTime>, decimal>> FetchAvailableBestBeforeDatesWithLotsAsync(int warehousePlaceId, int productId, CancellationToken cancellationToken = default(CancellationToken))
	        {
		        throw new NotImplementedException();
	        }

	        public virtual async Task<IReadOnlyDictionary<string, decimal>> FetchAvailableLotsAsync(int warehousePlaceId, int productId, CancellationToken cancellationToken = default(CancellationToken))
	        {
		        throw new NotImplementedException();
	        }

	        public virtual async Task<IReadOnlyCollection<string>> FetchAvailableSerialNumbersAsync(int warehousePlaceId, int productId, CancellationToken cancellationToken = new CancellationToken())
	        {
		        throw new NotImplementedException();
	        }

	        public virtual async Task SetPickListPositionStateAsync(int pickListPosId, int userId, NPickListPosState state, CancellationToken cancellationToken = new CancellationToken())
	        {
		        throw new NotImplementedException();
	        }

	        public virtual async Task RemovePicklistAsync(int pickListId, CancellationToken cancellationToken = default)
	        {
		        throw new NotImplementedException();
	        }

	        /// <summary>
	        /// Like PickListTemplates, this and the next three properties have no backing value in
	        /// this class.
	        /// </summary>
	        public virtual IQueryable<IPickList> PickLists { get; }

	        public virtual IQueryable<IPickListState> PickListStates { get; }

	        public virtual IQueryable<IPickListPosition> PickListPositions { get; }

	        public virtual IQueryable<IPickListPositionState> PickListPositionStates { get; }

	        /// <summary>
	        /// Legacy receipt by id; isArticle picks product versus bundle in StockReceiptAsync.
	        /// </summary>
	        [Obsolete("Will be removed in version 3.0.0.", true)]
			[EditorBrowsable(EditorBrowsableState.Advanced)]
	        public virtual async void StockReceipt(int articleOrBundleId, int targetStockAreaPlaceId, bool isArticle = true, decimal amount = 1, string deliveryOrderNumber = "", string comment = "")
	        {
		        // The disposal check runs here and again inside StockReceiptAsync and
		        // BookStockInAsync. Repeating it is harmless because each check only throws.
		        CheckDisposed();

		        await StockReceiptAsync(articleOrBundleId, targetStockAreaPlaceId, isArticle, amount, deliveryOrderNumber, comment).ConfigureAwait(false);
	        }
			
			[Obsolete("Will be removed in version 3.0.0.", true)]
			[EditorBrowsable(EditorBrowsableState.Advanced)]
	        public virtual async void StockReceipt(IArtikel article, IWarenLagerPlatz targetStockAreaPlace, decimal amount = 1, string deliveryOrderNumber = "", string comment = "")
	        {
		        // Argument checks come before CheckDisposed, so null arguments are reported even
		        // on a disposed instance.
		        if (article == null)
		        {
			        throw new ArgumentNullException(nameof(article));
		        }

		        if (targetStockAreaPlace == null)
		        {
			        throw new ArgumentNullException(nameof(targetStockAreaPlace));
		        }
		        
		        CheckDisposed();

				// An article is always booked with isArticle true, so StockReceiptAsync takes the
				// ForProduct branch.
				await StockReceiptAsync(article.ArtikelId, targetStockAreaPlace.WarenLagerPlatzId, true, amount, deliveryOrderNumber, comment).ConfigureAwait(false);
	        }
			
			[Obsolete("Will be removed in version 3.0.0.", true)]
			[EditorBrowsable(EditorBrowsableState.Advanced)]
	        public virtual async void StockReceipt(IBundle bundle, IWarenLagerPlatz targetStockAreaPlace, decimal amount = 1, string deliveryOrderNumber = "", string comment = "")
	        {
		        // Same null-check order as the article overload.
		        if (bundle == null)
		        {
			        throw new ArgumentNullException(nameof(bundle));
		        }

		        if (targetStockAreaPlace == null)
		        {
			        throw new ArgumentNullException(nameof(targetStockAreaPlace));
		        } 
		        
		        CheckDisposed();
				// Passes GebindeId with isArticle false, so StockReceiptAsync calls ForBundle
				// instead of ForProduct.
				await StockReceiptAsync(bundle.GebindeId, targetStockAreaPlace.WarenLagerPlatzId, false, amount, deliveryOrderNumber, comment).ConfigureAwait(false);
	        }

			/// <summary>
			/// Legacy inbound booking equivalent to AddStock by id. The builder calls are ordered
			/// differently but set the same values, including As(10).
			/// </summary>
			[Obsolete("Will be removed in version 3.0.0.", true)]
			[EditorBrowsable(EditorBrowsableState.Advanced)]
			public virtual async void StockStorage(int articleId, int targetStockAreaPlaceId, decimal amount = 1, string comment = "")
			{
				CheckDisposed();
			
				// No delivery slip number is set here, unlike StockReceiptAsync.
				await BookStockInAsync(x => x.ByUser(_loginManager.LogtinUser.BenutzerId).ForProduct(articleId).OnPlace(targetStockAreaPlaceId).WithComment(comment).WithQuantity(amount).As(10)).ConfigureAwait(false);
			}

			/// <summary>
			/// The object overload null-checks both arguments before the disposal check.
			/// </summary>
			[Obsolete("Will be removed in version 3.0.0.", true)]
			[EditorBrowsable(EditorBrowsableState.Advanced)]
			public virtual async void StockStorage(IArtikel article, IWarenLagerPlatz targetWarehousePlace, decimal amount = 1, string comment = "")
			{
				if (article == null)
				{
					throw new ArgumentNullException(nameof(article));
				}

				if (targetWarehousePlace == null)
				{
					throw new ArgumentNullException(nameof(targetWarehousePlace));
				}
				
				CheckDisposed();
				
				// Passes the article and place objects straight to the ForProduct and OnPlace
				// overloads that take them, rather than unwrapping ids as AddStock does.
				await BookStockInAsync(x => x.ByUser(_loginManager.LogtinUser.BenutzerId).ForProduct(article).OnPlace(targetWarehousePlace).WithComment(comment).WithQuantity(amount).As(10)).ConfigureAwait(false);
			}

			[Obsolete("Will be removed in version 3.0.0.", true)]
			[EditorBrowsable(EditorBrowsableState.Advanced)]
			public virtual async void StockTransfer(int articleId, int startStockAreaPlaceId, int targetStockAreaPlaceId, decimal amount = 1, string comment = "")
			{
				// Legacy product transfer by id. It forwards to the five-argument
				// StockTransferAsync, which sets product and quantity.
				CheckDisposed();

				// Overload resolution picks StockTransferAsync(int, int, int, decimal, string)
				// because three ints are passed.
				await StockTransferAsync(articleId, startStockAreaPlaceId, targetStockAreaPlaceId, amount, comment).ConfigureAwait(false);
			}

			[Obsolete("Will be removed in version 3.0.0.", true)]
			[EditorBrowsable(EditorBrowsableState.Advanced)]
			public virtual async void StockTransfer(IArtikel article, IWarenLagerPlatz startStockAreaPlace, IWarenLagerPlatz targetStockAreaPlace, decimal amount = 1, string comment = "")
			{
				// All three arguments are null-checked before CheckDisposed.
				if (article == null)
				{
					throw new ArgumentNullException(nameof(article));
				}

				if (startStockAreaPlace == null)
				{
					throw new ArgumentNullException(nameof(startStockAreaPlace));
				}

				if (targetStockAreaPlace == null)
				{
					throw new ArgumentNullException(nameof(targetStockAreaPlace));
				}
				
				CheckDisposed();

				// Ids are unwrapped only after all the null checks have passed.
				await StockTransferAsync(article.ArtikelId, startStockAreaPlace.WarenLagerPlatzId, targetStockAreaPlace.WarenLagerPlatzId, amount, comment).ConfigureAwait(false);
			}
			
			[Obsolete("Will be removed in version 3.0.0.", true)]
			[EditorBrowsable(EditorBrowsableState.Advanced)]
			public virtual async void StockTransfer(int startStockAreaPlaceId, int targetStockAreaPlaceId, decimal amount = 1, string comment = "")
			{
				// Legacy place-to-place transfer with no product.
				CheckDisposed();

				// Calls the three-argument StockTransferAsync, whose builder sets no product or
				// quantity, so the amount given here is not passed on.
				await StockTransferAsync(startStockAreaPlaceId, targetStockAreaPlaceId, comment).ConfigureAwait(false);
			}

			[Obsolete("Will be removed in version 3.0.0.", true)]
			[EditorBrowsable(EditorBrowsableState.Advanced)]
			public virtual async void StockTransfer(IWarenLagerPlatz startWarehousePlace, IWarenLagerPlatz targetWarehousePlace, decimal amount = 1, string comment = "")
			{
				// No null checks here; a null place throws NullReferenceException when its id is
				// read.
				CheckDisposed();

				await StockTransferAsync(startWarehousePlace.WarenLagerPlatzId, targetWarehousePlace.WarenLagerPlatzId, comment).ConfigureAwait(false);
			}
		    /// <summary>
		    /// Override point for inbound bookings. It receives already-built settings from
		    /// BookStockInAsync together with the caller's token.
		    /// </summary>
		    protected virtual Task BookStockInInternalAsync(IStockInSettings configuration, CancellationToken cancellationToken)
		    {
			    throw new NotImplementedException();
		    }

		    /// <summary>
		    /// Override point for outbound bookings, called only from BookStockOutAsync.
		    /// </summary>
		    protected virtual Task BookStockOutInternalAsync(IStockOutSettings configuration, CancellationToken cancellationToken)
		    {
			    throw new NotImplementedException();
		    }

		    /// <summary>
		    /// Override point for transfers, called only from BookStockTransferAsync.
		    /// </summary>
		    protected virtual Task BookStockTransferInternalAsync(IStockTransferSettings configuration, CancellationToken cancellationToken)
		    {
			    throw new NotImplementedException();
		    }

		    /// <summary>
		    /// This overload takes IWarenLagerPlatzTyp and the one above takes NWarehousePlaceType.
		    /// The using aliases at the top tie both names to the Modell.Warehouse namespace so the
		    /// two signatures resolve unambiguously.
		    /// </summary>
		    public virtual IEnumerable<IWarenLagerPlatz> GetWareHousePlaces(IWarenLager wareHouse, IWarenLagerPlatzTyp wareHousePlaceTypeId)
		    {
			    throw new NotImplementedException();
		    }

		    public virtual Task<int> CreateStretchStockIfNeededAsync(int sourceWarehouseId, int targetWarehouseId)
		    {
			    throw new NotImplementedException();
		    }

		    public virtual IReadOnlyCollection<IWarehouseConfiguration> GetAvailableWarehouseConfigurations(bool isWmsWarehouse = true)
		    {
			    throw new NotImplementedException();
		    }

		    public virtual Task<IReadOnlyCollection<IWarehouseConfigurationSetting>> GetWarehouseConfigurationAsync(int warehouseId)
		    {
			    throw new NotImplementedException();
		    }

		    public virtual Task SetWarehouseConfigurationAsync(int warehouseId, IWarehouseConfigurationSetting[] settings)
		    {
			    throw new NotImplementedException();
		    }

		    /// <summary>
		    /// TWarehouseType is constrained to IWarehouseManager, so callers choose the concrete
		    /// manager type they get back.
		    /// </summary>
		    public virtual Task<TWarehouseType> CreateWarehouseAsync<TWarehouseType>(string name, string key, int companyId) where TWarehouseType : IWarehouseManager
		    {
			    throw new NotImplementedException();
		    }

		    public virtual Task<TWarehouseType> GetWarehouseManagerAsync<TWarehouseType>(int warehouseId) where TWarehouseType : IWarehouseManager
		    {
			    throw new NotImplementedException();
		    }

		    public virtual Task<IReadOnlyCollection<IWarenLagerPlatz>> GetWareHousePlacesAsync(int wareHouseId)
		    {
			    throw new NotImplementedException();
		    }

		    public virtual Task<IReadOnlyCollection<IWarenLagerPlatz>> GetWareHousePlacesAsync(int wareHouseId, int wareHousePlaceTypeId)
		    {
			    throw new NotImplementedException();
		    }

		    public virtual Task<IReadOnlyCollection<IWarenLagerPlatz>> GetWareHousePlacesByArticleAsync(int wareHouseId, int articleId)
		    {
			    throw new NotImplementedException();
		    }

			/// <summary>
			/// Builds the inbound settings in steps, reassigning stockIn because each fluent call
			/// returns the builder to continue with.
			/// </summary>
			[Obsolete("Will be removed in version 3.0.0.", true)]
			[EditorBrowsable(EditorBrowsableState.Advanced)]
			public virtual async Task StockReceiptAsync(int articleOrBundleId, int targetStockAreaPlaceId, bool isArticle = true, decimal amount = 1, string deliveryOrderNumber = "", string comment = "")
			{
				CheckDisposed();
			
				// The lambda runs inside BookStockInAsync, so the user id and the
				// product-or-bundle choice are evaluated at that point.
				await BookStockInAsync(x =>
				{
					// The common part (user, place, comment, quantity, As(10)) is set before
					// branching, so product and bundle receipts differ only in the next step.
					var stockIn = x.ByUser(_loginManager.LogtinUser.BenutzerId).OnPlace(targetStockAreaPlaceId).WithComment(comment).WithQuantity(amount).As(10);

					// isArticle true selects ForProduct with the id; false treats the same id as a
					// bundle id.
					if (isArticle)
					{
						stockIn = stockIn.ForProduct(articleOrBundleId);
					} 
					else
					{
						stockIn = stockIn.ForBundle(articleOrBundleId);
					}

					// The delivery slip is only set for text that is not blank: with "" or "   "
					// the builder never gets WithDeliverySlipNumber, while "LS-1" is passed
					// through.
					if (!string.IsNullOrWhiteSpace(deliveryOrderNumber))
					{
						stockIn = stockIn.WithDeliverySlipNumber(deliveryOrderNumber);
					}

					return stockIn;
				}).ConfigureAwait(false);
			}

			/// <summary>
			/// Legacy outbound booking. It is the only convenience method that uses As(20); every
			/// inbound one uses As(10).
			/// </summary>
			[Obsolete("Will be removed in version 3.0.0.", true)]
			[EditorBrowsable(EditorBrowsableState.Advanced)]
			public virtual async Task BookStockOutAsync(int articleId, int targetWarehousePlaceId, decimal amount = 1, string comment = "")
	        {
		        CheckDisposed();

		        // Calls the Func-based BookStockOutAsync. Overload resolution separates the two
		        // because the argument here is a lambda, not an int.
		        await BookStockOutAsync(x => x.ByUser(_loginManager.LogtinUser.BenutzerId)
					.OnPlace(targetWarehousePlaceId)
					.WithComment(comment)
					.WithQuantity(amount)
					.As(20)
					.ForProduct(articleId)).ConfigureAwait(false);
	        }

			/// <summary>
			/// Task-returning version of AddStock by id, with identical builder settings, so
			/// callers can await it and observe its exceptions.
			/// </summary>
			[Obsolete("Will be removed in version 3.0.0.", true)]
			[EditorBrowsable(EditorBrowsableState.Advanced)]
	        public virtual async Task AddStockAsync(int articleId, int targetWarehousePlaceId, decimal amount = 1, string comment = "")
	        {
		        CheckDisposed();

		        await BookStockInAsync(x => x.ByUser(_loginManager.LogtinUser.BenutzerId).OnPlace(targetWarehousePlaceId)
					.WithComment(comment).WithQuantity(amount).As(10).ForProduct(articleId)).ConfigureAwait(false);
	        }

			/// <summary>
			/// Place-to-place transfer that sets only user, places and comment. Any product or
			/// quantity is left to the builder's defaults.
			/// </summary>
			[Obsolete("Will be removed in version 3.0.0.", true)]
					[EditorBrowsable(EditorBrowsableState.Advanced)]
			public virtual async Task StockTransferAsync(int startWarehousePlaceId, int targetWarehousePlaceId, string comment = "")
			{
				CheckDisposed();

				// The transfer builder uses FromPlace and ToPlace in place of the single OnPlace
				// used by in and out bookings.
				await BookStockTransferAsync(x => x.ByUser(_loginManager.LogtinUser.BenutzerId)
					.FromPlace(startWarehousePlaceId)
					.ToPlace(targetWarehousePlaceId)
					.WithComment(comment)).ConfigureAwait(false);
			}

			/// <summary>
			/// Product transfer that adds ForProduct and WithQuantity to the place-to-place
			/// settings.
			/// </summary>
			[Obsolete("Will be removed in version 3.0.0.", true)]
			[EditorBrowsable(EditorBrowsableState.Advanced)]
			public virtual async Task StockTransferAsync(int articleId, int startWarehousePlaceId, int targetWarehousePlaceId, decimal amount = 1, string comment = "")
			{
				CheckDisposed();

				// The quantity defaults to 1 when the caller omits amount, as in the other
				// convenience overloads.
				await BookStockTransferAsync(x => x.ByUser(_loginManager.LogtinUser.BenutzerId)
					.ForProduct(articleId)
					.FromPlace(startWarehousePlaceId)
					.ToPlace(targetWarehousePlaceId)
					.WithComment(comment)
					.WithQuantity(amount)).ConfigureAwait(false);
			}
    }
}
