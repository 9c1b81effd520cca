/*
 * Serves the pick-list side of an Entity Framework warehouse service: it filters the visible pick
 * lists, reports available lots and serial numbers for a product at a storage place, deletes pick
 * lists, and moves a pick list position to a new state, reconciling packed items first when the
 * position is already picked. The nested builders are fluent objects that write into objects
 * handed to their constructors, such as the package and item dictionaries or the pick list
 * template. Whatever they record is therefore visible to the caller that created those objects,
 * and nothing else is persisted by them. Package, position and pick list builders chain: a
 * delivery builder creates a package builder per package, which creates a position builder per
 * position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Settings.Builder;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using Common.Logging;
    using Entities;

    internal partial class WarehouseManagementService :
        EfBaseWareHouseManagementService<JtlWawiDbContext, WarehouseManagementService>
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(WarehouseManagementService));

        /// <summary>
        /// The result depends on the nullable CreateMitMsl flag. When it is true, MSL lists are
        /// returned together with non-MSL lists that are not templates. When it is false, only
        /// non-MSL lists are returned. When it is null, every pick list is returned unfiltered.
        /// </summary>
        public override IQueryable<IPickList> PickLists
        {
            get
            {
                if (CreateMitMsl == true)
                {
                    return Context.PickLists.Where(t => t.MSL == true || (t.MSL == false && t.IstVorlage == false)).Select(t => (IPickList)t);
                }
                else if (CreateMitMsl == false)
                {
                    return Context.PickLists.Where(t => t.MSL == false).Select(t => (IPickList)t);
                }
                else
                {
                    return Context.PickLists.Select(t => (IPickList)t);
                }
            }
        }

        /// <summary>
        /// Groups the incoming stock rows of one product at one storage place by lot number and
        /// sums their current quantity per lot. For example, two rows for lot "A" holding 3 and 2
        /// give the entry A → 5. Rows with a null or empty lot, and rows whose blocked flag is
        /// true, are excluded; a null blocked flag still counts as available. Keys come from the
        /// grouping, so the dictionary never sees a duplicate key.
        /// </summary>
        public async override Task<IReadOnlyDictionary<string, decimal>> FetchAvailableLotsAsync(int warehousePlaceId,
            int productId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var query = from wi in Context.WarehouseIncommings
                        where wi.ArtikelId == productId && wi.WarenLagerPlatzId == warehousePlaceId
                              && !string.IsNullOrEmpty(wi.ChargenNr) && wi.Gesperrt != true
                        group wi by wi.ChargenNr
                        into grp
                        select new { grp.Key, AnzahlAktuell = grp.Sum(x => x.AnzahlAktuell) };

            return await query.ToDictionaryAsync(t => t.Key, t => t.AnzahlAktuell, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Returns the serial numbers of stored articles of the product at the given place that
        /// carry no delivery note position and no goods-out position. A null reference and a zero
        /// reference both count as unassigned.
        /// </summary>
        public async override Task<IReadOnlyCollection<string>> FetchAvailableSerialNumbersAsync(int warehousePlaceId,
            int productId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await this.Context.WarehouseArticles.Where(t => t.ArticleId == productId)
                .Where(t => t.Seriennummer != "")
                .Where(t => (t.LieferscheinPosId ?? 0) == 0)
                .Where(t => (t.WarenausgangPosId ?? 0) == 0)
                .Where(t => t.WarenLagerPlatzId == warehousePlaceId)
                .Select(t => t.Seriennummer).ToArrayAsync(cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Only a position whose stored status is already Picked goes through the packed-item
        /// reconciliation. Every other position goes straight to the status stored procedure at the
        /// end. This method calls no SaveChanges itself, so entity changes it adds to the context
        /// stay pending unless another call saves them.
        /// </summary>
        public async override Task SetPickListPositionStateAsync(int pickListPosId, int userId,
            NPickListPosState state, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Yielding first makes the remainder of the method run as a continuation instead of
            // synchronously inside the caller's call.
            await Task.Yield();

            var pickListPos = await this.Context.PickListPositions.Where(t => t.PicklistePosId == pickListPosId).SingleOrDefaultAsync();

            if (pickListPos.Status == NPickListPosState.Picked)
            {
                #region check ob man in eazy shipping irgendwas gepackt hat also mit Nummer ohne lager
                // Anzahl and WarenlagerPlatzId are converted with Convert.ToInt32, so a fractional
                // quantity is rounded to the nearest integer (banker's rounding, 2.5 becomes 2)
                // before the identcode check.
                bool identcodeWasChanged = HasIdentCodeChanged(pickListPos.PicklisteId, pickListPos.ArtikelId, Convert.ToInt32(pickListPos.WarenlagerPlatzId), Convert.ToInt32(pickListPos.Anzahl));

                // If the check reports no change, the status procedure runs at once and the
                // reconciliation below is skipped entirely.
                if (!identcodeWasChanged)
                {
                    this.Context.WMS_SpPicklisteposStatusAendern(pickListPosId, (int)state, userId, DateTime.Now);
                    return;
                }
                #endregion

                // Loads the packed entries of the same pick list, product and place. When the
                // position has a null or empty lot, the lot condition is true for every row, so
                // packages of any lot match.
                var ipackedProdProds = Context.WarehouseStoragePackages.Where(
                x => x.PicklisteId == pickListPos.PicklisteId
                     && x.ArtikelId == pickListPos.ArtikelId
                     && x.WarenLagerPlatzId == pickListPos.WarenlagerPlatzId
                     && (pickListPos.ChargenNr == "" || pickListPos.ChargenNr == null || x.ChargenNr == pickListPos.ChargenNr)).ToList();

                // The packed total must equal the position quantity exactly. For example, packages
                // of 2 and 1 against a quantity of 4 differ by 1, and the method throws. With no
                // packages at all, this check is skipped.
                if (ipackedProdProds.Any() && Math.Abs(ipackedProdProds.Sum(t => t.Menge) - pickListPos.Anzahl) != 0)
                {
                    throw new Exception("MengeInEazyPack");
                }

                // Takes returned by the stored procedure are filtered in memory with the same
                // product, place and lot rule as the packages above.
                var allPicklistTakes = Context.WMS_SPPICKLISTE_ENTNAHME_ABRUFEN(pickListPos.PicklisteId).Where(t =>
                              t.ArtikelId == pickListPos.ArtikelId
                     && t.WarenLagerPlatzId == pickListPos.WarenlagerPlatzId
                     && (pickListPos.ChargenNr == "" || pickListPos.ChargenNr == null || t.ChargenNr == pickListPos.ChargenNr)).ToList();

                var warehouse = await Context.StoragePlaces.FirstOrDefaultAsync(t => t.WarenLagerPlatzId == pickListPos.WarenlagerPlatzId);
                //die items der PickListe die reserviert sind für diese Position holen.
                var allPendingTransactions = await Context.WarehouseIncommings.AsNoTracking().Where(t =>
                      t.ArtikelId == pickListPos.ArtikelId
            && t.WarenLagerPlatzId == pickListPos.WarenlagerPlatzId
            && (pickListPos.ChargenNr == "" || pickListPos.ChargenNr == null || t.ChargenNr == pickListPos.ChargenNr)
            ).FetchWithAsync(new WarehouseIncommingAtCompositeConfig(Context, pickListPos.PicklisteId, pickListPos.ArtikelId, pickListPos.WarenlagerPlatzId, pickListPos.ChargenNr), cancellationToken, (incomming, transaction) => new { incomming, transaction }, TransactionType.Picklist);


                // This step runs only for places without stock keeping and only when packages
                // exist. Each take's taken quantity is reset, and packages are matched to takes in
                // list order.
                if (ipackedProdProds.Any() && !warehouse.BestandsFuehrung)
                {
                    int takeInPackIndex = 0;
                    foreach (var pt in allPicklistTakes)
                    {
                        // Takes the context already marks as deleted keep their taken quantity;
                        // all others are reset to zero.
                        if (!Context.Entry(pt).State.HasFlag(System.Data.Entity.EntityState.Deleted))
                        {
                            pt.MengeEntnommen = 0;
                        }
                        // A take matches the next unused package only if packages remain, it
                        // reserves nothing, and its serial number equals that package's serial.
                        // The index advances only on a match, so a non-matching take never skips a
                        // package.
                        if (ipackedProdProds.Count - 1 >= takeInPackIndex && pt.MengeReserviert == 0 && pt.Seriennummer == ipackedProdProds[takeInPackIndex].Seriennummer)
                        {
                            // das pick pos item ist vom Warehouse place für die Menge nicht bestandsgeführt daher muss hier ein transaction eintrag erstellt werden sonst wird es nie rausgebucht.
                            var arg = this.ToIncomingSupplierOrderArgs(ipackedProdProds[takeInPackIndex]);
                            arg.BestandsfuehrungsPlatz = warehouse;
                            arg.VkPreisBrutto = pt.VkPreisBrutto;
                            arg.VkPreisNetto = pt.VkPreisNetto;
                            arg.VkPreisEinkauf = pt.EkPreis;
                            arg.WarenLagerId = pt.WarenLagerId;
                            arg.GPreis = pt.GPreis;

                            // The take adopts the package's lot, best-before date and serial, so
                            // its values agree with the incoming transaction recorded just below.
                            pt.ChargenNr = ipackedProdProds[takeInPackIndex].ChargenNr;
                            pt.MHD = ipackedProdProds[takeInPackIndex].MHD;
                            pt.Seriennummer = ipackedProdProds[takeInPackIndex].Seriennummer;

                            await this.RecordTransactionAsync(TransactionType.SupplierOrderIncomming, arg, cancellationToken).ConfigureAwait(false);

                            takeInPackIndex++;
                        }
                        else
                        {
                            // Takes that match no package lose their lot, best-before date and
                            // serial number.
                            pt.ChargenNr = "";
                            pt.MHD = null;
                            pt.Seriennummer = "";
                        }
                    }
                }
                // Packed entries are moved into the picked-package set: each is copied without its
                // key and capture time, then removed from the pending package set.
                if (ipackedProdProds.Any())
                {
                    foreach (var packed in ipackedProdProds)
                    {
                        var eazyWsp = new WarehouseStoragePickedPackage();

                        eazyWsp.CopyPropertiesFrom(packed, t => t.WarehouseStoragePackageId, t => t.ErfassungsZeit);

                        Context.WarehouseStoragePickedPackages.Add(eazyWsp);
                        Context.WarehouseStoragePackages.Remove(packed);
                    }
                }
                else
                {
                    // Without packed entries, one picked package is built per incoming and
                    // transaction pair. Its quantity is the transaction value, and it links back
                    // to the incoming row through RefPickIn.
                    foreach (var p in allPendingTransactions)
                    {
                        var wsp = new WarehouseStoragePickedPackage()
                        {
                            ArtikelId = pickListPos.ArtikelId,
                            ChargenNr = p.incomming.ChargenNr,
                            ErfassungsZeit = DateTime.Now,
                            Guid = Guid.NewGuid(),
                            MandantId = 1,
                            MHD = p.incomming.Mhd,
                            PicklisteId = pickListPos.PicklisteId,
                            PicklistPos = pickListPos,
                            IdentKennung = "",
                            Menge = p.transaction.Wert,
                            NEazyPackTransactionType = WarehouseStoragePackageTransactionType.Stueckliste,
                            RefPickIn = p.incomming.WarenLagerEingangId,
                            Seriennummer = p.incomming.Seriennummer,
                            WarenLagerPlatzId = p.incomming.WarenLagerPlatzId,
                        };
                        Context.WarehouseStoragePickedPackages.Add(wsp);
                    }
                }
            }
            // Every path that does not throw or return early ends by setting the new status
            // through the stored procedure with the current local time.
            this.Context.WMS_SpPicklisteposStatusAendern(pickListPosId, (int)state, userId, DateTime.Now);
        }

        /// <summary>
        /// An unknown id is a silent no-op. Otherwise the pick list is removed and saved at once.
        /// </summary>
        public override async Task RemovePicklistAsync(int pickListId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var picklist = await Context.PickLists.SingleOrDefaultAsync(x => x.PicklisteId == pickListId, cancellationToken).ConfigureAwait(false);

            if (picklist == null)
            {
                return;
            }

            Context.PickLists.Remove(picklist);

            await Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Carries one mobile pick position. The constructor only copies its arguments onto the
        /// base class properties.
        /// </summary>
        internal sealed class MobilePickPosition : MobilePickPositionBase
        {
            public MobilePickPosition(int orderId, int warehousePlaceId, 
                int productId, int picklistPosId, decimal quantity, string productNumber, 
                string gtin, string name, string warehousePlace, int? pictureId)
            {
                this.ProductId = productId;
                this.PicklistPosId = picklistPosId;
                this.Quantity = quantity;
                this.ProductNumber = productNumber;
                this.Gtin = gtin;
                this.Name = name;
                this.WarehousePlace = warehousePlace;
                this.PictureId = pictureId;
                this.WarehousePlaceId = warehousePlaceId;
                this.OrderId = orderId;
            }
        }

        #region helper classes

        private partial class DeliverPickListBuilder : DeliverPickListBuilderBase
        {
            /// <summary>
            /// Owned by the caller that constructed the builder. Each added package becomes a key
            /// whose value maps pack items to their lot, best-before or serial details.
            /// </summary>
            private readonly IDictionary<ShipmentPackage, IDictionary<WmsPackItem, IList<WmsPackItemData>>> _items;
            private readonly int _orderId;
            private readonly int _pickListId;

            public DeliverPickListBuilder(int orderId, int pickListId,
                IDictionary<ShipmentPackage, IDictionary<WmsPackItem, IList<WmsPackItemData>>> items)
            {
                _orderId = orderId;
                _pickListId = pickListId;
                _items = items;
            }

            /// <summary>
            /// The package and its item map are created first and filled by the callback. They are
            /// added to the shared dictionary only after the callback returns, so a callback that
            /// throws leaves nothing behind.
            /// </summary>
            public override IDeliverPickListBuilder AddPackage(
                Action<IDeliverPackageBuilder> deliverPackageBuilder)
            {
                if (deliverPackageBuilder == null)
                {
                    throw new ArgumentNullException(nameof(deliverPackageBuilder));
                }

                var itemPosList = new Dictionary<WmsPackItem, IList<WmsPackItemData>>();
                var package = new ShipmentPackage();

                var builder = new DeliverPackageBuilder(_orderId, _pickListId, package,
                    itemPosList);

                deliverPackageBuilder(builder);

                _items.Add(package, itemPosList);

                return base.AddPackage(deliverPackageBuilder);
            }

            public override IDeliverPickListBuilder WithComment(string comment)
            {
                Comment = comment;

                return this;
            }

            public override IDeliverPickListBuilder PackageMode(NPackageMode mode)
            {
                Mode = mode;
                return this;
            }

            public string Comment { get; private set; }

            public NPackageMode Mode { get; private set; }

            /// <summary>
            /// A number configuration and an explicit delivery slip number exclude each other:
            /// setting either one clears the other, so the last call wins.
            /// </summary>
            public override IDeliverPickListBuilder UseDeliverySlipNumberConfiguration(object numberConfiguration)
            {
                DeliverySlipNumberConfiguration = numberConfiguration;
                DeliverySlipNumber = null;

                return this;
            }

            /// <summary>
            /// Unlike the configuration setter, this one rejects null. An empty string is accepted.
            /// </summary>
            public override IDeliverPickListBuilder WithDeliverySlipNumber(string deliverySlipNumber)
            {
                if (deliverySlipNumber == null)
                {
                    throw new ArgumentNullException(nameof(deliverySlipNumber));
                }

                DeliverySlipNumberConfiguration = null;
                DeliverySlipNumber = deliverySlipNumber;

                return this;
            }

            public string DeliverySlipNumber { get; private set; }

            public object DeliverySlipNumberConfiguration { get; private set; }
            public int? UserId { get; private set; }
        }

        private class DeliverPackageBuilder : DeliverPackageBuilderBase
        {
            private readonly int _orderId;
            private readonly int _pickListId;
            private readonly IDictionary<WmsPackItem, IList<WmsPackItemData>> _items;

            /// <summary>
            /// The same package instance the caller keyed in its dictionary, so every setter below
            /// changes the entry already registered.
            /// </summary>
            public ShipmentPackage Package { get; }

            public DeliverPackageBuilder(int orderId, int pickListId, ShipmentPackage package,
                IDictionary<WmsPackItem, IList<WmsPackItemData>> items)
            {
                this.Package = package;
                package.Erstellt = DateTime.Now;

                _orderId = orderId;
                _pickListId = pickListId;
                _items = items;
            }

            /// <summary>
            /// The item is registered with quantity zero before the callback runs. Afterwards its
            /// quantity becomes the sum of the sub-entries. For example, lot A with 2 and lot B
            /// with 3 give 5, and a callback that adds nothing leaves 0.
            /// </summary>
            public override IDeliverPackageBuilder AddPosition(int productId,
                Action<IDeliverPickListPositionBuilder> pickListPositionBuilderAction)
            {
                if (pickListPositionBuilderAction == null)
                {
                    throw new ArgumentNullException(nameof(pickListPositionBuilderAction));
                }

                var subItems = new List<WmsPackItemData>();

                var item = new WmsPackItem
                {
                    ArtikelId = productId,
                    Menge = decimal.Zero,
                    BestellungId = _orderId,
                    PicklisteId = _pickListId,
                };

                _items.Add(item, subItems);

                var builder = new DeliverPickListPositionBuilder(subItems);

                pickListPositionBuilderAction(builder);

                item.Menge = subItems.Sum(x => x.Menge);

                return this;
            }

            /// <summary>
            /// Registers a position with a fixed quantity and no lot, best-before or serial
            /// details.
            /// </summary>
            public override IDeliverPackageBuilder AddPosition(int productId, decimal totalQuantity)
            {
                _items.Add(new WmsPackItem
                {
                    ArtikelId = productId,
                    Menge = totalQuantity,
                    BestellungId = _orderId,
                    PicklisteId = _pickListId
                }, new List<WmsPackItemData>());

                return this;
            }

            /// <summary>
            /// A missing bill-of-materials id is stored as 0.
            /// </summary>
            public override IDeliverPackageBuilder AddPosition(int productId, int orderPosId,
                decimal totalQuantity, int? orderPosBomId = null)
            {
                _items.Add(new WmsPackItem
                {
                    ArtikelId = productId,
                    Menge = totalQuantity,
                    BestellposId = orderPosId,
                    BestellStuecklisteId = orderPosBomId ?? 0,
                    BestellungId = _orderId,
                    PicklisteId = _pickListId
                }, new List<WmsPackItemData>());

                return this;
            }

            public override IDeliverPackageBuilder SetComment(string comment)
            {
                Package.Hinweis = comment;
                return this;
            }

            public override IDeliverPackageBuilder SetIdentCode(string identCode)
            {
                Package.IdentCode = identCode;
                return this;
            }

            public override IDeliverPackageBuilder SetPackTime(TimeSpan time)
            {
                // Fractional seconds are dropped, so 12.9 s becomes 12. A span beyond int range
                // makes Convert.ToInt32 throw OverflowException.
                Package.VerpackungszeitInSek = Convert.ToInt32(Math.Floor(time.TotalSeconds));
                return this;
            }

            public override IDeliverPackageBuilder SetReference(string reference)
            {
                Package.Reference = reference;
                return this;
            }

            public override IDeliverPackageBuilder SetShipmentId(string shipmentId)
            {
                Package.ShipmentId = shipmentId;
                return this;
            }

            public override IDeliverPackageBuilder SetShipmentMethod(int shipmentMethodId)
            {
                Package.ShipmentMethodId = shipmentMethodId;
                return this;
            }

            /// <summary>
            /// Marks the package as shipped at the current local time.
            /// </summary>
            public override IDeliverPackageBuilder SetShipped()
            {
                Package.Versendet = DateTime.Now;
                return this;
            }

            public override IDeliverPackageBuilder SetWeight(decimal weight)
            {
                Package.Gewicht = weight;
                return this;
            }
        }

        private class DeliverPickListPositionBuilder : DeliverPickListPositionBuilderBase
        {
            /// <summary>
            /// The list shared with the package builder. Its quantities are summed there once the
            /// position callback finishes.
            /// </summary>
            private readonly IList<WmsPackItemData> _subItems;

            public DeliverPickListPositionBuilder(IList<WmsPackItemData> subItems)
            {
                _subItems = subItems;
            }

            public override IDeliverPickListPositionBuilder WithBestBeforeDate(DateTime dateTime,
                decimal quantity)
            {
                _subItems.Add(new WmsPackItemData
                {
                    Mhd = dateTime,
                    Menge = quantity
                });

                return this;
            }

            public override IDeliverPickListPositionBuilder WithLot(string lot, decimal quantity)
            {
                _subItems.Add(new WmsPackItemData
                {
                    ChargenNr = lot,
                    Menge = quantity
                });

                return this;
            }

            /// <summary>
            /// A serial number always stands for exactly one unit.
            /// </summary>
            public override IDeliverPickListPositionBuilder WithSerialNumber(string serialNumber)
            {
                _subItems.Add(new WmsPackItemData
                {
                    SerNo = serialNumber,
                    Menge = 1
                });

                return this;
            }
        }

        /// <summary>
        /// Mirrors each fluent call onto the template entity and then delegates to the base
        /// builder, so the template ends up holding every filter and setting that was chosen.
        /// </summary>
        private class PicklistBuilder : PickListBuilderBase, IPickListBuilderStart
        {
            private readonly bool _canChangeTemplate;
            private readonly PicklistTemplate _template;

            public PicklistBuilder(PicklistTemplate template, bool canChangeTemplate)
            {
                _template = template;
                _canChangeTemplate = canChangeTemplate;
            }

            public override IPickListBuilder AsEazyShipping()
            {
                return base.AsEazyShipping();
            }

            public override IPickListBuilder AsShipmentBoxes()
            {
                return base.AsShipmentBoxes();
            }

            /// <summary>
            /// When template changes are not allowed, only the base builder is informed and the
            /// template keeps its flags. Null ids are stored as 0.
            /// </summary>
            public override IPickListBuilder NotAsTemplate(int? originTemplateId = null,
                int? orderId = null)
            {
                if (!_canChangeTemplate)
                {
                    return base.NotAsTemplate(originTemplateId, orderId);
                }

                _template.IstVorlage = false;
                _template.PicklistenVorlageUrsprungId = originTemplateId ?? 0;
                _template.BestellNrId = orderId ?? 0;

                return base.NotAsTemplate(originTemplateId, orderId);
            }

            public override IPickListBuilder ForAreasOnly(params int[] warehouseAreaIds)
            {
                // Ids are stored comma separated, so [3, 7] becomes "3,7" and an empty array
                // becomes an empty string. The customer group, platform and user filters below
                // store their ids the same way.
                _template.Lagerbereiche = string.Join(",", warehouseAreaIds);
                return base.ForAreasOnly(warehouseAreaIds);
            }

            public override IPickListBuilder ForCustomerGroupsOnly(params int[] customerGroupIds)
            {
                _template.Kundengruppen = string.Join(",", customerGroupIds);
                return base.ForCustomerGroupsOnly(customerGroupIds);
            }

            public override IPickListBuilder ForOrderType(NPicklistOrderType nPicklistOrderType)
            {
                _template.AuftragsArt = nPicklistOrderType;
                return base.ForOrderType(nPicklistOrderType);
            }

            public override IPickListBuilder ForPlatformsOnly(params int[] platformIds)
            {
                _template.Plattformen = string.Join(",", platformIds);
                return base.ForPlatformsOnly(platformIds);
            }

            public override IPickListBuilder ForUsersOnly(params int[] userIds)
            {
                _template.Benutzer = string.Join(",", userIds);
                return base.ForUsersOnly(userIds);
            }

            public override IPickListBuilder IncludeReturnPlaces(bool value = true)
            {
                return base.IncludeReturnPlaces(value);
            }

            public override IPickListBuilder IncludeShopPlaces(bool value = true)
            {
                return base.IncludeShopPlaces(value);
            }

            public override IPickListBuilder IncludeStockInPlaces(bool value = true)
            {
                return base.IncludeStockInPlaces(value);
            }

            public override IPickListBuilder WithComment(string comment)
            {
                // The template stores an empty string for a null comment, while the base builder
                // receives the value unchanged.
                _template.Kommentar = comment ?? "";
                return base.WithComment(comment);
            }

            /// <summary>
            /// A newly created pick list always starts as a template; NotAsTemplate can clear the
            /// flag afterwards.
            /// </summary>
            public override IPickListBuilderType Create(int warehouseId, int userId, string name)
            {
                _template.WarenlagerId = warehouseId;
                _template.Angelegt = DateTime.Now;
                _template.BenutzerId = userId;
                _template.Name = name;
                _template.IstVorlage = true;

                return base.Create(warehouseId, userId, name);
            }

            /// <summary>
            /// Turning the list into a template also resets its origin template and order link to
            /// 0.
            /// </summary>
            public override IPickListBuilder AsTemplate()
            {
                _template.IstVorlage = true;
                _template.BestellNrId = 0;
                _template.PicklistenVorlageUrsprungId = 0;

                return base.AsTemplate();
            }

            public override IPickListBuilder WithName(string name)
            {
                // Empty names are rejected with the same exception type as null names.
                if (string.IsNullOrEmpty(name))
                {
                    throw new ArgumentNullException(nameof(name));
                }

                _template.Name = name;

                return base.WithName(name);
            }

            public override IPickListBuilder WithoutMaxOrders()
            {
                // Zero is the stored value for no order limit, and MaxOrders stores its count
                // unchecked.
                _template.AnzahlBestellungen = 0;
                return base.WithoutMaxOrders();
            }

            public override IPickListBuilder MaxOrders(int orderCount)
            {
                _template.AnzahlBestellungen = orderCount;
                return base.MaxOrders(orderCount);
            }

            public override IPickListBuilder AsMobilePackTable()
            {
                return base.AsMobilePackTable();
            }
        }

        #endregion
    }
}
