using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Common.Logging;
using DelegateDecompiler;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.OrderManagement;
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100010;
using Torlenex.JTLWawi.Modell.V100070;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;
using Torlenex.JTLWawi.Modell.V101040.OrderManangement;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.JTLWawi.Settings;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    partial class OrderService : EfBaseOrderService<JtlWawiDbContext, OrderService>, IOrderService
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(OrderService));

        /// <summary>
        /// The three constructors forward a connection, a context or a connection string to
        /// EfBaseOrderService, which supplies the Context and ConnectionString used below.
        /// </summary>
        public OrderService(IDbConnection conn) : base(conn)
        {
        }

        /// <summary>
        /// The cast uses as, so a DbContext that is not a JtlWawiDbContext reaches the base
        /// constructor as null instead of failing here.
        /// </summary>
        public OrderService(DbContext conn) : base(conn as JtlWawiDbContext)
        {
        }

        public OrderService(string connString) : base(connString)
        {
        }

        public override IEnumerable<IBestellung> Bestellungen
        {
            get
            {
                CheckDisposed();
                // Orders are read with AsNoTracking, so the returned entities are detached:
                // editing them and calling SaveChanges on this context writes nothing. The query
                // stays deferred and runs only when it is enumerated.
                return Context.Orders.AsNoTracking().Decompile();
            }
        }

        public override IEnumerable<IZahlungsArt> Zahlungsarten
        {
            get
            {
                CheckDisposed();
                return Context.PaymentMethods.Decompile();
            }
        }

        public override IEnumerable<IRechnung> Rechnungen
        {
            get
            {
                CheckDisposed();
                return Context.Invoices.Decompile();
            }
        }

        public override IEnumerable<IGutschrift> Gutschriften
        {
            get
            {
                CheckDisposed();
                return Context.CreditNotes.Decompile();
            }
        }

        public override IEnumerable<ILieferschein> Lieferscheine
        {
            get
            {
                CheckDisposed();
                return Context.DeliverySlips.Decompile();
            }
        }

        public override IEnumerable<ILieferscheinPos> LieferscheinPositionen
        {
            get
            {
                CheckDisposed();
                return Context.DeliverySlipPositions.Decompile();
            }
        }

        public override IEnumerable<IBestellPos> BestellPositionen
        {
            get
            {
                CheckDisposed();
                return Context.OrderPositions.Decompile();
            }
        }

        public override IEnumerable<ILieferadresse> DeliveryAddresses
        {
            get
            {
                CheckDisposed();
                return Context.DeliveryAddresses.Decompile();
            }
        }

        public override IEnumerable<IRechnungsAdresse> InvoiceAddresses
        {
            get
            {
                CheckDisposed();
                return Context.InvoiceAddresses.Decompile();
            }
        }

        public override IEnumerable<IZahlungsArt> PaymentMethods
        {
            get
            {
                CheckDisposed();
                // Returns the same query as Zahlungsarten.
                return Context.PaymentMethods.Decompile();
            }
        }

        /// <inheritdoc />
        public override IEnumerable<IShipmentType> ShipmentMethods
        {
            get
            {
                CheckDisposed();
                return Context.ShipmentMethods.Decompile();
            }
        }

        /// <inheritdoc />
        public override int[] AddOrUpdateBestellPos(IBestellPos[] positionen)
        {
            CheckDisposed();
            // Each position goes through the single-position overload in input order, so the
            // returned ids line up with the array index by index; a null array makes Select throw
            // ArgumentNullException.
            return positionen.Select(AddOrUpdateBestellPos).ToArray();
        }

        /// <inheritdoc />
        public override int[] AddOrUpdateGutschriftPos(IGutschriftPos[] positionen)
        {
            // Same per-item mapping for credit note positions, with ids in input order.
            CheckDisposed();
            return positionen.Select(AddOrUpdateGutschriftPos).ToArray();
        }

        public override int AddOrUpdateOffer(IBestellung order, IFirma company = null)
        {
            // Only the type check and the number circle "Angebot" differ from AddOrUpdateOrder;
            // the offer is prepared but not saved here.
            if (order.Type != NOrderType.Offer)
                throw new InvalidOperationException("Bei der order Object handelt es sich um kein Angebot");

            return AddOrUpdateOrder(order, "Angebot", company);
        }

        public override int AddOrUpdateOrder(IBestellung order, IFirma company = null)
        {
            if (order.Type != NOrderType.Order)
                throw new InvalidOperationException("Bei der order Object handelt es sich um keinen Auftrag");

            return AddOrUpdateOrder(order, "Auftrag", company);
        }

        /// <inheritdoc />
        public override int AddOrUpdateOrderPos(IBestellPos pos)
        {
            CheckDisposed();
            // Catel's Argument.IsNotNull throws ArgumentNullException for a null position before
            // anything reaches the context.
            Argument.IsNotNull(() => pos);

            return AddOrUpdateBestellPos(pos);
        }

        /// <inheritdoc />
        public override int AddOrUpdatePacket(IVersand versand)
        {
            CheckDisposed();
            // A new ShipmentService is built on this service's context for each call, so packet
            // changes share the same change tracker as the order changes.
            return new ShipmentService(Context).UpdatePacket(versand);
        }

        /// <inheritdoc />
        public override IVersand AddPacket(int deliverySlipId, int shipmentMethodId, string trackingId, DateTime? sendDate,
            string hinweis, decimal gewicht)
        {
            CheckDisposed();
            return new ShipmentService(Context).AddPacket(deliverySlipId, shipmentMethodId, trackingId, sendDate, hinweis, gewicht);
        }

        /// <inheritdoc />
        public override IVersand AddPacket(int deliverySlipId, string trackingId, DateTime? sendDate,
            string hinweis, decimal gewicht)
        {
            CheckDisposed();
            // This overload passes no shipment method id, so ShipmentService decides the method on
            // its own.
            return new ShipmentService(Context).AddPacket(deliverySlipId, trackingId: trackingId, sendDate: sendDate, hinweis: hinweis, gewicht: gewicht);
        }

        /// <inheritdoc />
        protected override IOrderManagementContext CreateOrderManagementContext(IOrderManagerSettings settings)
        {
            CheckDisposed();
            // When settings.SharedContext is true the order management context reuses this
            // context; otherwise it receives null and only the connection string.
            return new OrderManagementContext(settings, settings.SharedContext ? Context : null, ConnectionString);
        }
        
        /// <summary>
        /// Hands the live context to other code in the assembly and, unlike most members, does not
        /// call CheckDisposed.
        /// </summary>
        internal JtlWawiDbContext GetContext() => Context;

        /// <inheritdoc />
        public override async Task<bool> HasOrderDeliverySlipsAsync(int orderId, CancellationToken cancellationToken = default)
            => await Context.DeliverySlips.AsNoTracking().Where(t => t.BestellungId == orderId).AnyAsync(cancellationToken);

        /// <inheritdoc />
        public override IQueryable<ILieferschein> GetOrderDeliverySlips(params int[] orderIds)
            =>
                Context.DeliverySlips.AsNoTracking().Join(orderIds, t => t.BestellungId, p => p, (t, p) => t);

        /// <inheritdoc />
        public override async Task<bool> HasOrderInvoicesAsync(int orderId, CancellationToken cancellationToken = default)
            => await Context.Orders.AsNoTracking().Where(t => t.RechnungsId != 0).Where(t => t.BestellungsId == orderId).AnyAsync(cancellationToken);

        /// <inheritdoc />
        public override IQueryable<IRechnung> GetOrderInvoices(params int[] orderIds)
            =>
                Context.Invoices.AsNoTracking().Join(orderIds, t => t.BestellungId, p => p, (t, p) => t);

        /// <inheritdoc />
        public override async Task<bool> HasOrderPickPosAsync(int orderId, CancellationToken cancellationToken = default)
            => await Context.PickListPositions.AsNoTracking().Where(t => t.BestellungId == orderId).AnyAsync(cancellationToken);

        /// <inheritdoc />
        public override IEnumerable<IBestellPos> GetBestellPos(int orderId)
        {
            CheckDisposed();
            return Context.OrderPositions.Decompile().Where(t => t.BestellungId == orderId);
        }

        /// <inheritdoc />
        public override IBestellung GetBestellung(int orderId)
        {
            CheckDisposed();
            // SingleOrDefault throws InvalidOperationException if the id matches several rows. A
            // missing order becomes OrderNotFoundException, whereas GetGutschrift and GetRechnung
            // return null for a missing id.
            var bestellung = Context.Orders.AsNoTracking().SingleOrDefault(x => x.BestellungsId == orderId);

            if (bestellung == null) throw new OrderNotFoundException();

            return bestellung;
        }

        /// <inheritdoc />
        public override IEnumerable<IBestellung> GetBestellungenByFirma(int companyId)
        {
            CheckDisposed();
            return Context.Orders.AsNoTracking().Decompile().Where(t => t.FirmaId == companyId);
        }

        /// <inheritdoc />
        public override IEnumerable<IBestellung> GetBestellungenInQuartal(int firmenId, int year, int quartal)
        {
            CheckDisposed();
            DateTime fromDate;
            DateTime toDate;
            // Quarters 1 to 4 map to three-month windows. For example, quartal 3 covers months 7
            // to 9, from the first day at 00:00:00 to the last day at 23:59:59 of the given year.
            // Any other value, such as 0 or 5, falls to the default and covers the whole year.
            switch (quartal)
            {
                case 1:
                    fromDate = new DateTime(year, 1, 1, 0, 0, 0);
                    toDate = new DateTime(year, 3, 31, 23, 59, 59);
                    break;
                case 2:
                    fromDate = new DateTime(year, 4, 1, 0, 0, 0);
                    toDate = new DateTime(year, 6, 30, 23, 59, 59);
                    break;
                case 3:
                    fromDate = new DateTime(year, 7, 1, 0, 0, 0);
                    toDate = new DateTime(year, 9, 30, 23, 59, 59);
                    break;
                case 4:
                    fromDate = new DateTime(year, 10, 1, 0, 0, 0);
                    toDate = new DateTime(year, 12, 31, 23, 59, 59);
                    break;
                default:
                    fromDate = new DateTime(year, 1, 1, 0, 0, 0);
                    toDate = new DateTime(year, 12, 31, 23, 59, 59);
                    break;
            }
            // Orders are matched on Lieferdatum rather than on creation time, and both bounds are
            // inclusive.
            return Context.Orders.AsNoTracking().Decompile().Where(bestell => bestell.FirmaId == firmenId).Where(
                bestell => bestell.Lieferdatum >= fromDate && bestell.Lieferdatum <= toDate);
        }

        /// <inheritdoc />
        public override IEnumerable<IBestellung> GetBestellungenWithArtikel(IArtikel artikel)
        {
            CheckDisposed();
            // Each order position is joined to its order and the order is kept, so an order that
            // holds the article on two positions is returned twice.
            return Context.OrderPositions.AsNoTracking().Decompile()
                    .Join(Context.Orders.AsNoTracking().Decompile(), t => t.BestellungId, k => k.BestellungsId, (t, k) => new { t, k })
                    .Where(h => h.t.ArtikelId == artikel.ArtikelId)
                    .Select(h => h.k);
        }

        /// <inheritdoc />
        public override IOrderReleaseInformation GetCurrentOrderReleaseInformation(int orderId)
        {
            CheckDisposed();
            // Returns null when the order has no active release and throws if more than one is
            // active; SetWmsOrderRelease keeps that count at one by deactivating the old record in
            // the same save.
            return Context.OrderReleaseInformations.Decompile().Where(t => t.OrderId == orderId).Where(t => t.Active).SingleOrDefault();
        }

        /// <inheritdoc />
        public override IGutschrift GetGutschrift(int gutschriftId)
        {
            CheckDisposed();
            return Context.CreditNotes.Decompile().SingleOrDefault(x => x.GutschriftId == gutschriftId);
        }

        /// <inheritdoc />
        public override IEnumerable<IGutschrift> GetGutschriftenByFirma(int companyId)
        {
            CheckDisposed();
            return Context.CreditNotes.Decompile().Where(t => t.FirmenId == companyId);
        }

        /// <inheritdoc />
        public override async Task<IOrderInformation> GetOrderInformationAsync(int orderId, CancellationToken cancellationToken = default)
        {
            CheckDisposed();
            // Returns null when no information row exists for the order; the result is tracked by
            // the shared context.
            return await Context.OrderInformations.SingleOrDefaultAsync(x => x.BestellungId == orderId, cancellationToken);
        }

        /// <inheritdoc />
        public override IEnumerable<IOrderReleaseInformation> GetOrderReleaseInformations(int orderId)
        {
            CheckDisposed();
            // Returns every release record of the order, both active and inactive, unlike
            // GetCurrentOrderReleaseInformation.
            return Context.OrderReleaseInformations.Where(t => t.OrderId == orderId);
        }

        /// <inheritdoc />
        public override IEnumerable<IGutschriftPos> GetPosInGutschriftenWithOutArtNR(NPosType type, params string[] includedArtNos)
        {
            CheckDisposed();
            return GetPosInGutschriftenWithOutArtNr(type, includedArtNos);
        }

        /// <inheritdoc />
        public override IEnumerable<IBestellPos> GetPosWithOutArtNR(NPosType type, params string[] includedArtNos)
        {
            CheckDisposed();
            return GetPosWithOutArtNr(type, includedArtNos);
        }

        /// <inheritdoc />
        public override IRechnung GetRechnung(int rechnugnsId)
        {
            CheckDisposed();
            return Context.Invoices.SingleOrDefault(x => x.RechnungsId == rechnugnsId);
        }

        /// <inheritdoc />
        public override IEnumerable<IRechnung> GetRechnungenByFirmen(int companyId)
        {
            CheckDisposed();
            return Context.Invoices.Decompile().Where(t => t.FirmaId == companyId);
        }

        /// <inheritdoc />
        public override IEnumerable<IGutschriftPos> GetVersandPosInGutschriftenWithOutArtNR(params string[] includedArtNos)
            => GetPosInGutschriftenWithOutArtNr(NPosType.Versand, includedArtNos);

        /// <inheritdoc />
        public override IEnumerable<IBestellPos> GetVersandPosWithOutArtNR(params string[] includedArtNos)
            => GetPosWithOutArtNr(NPosType.Versand, includedArtNos);

        /// <inheritdoc />
        public override int ImportAuftrag(string xmlFile, short platform, bool createRechnung)
        {
            // The platform is narrowed with a byte cast, which in C#'s default unchecked context
            // keeps only the low 8 bits, so 300 would be stored as 44. createRechnung is stored as
            // the flag 1 or 0.
            var import = new XmlBestellImport
            {
                Text = xmlFile,
                Plattform = (byte)platform,
                Rechnung = createRechnung ? (byte)1 : (byte)0
            };

            Context.XmlBestellImports.Add(import);
            // EF writes the generated key back into import on insert, which is why the id is read
            // after the save.
            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());

            return import.XmlBestellImportId;
        }

        /// <inheritdoc />
        public override int ImportGutschrift(string xmlFile, short platform)
        {
            // Same pattern as ImportAuftrag without the invoice flag; the platform is narrowed to
            // a byte the same way.
            var import = new XmlGutschriftImport
            {
                Text = xmlFile,
                Plattform = (byte)platform
            };

            Context.XmlGutschriftImports.Add(import);
            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());

            return import.XmlGutschriftImportId;
        }
        
        /// <inheritdoc />
        public override IOrderReleaseInformation SetWmsOrderRelease(int orderId, int userId, bool partDeliveryAllowed = false, bool prePickingEnabled = false, bool wmsDeliveryLocked = false)
        {
            CheckDisposed();

            // Finds the single active release of the order; SingleOrDefault throws if the data
            // already holds several active ones.
            var oldOrderRelease = Context.OrderReleaseInformations.Decompile()
                .SingleOrDefault(x => x.OrderId == orderId && x.Active);

            var newOrderRelease = new OrderReleaseInformation
            {
                OrderId = orderId,
                Active = true,
                TimeStamp = DateTime.Now,
                UserId = userId
            };
            // Deactivating the old record and adding the new one are written by the one
            // SaveChanges below, so after a successful save the order has exactly one active
            // release.
            if (oldOrderRelease != null)
            {
                oldOrderRelease.Active = false;
                newOrderRelease.WmsDeliveryLocked = oldOrderRelease.WmsDeliveryLocked;
                newOrderRelease.PartDeliveryAllowed = oldOrderRelease.PartDeliveryAllowed;
                newOrderRelease.PrePickingEnabled = oldOrderRelease.PrePickingEnabled;
            }
            // The three parameters are assigned unconditionally, so the new record always carries
            // the passed flags; with the default arguments all three are false.
            newOrderRelease.PrePickingEnabled = prePickingEnabled;
            newOrderRelease.PartDeliveryAllowed = partDeliveryAllowed;
            newOrderRelease.WmsDeliveryLocked = wmsDeliveryLocked;

            Context.OrderReleaseInformations.Add(newOrderRelease);
            Context.SaveChanges();

            return newOrderRelease;
        }

        /// <inheritdoc />
        protected override async Task<IOrderReleaseInformation> SetWmsOrderReleaseAsync(int orderId, int userId, IWarehouseOrderReleaseSettings settings, CancellationToken cancellationToken)
        {
            CheckDisposed();

            var oldOrderRelease = Context.OrderReleaseInformations.Decompile()
                .SingleOrDefault(x => x.OrderId == orderId && x.Active);

            var newOrderRelease = new OrderReleaseInformation
            {
                OrderId = orderId,
                Active = true,
                TimeStamp = DateTime.Now,
                UserId = userId
            };
            if (oldOrderRelease != null)
            {
                oldOrderRelease.Active = false;
                newOrderRelease.WmsDeliveryLocked = oldOrderRelease.WmsDeliveryLocked;
                newOrderRelease.PartDeliveryAllowed = oldOrderRelease.PartDeliveryAllowed;
                newOrderRelease.PrePickingEnabled = oldOrderRelease.PrePickingEnabled;
            }
            // Here a flag is overwritten only when its setting has a value, so a null setting
            // keeps the previous active record's flag, or the entity's default when there was
            // none.
            if (settings.PrePickingEnabled.HasValue) newOrderRelease.PrePickingEnabled = settings.PrePickingEnabled.Value;
            if (settings.PartialDeliveryAllowed.HasValue) newOrderRelease.PartDeliveryAllowed = settings.PartialDeliveryAllowed.Value;
            if (settings.DeliveryLocked.HasValue) newOrderRelease.WmsDeliveryLocked = settings.DeliveryLocked.Value;

            Context.OrderReleaseInformations.Add(newOrderRelease);
            // ConfigureAwait(false) lets the continuation resume without the captured
            // synchronization context.
            await Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);

            return newOrderRelease;
        }

        #region Hilfsfunktionen
        private void FetchOrderShipmentInformation(Order realOrder, string numberCircle, int companyId)
        {
            // Only a blank shipping currency is filled in. Single throws unless exactly one
            // currency is flagged Default, so zero or two default currencies make order
            // preparation fail here.
            if (string.IsNullOrWhiteSpace(realOrder.VersandlandWaehrung))
            {
                var defaultCurrency = Context.Currencies.Decompile().Single(x => x.Default);
                realOrder.VersandlandWaehrung = defaultCurrency.EaMapping;
                realOrder.VersandlandWaehrungFaktor = defaultCurrency.ExchangeRate;
            }
        }

        /// <summary>
        /// Holt alle Gutschriftpositionen des angegebenen Typs ohne Artikelnummer oder mit einer der angegebenen Artikelnummern
        /// </summary>
        /// <param name="type">Welcher Typ der Position</param>
        /// <param name="includedArtNos">falls null, werden auch diese Positionen mit ausgeschlossen, ansonsten bleiben diese erhalten</param>
        public IEnumerable<IGutschriftPos> GetPosInGutschriftenWithOutArtNr(NPosType type, params string[] includedArtNos)
        {
            CheckDisposed();

            // The position type is stored on the order position, so each credit note position is
            // joined to its order position by BestellPosId; credit positions without a matching
            // order position drop out.
            return Context.CreditNotePositions.Decompile()
                              .Join(Context.OrderPositions.Decompile(),
                                  gutschriftPos => gutschriftPos.BestellPosId,
                                  bestellPos => bestellPos.BestellPosId,
                                  (gutschriftPos, bestellPos) => new { gutschriftPos, bestellPos })
                              .Where(h => h.bestellPos.PositionType == type)
                              .Where(h => h.gutschriftPos.ArtikelNummer == null || h.gutschriftPos.ArtikelNummer == "" || (includedArtNos != null && includedArtNos.Contains(h.gutschriftPos.ArtikelNummer)))
                              .Select(h => h.gutschriftPos);
        }

        /// <summary>
        /// Holt alle Auftragspositionen des angegebenen Typs ohne Artikelnummer oder mit einer der angegebenen Artikelnummern
        /// </summary>
        /// <param name="type">Welcher Typ der Position</param>
        /// <param name="includedArtNos">falls null, werden auch diese Positionen mit ausgeschlossen, ansonsten bleiben diese erhalten</param>
        public IEnumerable<IBestellPos> GetPosWithOutArtNr(NPosType type, params string[] includedArtNos)
        {
            CheckDisposed();

            // Same filter as the credit note variant, applied directly to order positions without
            // a join.
            return Context.OrderPositions.Decompile()
                              .Where(bestellPos => bestellPos.PositionType == type)
                              .Where(
                                  bestellPos =>
                                      bestellPos.ArtikelNummer == null || bestellPos.ArtikelNummer == "" ||
                                      (includedArtNos != null && includedArtNos.Contains(bestellPos.ArtikelNummer)));
        }

        /// <inheritdoc />
        public void SetAttribute(int orderId, string key, string value)
        {
            CheckDisposed();
            // Names match exactly here, while the async attribute members compare lowercased
            // names. FirstOrDefault updates only the first of several rows that share the key.
            var attrib = Context.OrderAttributes.FirstOrDefault(x => x.BestellungsId == orderId && x.Name == key);
            if (attrib == null)
            {
                attrib = new OrderAttribute() { BestellungsId = orderId, Name = key };
                Context.OrderAttributes.Add(attrib);
            }
            attrib.Wert = value;
            // The new attribute is added before Wert is set, which works because nothing is
            // written until this SaveChanges.
            Context.SaveChanges();
        }

        /// <inheritdoc />
        public void RemoveAttribute(int orderId, string key)
        {
            CheckDisposed();
            // Removes every row with this order and exact key, so duplicates go together; a key
            // that is not present removes nothing.
            Context.OrderAttributes.RemoveRange(Context.OrderAttributes.Where(x => x.BestellungsId == orderId && x.Name == key));
            Context.SaveChanges();
        }

        /// <inheritdoc />
        public override async Task<int> AddOrUpdatBlockingReasonsAsync(IBlockingReason101040 item)
        {
            CheckDisposed();

            Argument.IsNotNull(() => item);
            // Catel's IsOfType throws ArgumentException unless the item is the BlockingReason
            // entity, which makes the cast below valid.
            Argument.IsOfType(() => item, typeof(BlockingReason));
            var bestellung = (BlockingReason)item;

            // Helper.Update receives the set, a predicate on the key and the entity; after the
            // save, the entity's key is returned as the result.
            Helper.Update(Context.BlockingReasons, x => x.RueckhalteGrundId == item.RueckhalteGrundId, bestellung);
            // The save is passed as a lambda, not as a started task, so each invocation by
            // ExceptionService.ProcessWithRetryAsync starts its own SaveChangesAsync.
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            return bestellung.RueckhalteGrundId;
        }

        /// <inheritdoc />
        public override async Task<int> AddOrUpdateAddressAsync(IAdresse item)
        {
            CheckDisposed();

            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(Address));
            var bestellung = (Address)item;

            // Same validate, update and save pattern as AddOrUpdatBlockingReasonsAsync, keyed on
            // AdressId in the address set.
            Helper.Update(Context.Addresses, x => x.AdressId == item.AdressId, bestellung);
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            return bestellung.AdressId;
        }

        /// <inheritdoc />
        public override async Task<int> AddOrUpdateDeliveryAddressAsync(ILieferadresse item)
        {
            CheckDisposed();
            
            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(DeliveryAddress));
            var address = (DeliveryAddress)item;

            // Same pattern, keyed on AdressId in the delivery address set.
            Helper.Update(Context.DeliveryAddresses, x => x.AdressId == item.AdressId, address);
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            return address.AdressId;
        }
        
        /// <inheritdoc />
        public override async Task<int> AddOrUpdateInvoiceAddressAsync(IRechnungsAdresse item)
        {
            CheckDisposed();

            Argument.IsNotNull(()=>	item);
            Argument.IsOfType(()=> item, typeof(InvoiceAddress));
            var bestellung = (InvoiceAddress)item;

            // Same pattern, keyed on AdressId in the invoice address set.
            Helper.Update(Context.InvoiceAddresses, x => x.AdressId == item.AdressId, bestellung);
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            return bestellung.AdressId;
        }

        /// <inheritdoc />
        public override async Task<int> AddOrUpdateOrderAsync(IBestellung item,
            int? companyId = null)
        {
            CheckDisposed();

            // Runs the synchronous AddOrUpdateOrder on a thread-pool thread, so the item must be
            // of type NOrderType.Order or that method throws. An EF DbContext does not support
            // concurrent use, so callers should await this before using the service again.
            return await Task.Run(() => AddOrUpdateOrder(item));
        }

        /// <inheritdoc />
        public override async Task<int> AddOrUpdateOrderPosAsync(IBestellPos item)
        {
            CheckDisposed();

            // Same thread-pool wrapper around AddOrUpdateOrderPos, with the same null check and
            // the same shared context.
            return await Task.Run(() => AddOrUpdateOrderPos(item));
        }

        /// <inheritdoc />
        public override async Task<int> AddOrUpdateRearrangementAsync(IRearrangement item)
        {
            CheckDisposed();
            
            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(Rearrangement));
            var rearrangement = (Rearrangement) item;

            // Same validate, update and save pattern, keyed on Id in the rearrangement set.
            Helper.Update(Context.Rearrangements, x => x.Id == item.Id, rearrangement);
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            return rearrangement.Id;
        }
        #endregion
        /// <inheritdoc />
        public override IQueryable<IGutschriftPos100000> CreditNotePositions
        {
            get
            {
                CheckDisposed();
                return Context.CreditNotePositions;
            }
        }

        /// <inheritdoc />
        public override IQueryable<IGutschrift100110> CreditNotes
        {
            get
            {
                CheckDisposed();
                return Context.CreditNotes;
            }
        }

        /// <inheritdoc />
        public override IQueryable<ILieferscheinPos10000> DeliverySlipPositions
        {
            get
            {
                CheckDisposed();
                return Context.DeliverySlipPositions;
            }
        }

        /// <inheritdoc />
        public override IQueryable<ILieferschein100000> DeliverySlips
        {
            get
            {
                CheckDisposed();
                return Context.DeliverySlips;
            }
        }

        /// <inheritdoc />
        public override IQueryable<IBestellung101000> Offers
        {
            get
            {
                CheckDisposed();
                // Offers, Orders and RearrangementOrders are the same untracked Orders set split
                // by DbType, while UnspecifiedOrders applies no filter and returns rows of every
                // DbType.
                return Context.Orders.AsNoTracking().Where(x => x.DbType == "A");
            }
        }
        
        /// <inheritdoc />
        public override IQueryable<IBlockingReason101040> BlockingReasons
        {
            get
            {
                CheckDisposed();
                return Context.BlockingReasons;
            }
        }
        
        /// <inheritdoc />
        public override IQueryable<IRechnung100000> Invoices
        {
            get
            {
                CheckDisposed();
                return Context.Invoices;
            }
        }
        
        /// <inheritdoc />
        public override IQueryable<IBestellAttribute> OrderAttributes
        {
            get
            {
                CheckDisposed();
                return Context.OrderAttributes;
            }
        }

        /// <inheritdoc />
        public override IQueryable<IBestellPos100070> OrderPositions
        {
            get
            {
                CheckDisposed();
                return Context.OrderPositions;
            }
        }

        /// <inheritdoc />
        public override IQueryable<IZahlungsArtSprache> PaymentMethodNames
        {
            get
            {
                CheckDisposed();
                return Context.PaymentMethodLanguages;
            }
        }

        /// <inheritdoc />
        public override IQueryable<IBestellung101000> Orders
        {
            get
            {
                CheckDisposed();
                return Context.Orders.AsNoTracking().Where(x => x.DbType == "B");
            }
        }

        /// <inheritdoc />
        public override IQueryable<IZahlungsArt100000> PaymentMethodsQuery
        {
            get
            {
                CheckDisposed();
                return Context.PaymentMethods;
            }
        }

        /// <inheritdoc />
        public override IQueryable<IZahlung100000> Payments
        {
            get
            {
                CheckDisposed();
                return Context.Payments;
            }
        }

        /// <inheritdoc />
        public override IQueryable<IRearrangement> Rearrangements
        {
            get
            {
                CheckDisposed();
                return Context.Rearrangements;
            }
        }

        /// <inheritdoc />
        public override IQueryable<IBestellung101000> UnspecifiedOrders
        {
            get
            {
                CheckDisposed();
                return Context.Orders.AsNoTracking();
            }
        }

        /// <inheritdoc />
        public override IQueryable<IBestellung101000> RearrangementOrders
        {
            get
            {
                CheckDisposed();
                return Context.Orders.AsNoTracking().Where(x => x.DbType == "U");
            }
        }

        private KeyValuePair<string, object> GetAttributeValueLocal(string name, NFreeFieldType type, ProductAttributLanguage result)
        {
            // Picks the value column that matches the free-field type; an unlisted type throws
            // ArgumentOutOfRangeException instead of returning a pair.
            object wert;
            switch (type)
            {
                case NFreeFieldType.Integer:
                    wert = result.WertInt;
                    break;
                case NFreeFieldType.Decimal:
                    wert = result.WertDecimal;
                    break;
                case NFreeFieldType.Varchar:
                    wert = result.WertVarchar;
                    break;
                case NFreeFieldType.Datetime:
                    wert = result.WertDateTime;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return new KeyValuePair<string, object>(name, wert);
        }

        /// <inheritdoc />
        public override Task<bool> IsOrderInValidationAsync(int orderId, CancellationToken cancellationToken = default)
            => Context.Orders.AsNoTracking().Where(t => t.BestellungsId == orderId).AnyAsync(x => x.RueckhalteGrundId != 0, cancellationToken);

        /// <inheritdoc />
        public override async Task<IReadOnlyDictionary<string, object>> GetOrderAttributesAsync(int orderId, CancellationToken cancellationToken = default)
        {
            // ToDictionary uses the default case-sensitive comparer and throws ArgumentException
            // if the order holds two attributes with the same name. Each value is the stored Wert
            // string typed as object.
            return (await Context.OrderAttributes.Where(t => t.BestellungsId == orderId).ToArrayAsync(cancellationToken)).ToDictionary(x => x.Name, x => (object)x.Wert);
        }

        /// <inheritdoc />
        public override async Task RemoveOrderAttributeAsync(int orderId, string name, CancellationToken cancellationToken = default)
        {
            // Names are compared lowercased, so removing "Color" also removes "color". All matches
            // are removed, and when none match the save writes nothing.
            var entity = await Context.OrderAttributes.Where(t => t.BestellungsId == orderId)
                .Where(t => t.Name.ToLower() == name.ToLower()).ToArrayAsync(cancellationToken);
            Context.OrderAttributes.RemoveRange(entity);
            await Context.SaveChangesAsync(cancellationToken);
        }

        /// <inheritdoc />
        public override async Task<IEnumerable<IReservation>> GetReservationsAsync(int orderId)
        {
            // ToArrayAsync runs the query now rather than when the caller enumerates it.
            return await Context.Reservations.Where(x => x.BestellungId == orderId).ToArrayAsync();
        }

        /// <inheritdoc />
        public override IQueryable<IOrderComment> OrderComments
        {
            get
            {
                base.CheckDisposed();

                return this.Context.OrderComments;
            }
        }

        /// <inheritdoc />
        public override async Task<int> AddOrUpdateOrderCommentsAsync(IOrderComment item)
        {
            base.CheckDisposed();

            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(OrderComment));

            var typedItem = (OrderComment)item;
            // Same validate, update and save pattern, keyed on OrderCommentId.
            Helper.Update(this.Context.OrderComments, x => x.OrderCommentId == item.OrderCommentId, typedItem);

            await ExceptionService.ProcessWithRetryAsync(() => this.Context.SaveChangesAsync());

            return typedItem.OrderCommentId;
        }

        /// <inheritdoc />
        public override IQueryable<IBestellPosEigenschaft> OrderPositionVariations
        {
            get
            {
                base.CheckDisposed();

                return this.Context.OrderPositionProperties;
            }
        }

        /// <inheritdoc />
        public override async Task SetOrderAttributeAsync(int orderId, string name, object value, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A null value acts as a delete and is handed to RemoveOrderAttributeAsync.
            if (value == null)
            {
                await this.RemoveOrderAttributeAsync(orderId, name, cancellationToken);
                return;
            }

            // The lookup ignores case, so setting "Color" overwrites an existing "color" row and
            // keeps that row's stored name.
            var existing = await this.Context.OrderAttributes
               .Where(t => t.BestellungsId == orderId)
               .Where(t => t.Name.ToLower() == name.ToLower())
               .FirstOrDefaultAsync(cancellationToken);

            if (existing == null)
            {
                // The key list is checked with the exact name. A newly added key and the new
                // attribute are written together by the single SaveChanges at the end.
                if (!await this.Context.BestellungAttributeKeys.AnyAsync(x => x.Name == name, cancellationToken))
                {
                    this.Context.BestellungAttributeKeys.Add(new BestellungAttributeKey
                    {
                        Name = name
                    });
                }

                // Create builds the entity through the set, and Add marks it as added before its
                // fields are filled; that is fine because nothing is written until SaveChanges.
                existing = Context.OrderAttributes.Create();
                Context.OrderAttributes.Add(existing);
                existing.BestellungsId = orderId;
                existing.Name = name;
            }

            // Values are stored in their ToString form, so 42 becomes "42" and a DateTime follows
            // the current culture's format.
            existing.Wert = value.ToString();
            await Context.SaveChangesAsync(cancellationToken);
        }


        /// <summary>Prepares an order (number, currency, creation date) and returns its id in db, or 0 if it is not in db yet</summary>
        /// <param name="order">The order</param>
        /// <param name="numberCircle">The number of the circle</param>
        /// <param name="company">The company</param>
        /// <returns>The id of the order in db</returns>
        /// <exception cref="ArgumentException">order is not an order entity</exception>
        /// <exception cref="ArgumentNullException"><c>order</c> is <c>null</c>.</exception>
        public int AddOrUpdateOrder(IBestellung order,
                                    string numberCircle,
                                    IFirma company = null)
        {
            CheckDisposed();
            Argument.IsNotNull(() => order);
            // Catel throws ArgumentNullException for null and ArgumentException unless the order
            // is the Order entity, which makes the cast below valid.
            Argument.IsOfType(() => order, typeof(Order));
            
            var realOrder = (Order) order;

            // A passed company overrides the order's FirmaId only for drawing the number; the
            // order's own FirmaId is left unchanged.
            var companyId = order.FirmaId;
            if (company != null)
                companyId = company.FirmaId;

            // GetNumber draws a number from numberCircle only when the order has none, so
            // submitting an order again keeps its existing number.
            if (string.IsNullOrWhiteSpace(order.BestellNummer))
                realOrder.BestellNummer = GetNumber(numberCircle, companyId);
            FetchOrderShipmentInformation(realOrder, numberCircle, companyId);


            // Keeps an existing creation time and stamps local time only on first preparation.
            if (!realOrder.Erstellt.HasValue)
                realOrder.Erstellt = DateTime.Now;

            // Nothing is saved here. An id already present in Orders is returned unchanged.
            // Otherwise the entity's BestellungsId is set to 0 and 0 is returned, so a new order
            // that arrives with id 17 comes back as 0.
            return Context.Orders.AsNoTracking().Any(x => x.BestellungsId == realOrder.BestellungsId) ?
                   order.BestellungsId :
                   realOrder.BestellungsId = 0;
        }
    }
}
