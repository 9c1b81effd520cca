namespace Torlenex.JTLWawi.JtlWawi1_0 {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Globalization;
    using System.Linq;
    using System.Threading.Tasks;

    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.Warehouse;

    internal partial class WarehouseManagementService : Torlenex.JTLWawi.BaseServices.EfBaseWareHouseManagementService<Storage.JtlWawiDbContext, WarehouseManagementService>, IWareHouseManagementService {
        /// <summary>
        /// Bestimmt den WarenLagerPlatzTypId, welcher, der Lagerplatz für die Artikel ist,
        /// welche ein Lager durchqueren, aber nicht auf ein Lagerlücke gelegt werden können.
        /// </summary>
        private const int DummyWarehousePlaceType = 10;


        #region Constructors

        public WarehouseManagementService(IDbConnection conn) : base(conn) {
        }

        public WarehouseManagementService(DbContext conn) : base(conn as Storage.JtlWawiDbContext) {
        }

        public WarehouseManagementService(string connString) : base(connString) {
        }
        #endregion

        /// <summary>
        /// Liefert alle Lager.
        /// </summary>
        public override IEnumerable<IWarenLager> WareHouses => Context.Warehouses;
        /// <summary>
        /// Liefert alle Lager.
        /// </summary>
        public override IQueryable<IWarenLager> WereStorages => Context.Warehouses;
        /// <summary>
        /// Liefert alle WarehouseOutgoings.
        /// </summary>
        public override IEnumerable<IWarenLagerAusgang> WarenLagerAusgaenge => Context.WarehouseOutgoings;
        /// <summary>
        /// Liefert alle WarehouseOutgoings.
        /// </summary>
        public override IQueryable<IWarenLagerAusgang> WereStorageOutbounds => Context.WarehouseOutgoings;

        /// <summary>
        /// Alle null und 0 sollten gefiltert sein
        /// </summary>
        public override IEnumerable<IWarenLagerAusgang> WarenLagerAusgaengeFromLieferung {
            get {
                this.CheckDisposed();
                // Filters in the query, so only outgoings tied to a delivery note position with an
                // id of 1 or more are returned; both null and 0 count as no link. The IQueryable
                // twin below uses the same predicate, and the two must be changed together.
                return this.Context.WarehouseOutgoings.Where(t => t.LieferscheinPosId.HasValue && (t.LieferscheinPosId.Value > 0));
            }
        }

        /// <summary>
        /// Alle null und 0 sollten gefiltert sein
        /// </summary>
        public override IQueryable<IWarenLagerAusgang> WereStorageOutboundsFromDeliveries {
            get {
                this.CheckDisposed();
                return this.Context.WarehouseOutgoings.Where(t => t.LieferscheinPosId.HasValue && (t.LieferscheinPosId.Value > 0));
            }
        }

            /// <summary>
            /// Liefert alle WarenLagerEingaenge.
            /// </summary>
            public override IEnumerable<IWarenLagerEingang> WarenLagerEingaenge => Context.WarehouseIncommings;
        /// <summary>
        /// Liefert alle WareHouseInbounds.
        /// </summary>
        public override IQueryable<IWarenLagerEingang> WereStorageInbounds => Context.WarehouseIncommings;

        /// <summary>
        /// Alle null und 0 sollten gefiltert sein
        /// </summary>
        public override IEnumerable<IWarenLagerEingang> WarenLagerEingaengeFromLieferantenBestellungen {
            get {
                this.CheckDisposed();
                // Same rule for incomings: only positions linked to a supplier order position id
                // greater than 0.
                return this.Context.WarehouseIncommings.Where(t => t.LieferantenBestellungPosId.HasValue && (t.LieferantenBestellungPosId.Value > 0));
            }
        }

        /// <summary>
        /// Alle null und 0 sollten gefiltert sein
        /// </summary>
        public override IQueryable<IWarenLagerEingang> WereStorageInboundsFromSupplierOrder {
            get {
                this.CheckDisposed();
                return this.Context.WarehouseIncommings.Where(t => t.LieferantenBestellungPosId.HasValue && (t.LieferantenBestellungPosId.Value > 0));
            }
        }

        /// <summary>
        /// Alle null und 0 sollten gefiltert sein
        /// </summary>
        public override IEnumerable<IWarenLagerEingang> WarenLagerEingaengeFromGutschrift {
            get {
                this.CheckDisposed();
                // Same rule for credit note position links.
                return this.Context.WarehouseIncommings.Where(t => t.GutschriftPosId.HasValue && (t.GutschriftPosId.Value > 0));
            }
        }

        /// <summary>
        /// Alle null und 0 sollten gefiltert sein
        /// </summary>
        public override IQueryable<IWarenLagerEingang> WereStorageInboundsFromCreditNote {
            get {
                this.CheckDisposed();
                return this.Context.WarehouseIncommings.Where(t => t.GutschriftPosId.HasValue && (t.GutschriftPosId.Value > 0));
            }
        }

        /// <summary>
        /// Liefert alle WarenLagerPlaetze.
        /// </summary>
        public override IEnumerable<IWarenLagerPlatz> WarenLagerPlaetze => this.Context.StoragePlaces.Where(x => x.WarenLagerPlatzTypId != DummyWarehousePlaceType);

      /// <summary>
      /// Liefert alle StoragePlaces
      /// </summary>
      public override IQueryable<IWarenLagerPlatz> WereStoragePlaces => Context.StoragePlaces.Where(x => x.WarenLagerPlatzTypId != DummyWarehousePlaceType);

        #region Public methods

        /// <summary>
        /// Creates a new wawi warehouse instance.
        /// </summary>
        /// <typeparam name="TWarehouseType">The warehouse type.</typeparam>
        /// <param name="name">The warehouse name.</param>
        /// <param name="key">The warehouse key.</param>
        /// <param name="companyId">The company id.</param>
        /// <returns>Returns a new WMSWarehouse instance.</returns>
        public override async Task<TWarehouseType> CreateWarehouseAsync<TWarehouseType>(string name, string key, int companyId) {
            // Always takes the first available configuration; First throws if none are available.
            var configuration = this.GetAvailableWarehouseConfigurations().First();

            // A null result means TWarehouseType has no registered manager type, which is reported
            // as KeyNotFoundException before anything is created.
            var managerType = WarehouseExtensions.GetType<TWarehouseType>();
            if (managerType == null)
                throw new KeyNotFoundException(string.Format("Warehouse type '{0}' could not be found.", typeof(TWarehouseType)));

            // The "is" test yields null instead of throwing when the created object is not a
            // TWarehouseType.
            return await CreateWarehouseAsync(managerType, configuration.Key, name, key, companyId) is TWarehouseType warehouseManager ? warehouseManager : default(TWarehouseType);
        }

        /// <summary>
        /// Creates a new wawi warehouse instance.
        /// </summary>
        /// <typeparam name="TWarehouseType">The warehouse type.</typeparam>
        /// <param name="warehouseId">The warehouse id.</param>
        /// <returns>Returns a new TWarehouseType instance.</returns>
        /// <exception cref="ArgumentNullException">Will be thrown when warehouseId is null.</exception>
        /// <exception cref="InvalidOperationException">Will be thrown when no matching service could be found.</exception>
        public override async Task<TWarehouseType> GetWarehouseManagerAsync<TWarehouseType>(int warehouseId) {
            var warehouse = await this.LoadAssociatedWarehouseAsync(warehouseId);

            // Yields null if the manager returned is not a TWarehouseType.
            return warehouse.GetManager<TWarehouseType>() is TWarehouseType warehouseManager ? warehouseManager : default(TWarehouseType);
        }

        public override async Task<IReadOnlyCollection<IWarenLagerPlatz>> GetWareHousePlacesAsync(int wareHouseId) {
            this.CheckDisposed();

            // Unlike WarenLagerPlaetze, this includes dummy-type places.
            return await Context.StoragePlaces.Where(t => t.WarenLagerId == wareHouseId).ToListAsync();
        }

        public override async Task<IReadOnlyCollection<IWarenLagerPlatz>> GetWareHousePlacesAsync(int wareHouseId, int wareHousePlaceTypeId) {
            this.CheckDisposed();
            return await this.Context.StoragePlaces
                .Where(t => t.WarenLagerId == wareHouseId)
                .Where(t => t.WarenLagerPlatzTypId == wareHousePlaceTypeId)
                .ToListAsync();
        }     

        /// <summary>
        /// Liefert alle WarenLagerPlätze eines Artikels.
        /// </summary>
        /// <param name="wareHouseId">Warenlager Id deren Warenlager Platz zurückgeliefert werden sollen</param>
        /// <param name="articleId">Artikel Id</param>
        /// <returns>Gibt alle IWarenLagerPlätze zurück</returns>
        public override async Task<IReadOnlyCollection<IWarenLagerPlatz>> GetWareHousePlacesByArticleAsync(int wareHouseId, int articleId) {
            this.CheckDisposed();

            // Only assignments whose place belongs to the given warehouse are loaded; an article
            // with none there returns an empty collection.
            var articlePlaceAssignments = await Context.StoragePlaceArticles.Where(x => x.WarenLagerPlatz.WarenLagerId == wareHouseId && x.ArtikelId == articleId).ToListAsync();

            // Several assignments can point at the same place, so ids are de-duplicated before the
            // second query; Contains over the array is translated into an IN list.
            int[] placeIds = articlePlaceAssignments.Select(b => b.WarenLagerPlatzId).Distinct().ToArray();

            return await Context.StoragePlaces.Where(x => placeIds.Contains(x.WarenLagerPlatzId)).ToListAsync();
        }

        /// <summary>
        /// Returns the id of the transit warehouse for the ordered pair (source, target); a pair in
        /// the opposite direction is a different warehouse. An existing match is reused, and only
        /// when none exists are both ends looked up and a new one built. Both ids must exist,
        /// otherwise ArgumentException names the missing parameter.
        /// </summary>
        public override async Task<Int32> CreateStretchStockIfNeededAsync(int sourceWarehouseId, int targetWarehouseId) {
            this.CheckDisposed();
            Entities.Warehouse warehouse = await this.Context.Warehouses.FirstOrDefaultAsync(x => x.ZielLagerId == targetWarehouseId && x.QuellLagerId == sourceWarehouseId);
            if (warehouse == null) {
                // SingleOrDefault throws if more than one warehouse carries this id, and null
                // means it does not exist.
                Entities.Warehouse sWarehouse = await this.Context.Warehouses.SingleOrDefaultAsync(x => x.WarenLagerId == sourceWarehouseId);
                if (sWarehouse == null) {
                    throw new ArgumentException("Warenlager konnte nicht gefunden werden.", nameof(sourceWarehouseId));
                }

                Entities.Warehouse tWarehouse = await this.Context.Warehouses.SingleOrDefaultAsync(x => x.WarenLagerId == targetWarehouseId);
                if (tWarehouse == null) {
                    throw new ArgumentException("Warenlager konnte nicht gefunden werden.", nameof(targetWarehouseId));
                }

                //// erstelle streckenlager
                warehouse = this.Context.Warehouses.Create();
                this.Context.Warehouses.Add(warehouse);
                // The name and description are built with the current culture from both end names,
                // e.g. "Nord - Süd" for warehouses named Nord and Süd.
                warehouse.Name = string.Format(CultureInfo.CurrentCulture, "{0} - {1}", sWarehouse.Name, tWarehouse.Name);
                warehouse.Beschreibung = string.Format(CultureInfo.CurrentCulture, "Streckenlager zwischen den Lagern {0} und {1}", sWarehouse.Name, tWarehouse.Name);
                warehouse.Kuerzel = "Streckenlager";
                warehouse.Land = sWarehouse.Land;
                warehouse.FirmaId = sWarehouse.FirmaId;
                // The transit warehouse gets no owner, no pack station and all five dimensions set
                // to 0; only Land and FirmaId are copied from the source warehouse.
                warehouse.UserId = 0;
                warehouse.PackStationAktiv = false;
                warehouse.Dimension1Laenge = 0;
                warehouse.Dimension1Typ = 0;
                warehouse.Dimension2Laenge = 0;
                warehouse.Dimension2Typ = 0;
                warehouse.Dimension3Laenge = 0;
                warehouse.Dimension3Typ = 0;
                warehouse.Dimension4Laenge = 0;
                warehouse.Dimension4Typ = 0;
                warehouse.Dimension5Laenge = 0;
                warehouse.Dimension5Typ = 0;
                warehouse.QuellLagerId = sWarehouse.WarenLagerId;
                warehouse.ZielLagerId = tWarehouse.WarenLagerId;
            }

            // Set on the reused path as well, so an existing transit warehouse for this pair is
            // switched back to active before its id is returned.
            warehouse.Active = true;

            // Saving here gives a new warehouse its WarenLagerId, which the place helpers below
            // and the return value depend on. A reused warehouse is saved too, so the Active
            // change is persisted.
            await this.Context.SaveChangesAsync();

            await this.CreateDefaultPlaceIfNeededAsync(warehouse);

            //// erstelle ein Dummy Lagerplatz, auf welchen alle Artikel gelegt werden, welche nicht auf ein Lagerplatz gelegt werden können
            await this.CreateDummyPlaceIfNeededAsync(warehouse.WarenLagerId);

            return warehouse.WarenLagerId;
        }

        /// <summary>
        /// Startet eine Wareneingangs Vorgang.
        /// </summary>
        /// <param name="supplierOrder">Die Lieferantenbestellung anhand welcher der neue Wareneingangs Vorgang gestartet werden soll.</param>
        /// <param name="targetStockAreaPlace">Der parallel zu buchende Gewölbelagerplatz welcher für die Lieferantenbestellung gebucht werden soll..</param>
        /// <param name="deliveryOrderNumber">Die Lieferscheinnummer, welche bei der Buchung angegeben werden soll.</param>
        /// <param name="comment">Ein Kommentar, welcher an der Lieferantenbestellung hinterlegt wird.</param>
        /// <returns>Gibt den Wareneingangs Vorgang zurück.</returns>
        /// <exception cref="ArgumentNullException">Tritt auf, wenn supplierOrder null ist.</exception>
        public override IStockReceipt BeginStockReceipt(ILieferantenBestellung supplierOrder, IWarenLagerPlatz targetStockAreaPlace = null, string deliveryOrderNumber = "", string comment = "") {
            this.CheckDisposed();

            if (supplierOrder == null) {
                throw new ArgumentNullException(nameof(supplierOrder));
            }

            // A null target place is passed as a null id, which means no parallel place is booked.
            return this.BeginStockReceipt(supplierOrder.LieferantenBestellungId, targetStockAreaPlace?.WarenLagerPlatzId, deliveryOrderNumber, comment);
        }

        /// <summary>
        /// Creates a new warehouse action listener instance.
        /// </summary>
        /// <param name="useBroker">
        /// Determines whether the service broker can be used, when available.
        /// </param>
        /// <returns>
        /// A new IWarehouseActionListener implementation.
        /// </returns>
        public override IWarehouseActionListener CreateWarehouseActionListener(bool useBroker = true) {
            this.CheckDisposed();

            // Blocks synchronously on the broker check. When useBroker is false or the broker is
            // not active, the polling listener is used instead; both get the connection string,
            // not this context.
            if (useBroker && this.IsServiceBrokerActiveAsync().GetAwaiter().GetResult()) {
                return new ServiceBrokerWarehouseActionListener(this.ConnectionString);
            }

            return new PeriodicWarehouseActionListener(this.ConnectionString);
        }

        /// <summary>
        /// Sucht nach Lieferantenbestellungen welche den Artikel enthalten.
        /// </summary>
        /// <param name="article">Der gesuchte Artikel.</param>
        /// <returns>Die Lieferantenbestellungsentities welche noch offene Mengen vom gesuchten Artikel enthalten.</returns>
        public override IEnumerable<ILieferantenBestellung> FindSupplierOrderByArticle(IArtikel article) {
            this.CheckDisposed();

            // Throws NullReferenceException for a null article, since no argument check is made
            // here.
            return this.FindSupplierOrderByArticle(article.ArtikelId);
        }

        public override IEnumerable<IWarenLagerPlatz> GetWareHousePlaces(int wareHouseId) {
            this.CheckDisposed();
            // Returns a deferred query. It runs against this context when enumerated, so it must
            // be enumerated before the service is disposed.
            return Context.StoragePlaces.Where(t => t.WarenLagerId == wareHouseId);
        }

       public override IEnumerable<IWarenLagerPlatz> GetWareHousePlaces(int warehouseId, int wareHousePlaceTypeId) {
            this.CheckDisposed();
            return this.Context.StoragePlaces
                .Where(t => t.WarenLagerId == warehouseId)
                .Where(t => t.WarenLagerPlatzTypId == wareHousePlaceTypeId);
        }

        public override IEnumerable<IWarenLagerPlatz> GetWareHousePlaces(IWarenLager wareHouse) {
            this.CheckDisposed();

            if (wareHouse == null) {
                throw new ArgumentNullException(nameof(wareHouse));
            }

            return this.GetWareHousePlaces(wareHouse.WarenLagerId);
        }

        /// <summary>
        /// Unlike the other overloads this one materializes the result with ToArray. A null
        /// wareHouse is not checked and fails when WarenLagerId is read while the query runs.
        /// </summary>
        public override IEnumerable<IWarenLagerPlatz> GetWareHousePlaces(IWarenLager wareHouse, NWarehousePlaceType wareHousePlaceTypeId) {
            this.CheckDisposed();

            return this.Context.StoragePlaces
                .Where(t => t.WarenLagerId == wareHouse.WarenLagerId)
                .Where(t => t.WarenLagerPlatzTypId == (int) wareHousePlaceTypeId)
                .ToArray();
        }
        #endregion
    }
}
