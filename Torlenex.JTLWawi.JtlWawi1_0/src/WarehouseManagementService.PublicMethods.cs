/*
 * Implements the service's public warehouse operations: creating picklist templates, creating
 * route warehouses between two warehouses, delivering a finished picklist for an order, creating a
 * default manager, and building statistics. The async members do the work against the shared
 * entity context. The synchronous interface members block on them through AsyncHelper.RunSync or
 * GetAwaiter().GetResult(). Delivery first reads the order's pack items and their data rows and
 * builds the delivery note. It then either rolls the picklist back, or, inside a serializable
 * transaction, closes the picklist, assigns a delivery number and records inventory movements.
 * After the movements are saved it notifies observers and draws the next number from the number
 * circle.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Transactions;
using JetBrains.Annotations;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Settings.Builder;
using Torlenex.JTLWawi.JtlWawi1_0.Statistics;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class WarehouseManagementService
    {
        #region Implementation of IWareHouseManagementService

        #region Implementation of IWareHouseManagementAsyncService

        /// <inheritdoc />
        async Task<int> IWareHouseManagementAsyncService.CreatePicklistTemplateAsync(Action<IPickListBuilderStart> pickListBuilderAction, CancellationToken cancellationToken)
        {
            // A null action is rejected before any entity is created, so nothing is added to the
            // context.
            if (pickListBuilderAction == null)
            {
                throw new ArgumentNullException(nameof(pickListBuilderAction));
            }

            // Every column the table declares NOT NULL gets an explicit neutral value, so the
            // insert succeeds even if the builder leaves those columns untouched. The neutral
            // values are zero, an empty string, or 999999 as the maximum article count per order.
            // IstVorlage marks the row as a template.
            var pickListTemplate = new PicklistTemplate()
            {
                Angelegt = DateTime.Now,
                IstVorlage = true,
                PicklisteId = 0, // NOT NULL
                BestellNrId = 0, // NOT NULL
                AnzahlArtikelAuftragMax = 999999, // NOT NULL
                AnzahlArtikelAuftragMin = 0, // NOT NULL
                BoxenBis = 0, // NOT NULL
                BoxenVon = 0, // NOT NULL
                Sortierung = 0, // NOT NULL
                VersandartNr = string.Empty, // NOT NULL
                Shops = string.Empty, // NOT NULL
                QuickSlot = 0, // NOT NULL
                Warengruppen = string.Empty, // NOT NULL
                RollendeKommissionierungPickwagenId = 0, // NOT NULL
                Lieferlaender = string.Empty, // NOT NULL
                Auftragkennzeichnung = string.Empty, // NOT NULL
                Firmen = string.Empty, // NOT NULL
                Versandklassen = string.Empty, // NOT NULL
                Kundengruppen = string.Empty, // NOT NULL
                Plattformen = string.Empty, // NOT NULL
                Zahlungsarten = string.Empty, // NOT NULL
                Benutzer = string.Empty, // NOT NULL
                PicklistenVorlageUrsprungId = 0, // NOT NULL
                AuftragsPrio = string.Empty, // NOT NULL
                Lagerbereiche = string.Empty // NOT NULL
            };

            // The builder writes into pickListTemplate, so whatever the caller's action configures
            // ends up on the entity that is added below.
            var pickListTemplateBuilder = new PicklistBuilder(pickListTemplate, true);

            pickListBuilderAction(pickListTemplateBuilder);

            // The entity is added only after the action has run, so an exception thrown by the
            // action leaves the context unchanged.
            Context.PicklistTemplates.Add(pickListTemplate);

            await Context.SaveChangesAsync(cancellationToken);

            // The key is read after SaveChangesAsync, when the store-generated id has been written
            // back to the entity.
            return pickListTemplate.PicklisteVorlageId;
        }

        /// <inheritdoc />
        async Task<int> IWareHouseManagementAsyncService.CreateStreckenlagerAsync(int sourceWarehouseId, int targetWarehouseId, CancellationToken cancellationToken)
        {
            CheckDisposed();

            // An existing route warehouse is found by its source/target pair. Calling again with
            // the same ids therefore reuses and reactivates that warehouse instead of creating a
            // second one.
            var targetWarehouse = await Context.Warehouses.FirstOrDefaultAsync(x => x.ZielLagerId == targetWarehouseId && x.QuellLagerId == sourceWarehouseId);

            if (targetWarehouse is null)
            {
                // Both ends must exist before a new route warehouse is created. A missing one
                // raises ArgumentException naming the parameter that failed.
                var sourceWarehouse = await Context.Warehouses.SingleOrDefaultAsync(x => x.WarenLagerId == sourceWarehouseId);
                if (sourceWarehouse == null)
                {
                    throw new ArgumentException("Warenlager konnte nicht gefunden werden.", nameof(sourceWarehouseId));
                }

                var targetWarehouse2 = await Context.Warehouses.SingleOrDefaultAsync(x => x.WarenLagerId == targetWarehouseId);
                if (targetWarehouse2 == null)
                {
                    throw new ArgumentException("Warenlager konnte nicht gefunden werden.", nameof(targetWarehouseId));
                }

                // The new row is added to the set first and filled in afterwards; everything is
                // saved together by SaveChangesAsync below.
                targetWarehouse = Context.Warehouses.Create();
                Context.Warehouses.Add(targetWarehouse);

                // For example, source "Nord" and target "Süd" give the name "Nord - Süd". Country
                // and company are copied from the source warehouse.
                targetWarehouse.Name = string.Format(CultureInfo.CurrentCulture, "{0} - {1}", sourceWarehouse.Name, targetWarehouse2.Name);
                targetWarehouse.Beschreibung = string.Format(CultureInfo.CurrentCulture, "Streckenlager zwischen den Lagern {0} und {1}", sourceWarehouse.Name, targetWarehouse2.Name);
                targetWarehouse.Kuerzel = "Streckenlager";
                targetWarehouse.Land = sourceWarehouse.Land;
                targetWarehouse.FirmaId = sourceWarehouse.FirmaId;
                targetWarehouse.UserId = 0;
                targetWarehouse.PackStationAktiv = false;
                targetWarehouse.Dimension1Laenge = 0;
                targetWarehouse.Dimension1Typ = 0;
                targetWarehouse.Dimension2Laenge = 0;
                targetWarehouse.Dimension2Typ = 0;
                targetWarehouse.Dimension3Laenge = 0;
                targetWarehouse.Dimension3Typ = 0;
                targetWarehouse.Dimension4Laenge = 0;
                targetWarehouse.Dimension4Typ = 0;
                targetWarehouse.Dimension5Laenge = 0;
                targetWarehouse.Dimension5Typ = 0;
                targetWarehouse.QuellLagerId = sourceWarehouse.WarenLagerId;
                targetWarehouse.ZielLagerId = targetWarehouse2.WarenLagerId;
            }

            // Active is set for both new and existing rows, so a route warehouse that was
            // deactivated is switched back on.
            targetWarehouse.Active = true;
            // Saving before the place helpers run gives a new row its generated WarenLagerId,
            // which CreateDummyPlaceIfNeededAsync receives.
            await Context.SaveChangesAsync();

            await CreateDefaultPlaceIfNeededAsync(targetWarehouse);
            await CreateDummyPlaceIfNeededAsync(targetWarehouse.WarenLagerId);

            return targetWarehouse.WarenLagerId;
        }

        /// <inheritdoc />
        async Task<string> IWareHouseManagementAsyncService.DeliverPickListAsync(int pickListId, int orderId, Action<IDeliverPickListBuilder> deliverPickListBuilderAction, CancellationToken cancellationToken)
        {
            CheckDisposed();

            var pickList = await Context.PickLists.FirstOrDefaultAsync(x => x.PicklisteId == pickListId, cancellationToken);
            if (pickList == null)
            {
                throw new ArgumentException(FormattableString.Invariant($"Picklist (ID={pickListId}) is not a valid picklist."), nameof(pickListId));
            }

            // Delivery requires the picklist to be both picked (Kommissioniert) and closed
            // (Abgeschlossen). If either flag is false, JtlWawiCompletedPicklistException is
            // thrown.
            if (!pickList.Kommissioniert || !pickList.Abgeschlossen)
            {
                throw new JtlWawiCompletedPicklistException(pickListId);
            }

            // The query is materialised on a worker thread via Task.Run; the token only prevents
            // the task from starting, not a query already running.
            var wmsPackItems = await Task.Run(() => Context.WmsPackItems.Where(x => x.BestellungId == orderId).ToArray(), cancellationToken).ConfigureAwait(false);
            Console.WriteLine(FormattableString.Invariant($"Found {wmsPackItems.Length} for order {orderId}"));

            var container = new Dictionary<ShipmentPackage, IDictionary<WmsPackItem, IList<WmsPackItemData>>>();
            for (var i = 0; i < wmsPackItems.Length; i++)
            {
                var wmsPackItem = wmsPackItems[i];

                // Items with zero or negative quantity are logged and left out of the container,
                // so they produce no inventory movements.
                if (wmsPackItem.Menge <= 0)
                {
                    Console.WriteLine(FormattableString.Invariant($"Skip for PackItemId={wmsPackItem.WmsPackItemId}({i}) due to an invalid quantity of {wmsPackItem.Menge}."));
                    continue;
                }

                // Builds a three-level structure: a package made from the pack item's id and name,
                // then the pack item, then its data rows.
                var shipmentPackage = new ShipmentPackage()
                {
                    Id = wmsPackItem.WmsPackItemId,
                    Name = wmsPackItem.Name
                };

                ShipmentPackage package;
                IDictionary<WmsPackItem, IList<WmsPackItemData>> subElements;
                // ContainsKey relies on ShipmentPackage equality. On a match, the stored key is
                // fetched by Id and Name so the existing inner dictionary is reused.
                if (!container.ContainsKey(shipmentPackage))
                {
                    package = shipmentPackage;

                    subElements = new Dictionary<WmsPackItem, IList<WmsPackItemData>>();

                    container.Add(package, subElements);
                }
                else
                {
                    package = container.Keys.FirstOrDefault(x => x.Id == shipmentPackage.Id && x.Name == shipmentPackage.Name);
                    subElements = container[package];
                }

                IList<WmsPackItemData> elements;
                if (subElements.ContainsKey(wmsPackItem))
                {
                    elements = subElements[wmsPackItem];
                }
                else
                {
                    elements = new List<WmsPackItemData>();

                    subElements.Add(wmsPackItem, elements);
                }

                // Data rows are loaded with one query per pack item, and each row is appended to
                // that pack item's list.
                var wmsPackItemData = await Task.Run(() => Context.WmsPackItemDatas.Where(x => x.WmsPackItemId == wmsPackItem.WmsPackItemId).ToArray(), cancellationToken).ConfigureAwait(false);

                for (var i2 = 0; i2 < wmsPackItemData.Length; i2++)
                {
                    var wmsPackItemData1 = wmsPackItemData[i2];
                    Console.WriteLine(FormattableString.Invariant($"Add for PackItemId={wmsPackItem.WmsPackItemId}, DataId={wmsPackItemData1.WmsPackItemDataId}({i2})"));

                    elements.Add(wmsPackItemData1);
                }
            }

            #region Create DeliverySlip

            // The caller's action, if given, is applied to the delivery-note builder here and
            // again to a fresh DeliverPickListBuilder below, so it runs twice.
            var deliveryNoteModel = deliverPickListBuilderAction == null
                ? await this.GetDeliveryNoteAsync(orderId).ConfigureAwait(false)
                : await this.GetDeliveryNoteAsync(orderId, b =>
                {
                    deliverPickListBuilderAction.Invoke(b);
                }).ConfigureAwait(false);

            Console.WriteLine(FormattableString.Invariant($"Deliverynote for Order {orderId}: {deliveryNoteModel}"));

            #endregion

            PickListState pickListState;

            var deliverPickListBuilder = new DeliverPickListBuilder();
            deliverPickListBuilderAction?.Invoke(deliverPickListBuilder);

            // The builder exposes its settings as awaitables. Awaiting them yields the number
            // circle, the optional state and the rollback flag.
            var deliverPickNumberCircle = await deliverPickListBuilder.DeliverPickNumberCircleConfiguration;

            var keyValuePairsForWarehouseQuantityChange = await this.GetPriceCalculationForWarehouseQuantityChangeAsync(orderId, cancellationToken).ConfigureAwait(false);
            // If the builder supplies no state, the state is derived from the picklist itself.
            if (deliverPickListBuilder.PickListState == null)
            {
                pickListState = DetermineStateFromPickList(pickList);
            }
            else
            {
                pickListState = await deliverPickListBuilder.PickListState;
            }

            var rollback = await deliverPickListBuilder.Rollback;

            var priceCaclulationEntries = keyValuePairsForWarehouseQuantityChange;
            // On rollback, each price-calculation entry is passed to pickList.Commit and both
            // flags are cleared so the picklist can be picked again. The change is saved and null
            // is returned instead of a number. No inventory movements are written on this path.
            if (rollback)
            {
                foreach (var keyValuePair in priceCaclulationEntries)
                {
                    pickList.Commit(keyValuePair.C1, keyValuePair.C2, keyValuePair.C3);
                }

                pickList.Abgeschlossen = false;
                pickList.Kommissioniert = false;

                await Context.SaveChangesAsync(cancellationToken);

                return null;
            }

            // RequiresNew opens a separate serializable transaction with a 30-second timeout. The
            // Enabled async flow option lets the ambient transaction follow the awaits inside the
            // block.
            using (var transactionScope = new TransactionScope(TransactionScopeOption.RequiresNew, new TransactionOptions() { IsolationLevel = IsolationLevel.Serializable, Timeout = TimeSpan.FromSeconds(30) }, TransactionScopeAsyncFlowOption.Enabled))
            {
                // Set to completed
                pickList.Abgeschlossen = true;
                pickList.KommissioniertFertig = DateTime.Now;
                pickList.Liefernummer = await this.CreateLiefernummer(orderId);

                // Insert inventory movement
                foreach (var keyValuePair in container)
                {
                    foreach (var pair in keyValuePair.Value)
                    {
                        foreach (var wmsPackItemData in pair.Value)
                        {
                            var inventoryMovement = new InventoryMovement();
                            inventoryMovement.WmsPackItemDataId = wmsPackItemData.WmsPackItemDataId;

                            // With IncludeInventory set, every data row is booked out
                            // (IstAusbuchung); otherwise it is booked as a receipt (IstZugang).
                            // Exactly one of the two flags is true.
                            if ((pickListState & PickListState.IncludeInventory) == PickListState.IncludeInventory)
                            {
                                inventoryMovement.IstAusbuchung = true;
                                inventoryMovement.IstZugang = false;
                            }
                            else
                            {
                                inventoryMovement.IstAusbuchung = false;
                                inventoryMovement.IstZugang = true;
                            }

                            inventoryMovement.Datum = DateTime.Now;
                            inventoryMovement.Benutzer = pickList.Bearbeiter;

                            Context.InventoryMovements.Add(inventoryMovement);
                        }
                    }
                }

                // Picklist changes and movements are saved in one call and committed by Complete.
                // If anything before this point throws, disposing the scope without Complete rolls
                // them back.
                await Context.SaveChangesAsync(cancellationToken);
                transactionScope.Complete();

                // Observers receive the whole package structure, including items whose data list
                // is empty, after the movements have been saved.
                foreach (var observer in Observers)
                {
                    await observer.OnImportShipmentQuantityAsync(container);
                }
            }

            // The next number is drawn after the transaction, and the following save persists the
            // counter outside it. The returned string is this number, not the Liefernummer stored
            // on the picklist.
            var nextInt = deliverPickNumberCircle.GetNextInt();
            await Context.SaveChangesAsync(cancellationToken);

            return $"{nextInt}";
        }

        /// <inheritdoc />
        async Task<IWarehouseManager> IWareHouseManagementAsyncService.CreateDefaultManagerAsync(CancellationToken cancellationToken)
        {
            // Delegates to the generic factory with IWarehouseManager as the requested type.
            return await CreateDefaultManagerAsync<IWarehouseManager>(cancellationToken).ConfigureAwait(false);
        }

        #endregion

        #region Implementation of IWareHouseManagementRearrangementService

        /// <inheritdoc />
        int IWareHouseManagementRearrangementService.CreatePicklistTemplate([NotNull] Action<IPickListBuilderStart> pickListBuilderAction)
        {
            // The cast is needed because the async member is implemented explicitly and can only
            // be called through the interface; RunSync blocks until it completes.
            return AsyncHelper.RunSync(() => ((IWareHouseManagementAsyncService)this).CreatePicklistTemplateAsync(pickListBuilderAction));
        }

        /// <inheritdoc />
        WmsRuleResult IWareHouseManagementRearrangementService.EvaluateWmsPackRule(WmsPackRule rule, Wmspack pack)
        {
            // GetAwaiter().GetResult() blocks and rethrows the original exception rather than
            // wrapping it in an AggregateException.
            return this.EvaluateWmsPackRuleAsync(rule, pack).GetAwaiter().GetResult();
        }

        /// <inheritdoc />
        WmsRuleResult IWareHouseManagementRearrangementService.EvaluateWmsPackRule(WmsPackRule rule, int wmsPackId)
        {
            return this.EvaluateWmsPackRuleAsync(rule, wmsPackId).GetAwaiter().GetResult();
        }

        /// <inheritdoc />
        int IWareHouseManagementRearrangementService.CreateStreckenlager(int sourceWarehouseId, int targetWarehouseId)
        {
            // Synchronous wrapper that blocks on the explicitly implemented async version through
            // the interface cast.
            return AsyncHelper.RunSync(() => ((IWareHouseManagementAsyncService)this).CreateStreckenlagerAsync(sourceWarehouseId, targetWarehouseId));
        }

        /// <inheritdoc />
        string IWareHouseManagementRearrangementService.DeliverPickList(int pickListId, int orderId, [CanBeNull] Action<IDeliverPickListBuilder> deliverPickListBuilderAction)
        {
            // Returns null when the caller's builder requested a rollback; otherwise returns the
            // number drawn from the number circle.
            return AsyncHelper.RunSync(() => ((IWareHouseManagementAsyncService)this).DeliverPickListAsync(pickListId, orderId, deliverPickListBuilderAction));
        }

        /// <inheritdoc />
        public Statistics.ControllerStatistics GetWarehouseManagementStatistics(DateTime value)
        {
            // The day of week picks a series name and one of the three statistics delegates, each
            // bound to value.
            var (name, calculateAsync) = TupleBuilderExtension.GetTupleFromDayOfWeek<Func<Task<ControllerStatistics>>>(value.DayOfWeek, this.GetStatisticsToDayAsync, this.GetStatisticsFromDateAsync, this.GetStatisticsFromDateAsync, value);

            var enumTuple = EnumExtension.GetStatisticsStringFromDayOfWeek(value.DayOfWeek);

            // Runs the chosen calculation synchronously; its min, max, average, median and
            // quartiles are copied into the result.
            var result = AsyncHelper.RunSync(calculateAsync);

            var controllerStatistics = new Statistics.ControllerStatistics();
            controllerStatistics.Serie = name;
            // Uses the runtime type's full name, so a subclass reports its own name.
            controllerStatistics.Name = this.GetType().FullName;
            controllerStatistics.Scale = enumTuple.Item1;
            controllerStatistics.Min = result.Min;
            controllerStatistics.Max = result.Max;
            controllerStatistics.Avg = result.Avg;
            controllerStatistics.Median = result.Median;
            controllerStatistics.Percentile25 = result.Percentile25;
            controllerStatistics.Percentile75 = result.Percentile75;

            return controllerStatistics;
        }

        #endregion

        #endregion
    }
}
