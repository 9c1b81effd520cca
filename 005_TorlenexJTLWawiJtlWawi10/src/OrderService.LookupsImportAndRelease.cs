using Catel.IoC;
using DelegateDecompiler;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Fetcher;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Resources;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.OrderManagement;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100070;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;
using Torlenex.JTLWawi.Settings;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// Verwaltung von Bestellungen, Aufträgen, Gutschriften und Rechnungen.
    /// </summary>
    /// <seealso cref="Fetcher.OrderServiceFetcher">Verwaltung von Bestellungen, Aufträgen, Gutschriften und Rechnungen.</seealso>
    internal partial class OrderService : EfBaseOrderService<JtlWawiDbContext, OrderService>, IDisposable, IOrderService
    {
        #region Methods

        public override async Task<bool> HasOrderPickPosAsync(int orderId, CancellationToken cancellationToken = default)
        {
            // AnyAsync asks the database only whether a pick list position exists for the order,
            // and AsNoTracking keeps the check from loading entities into the context.
            return await Context.PickListPositions.AsNoTracking().Where(t => t.BestellungId == orderId).AnyAsync(cancellationToken);
        }

        public override async Task<bool> CheckOrderCanDeliveryByPaymentAsync(int orderId, CancellationToken cancellationToken = default)
        {
            // The payment service is resolved from the Catel dependency resolver on every call,
            // and only the most recent payment record for the order is judged.
            var payment = await DependencyResolver.Instance.Resolver.GetService<IPaymentService>().GetMostRecentKZahlungAsync(orderId, cancellationToken).ConfigureAwait(false);
            if (payment != null)
            {
                switch (payment.KZahlungsartId)
                {
                    // 1 => "Zahlung vollständig eingegangen"
                    // 2 => "Zahlung noch nicht (vollständig) eingegangen"
                    // 3 => "Zahlungsabbruch"
                    // 4 => "Zahlung abgelehnt"
                    //(0, "Unbekannt"), (1, "Paypal"), (2, "Kreditkarte")
                    // (4, "Offene Rechnung"), (8, "Vorkasse"), (16, "Nachnahme")
                    // (32, "Sofortüberweisung"), (64, "Amazon"), (128, "Rechnungskauf"),
                    // (256, "Lastschrift"), (512, "Ratenzahlung"), (1024, "ShopSystem"),
                    // (2048, "eBay"), (4096, "Click & Buy"), (8192, "Gewährleistung"),
                    // (16384, "Kulanz"), (32768, "Teillieferung"), (65536, "Lieferung nachliefern"),
                    // (131072, "Ersatzlieferung"), (262144, "Kaufen auf Rechnung"), (524288, "Mollie"),
                    // (1048576, "Klarna Invoice"), (2097152, "Klarna Sofortüberweisung"), (4194304, "Amazon Seller Central"),
                    // (8388608, "Ziprato V1"), (16777216, "Payone Creditcard")
                    // (0, "Bezahlt per PayPal"), (1, "Bezahlt per Kreditkarte"),
                    // (2, "Offene Rechnung"), (3, "Vorkasse"), (4, "Nachnahme"),
                    // (5, "Sofortüberweisung"), (6, "Amazon"), (7, "Rechnungskauf"),
                    // (8, "Bezahlt per Lastschrift"), (9, "Ratenzahlung"),
                    // (10, "Bezahlt per ShopSystem"), (11, "Bezahlt per eBay")

                    // Vorkasse := 3, Offene Rechnung:=2
                    case 42:
                    // Codes 42 and 1 allow delivery whatever the payment's FStatus is.
                    case 1:
                        return true;
                    // Die Zahlungsarten wurden unterteilt in "Vorkasse, "Rechnung, "Unbekannt".
                    // "Unbekannt" + Zahlung noch nicht eingegangen SOLL keinen Schutz darstellen.
                    case 0:
                    // Codes 0 and 2 always block delivery, even when FStatus is 1.
                    case 2:
                        return false;
                    default:
                        // For these types, delivery is allowed only when FStatus is exactly 1.
                        // Every other status value gives false.
                        return payment.FStatus == 1;
                }
            }

            // An order with no payment record at all is treated as not deliverable.
            return false;
        }

        public override IEnumerable<IBestellPos> GetBestellPos(int orderId)
        {
            CheckDisposed();
            // The query is not run here, so the positions are loaded only when the caller
            // enumerates the result.
            return Context.OrderPositions.Decompile().Where(t => t.BestellungId == orderId);
        }

        /// <inheritdoc />
        public override IBestellung GetBestellung(int orderId)
        {
            CheckDisposed();
            // SingleOrDefault returns null when nothing matches and throws if more than one order
            // has the id, so a duplicate id fails loudly instead of picking one.
            var bestellung = Context.Orders.AsNoTracking().SingleOrDefault(x => x.BestellungsId == orderId);
            if (bestellung == null)
            {
                // A missing order raises OrderNotFoundException rather than returning null, unlike
                // GetGutschrift and GetRechnung, which return null.
                throw new OrderNotFoundException();
            }

            return bestellung;
        }

        /// <inheritdoc />
        public override IEnumerable<IBestellung> GetBestellungenByFirma(int companyId)
        {
            CheckDisposed();
            // The result is a deferred, untracked query, so changes to the returned orders are not
            // saved through this context.
            return Context.Orders.AsNoTracking().Decompile().Where(t => t.FirmaId == companyId);
        }

        /// <inheritdoc />
        public override IEnumerable<IBestellung> GetBestellungenInQuartal(int firmenId, int year, int quartal)
        {
            CheckDisposed();
            DateTime fromDate;
            DateTime toDate;

            // Values 1 to 4 select a quarter, and any other value (0, 5 or negative) falls to the
            // default branch and covers the whole year. For example, quartal 3 gives the range
            // from July 1 at midnight to September 30 at 23:59:59.
            switch (quartal)
            {
                case 1:
                    fromDate = new DateTime(year, 1, 1);
                    toDate = new DateTime(year, 3, 31, 23, 59, 59);
                    break;

                case 2:
                    fromDate = new DateTime(year, 4, 1);
                    toDate = new DateTime(year, 6, 30, 23, 59, 59);
                    break;

                case 3:
                    fromDate = new DateTime(year, 7, 1);
                    toDate = new DateTime(year, 9, 30, 23, 59, 59);
                    break;

                case 4:
                    fromDate = new DateTime(year, 10, 1);
                    toDate = new DateTime(year, 12, 31, 23, 59, 59);
                    break;

                default:
                    fromDate = new DateTime(year, 1, 1);
                    toDate = new DateTime(year, 12, 31, 23, 59, 59);
                    break;
            }

            // Both bounds are inclusive, and orders are filtered on their delivery date, not on an
            // order date.
            return Context.Orders.AsNoTracking().Decompile().Where(bestell => bestell.FirmaId == firmenId)
                .Where(bestell => bestell.Lieferdatum >= fromDate && bestell.Lieferdatum <= toDate);
        }

        /// <inheritdoc />
        public override IEnumerable<IBestellung> GetBestellungenWithArtikel(IArtikel artikel)
        {
            CheckDisposed();
            // Because of the inner join, an order appears once for each of its positions that
            // holds the article, so an order with the article on two positions is returned twice.
            return from orderspos in Context.OrderPositions.AsNoTracking().Decompile()
                   join orders in Context.Orders.AsNoTracking().Decompile() on orderspos.BestellungId equals orders.BestellungsId
                   where orderspos.ArtikelId == artikel.ArtikelId
                   select orders;
        }

        /// <inheritdoc />
        public override IOrderReleaseInformation GetCurrentOrderReleaseInformation(int orderId)
        {
            CheckDisposed();

            // SingleOrDefault returns null when the order has no active release record and throws
            // if more than one is active. The SetWmsOrderRelease methods are what keep that count
            // at one or zero.
            return Context.OrderReleaseInformations
                .Decompile().Where(t => t.OrderId == orderId)
                .Where(t => t.Active).SingleOrDefault();
        }

        public override IGutschrift GetGutschrift(int gutschriftId)
        {
            CheckDisposed();
            // Returns null when no credit note has the id. The entity comes from a tracked query.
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
            // Awaits the single information row for the order and returns null when none exists.
            // It throws if several rows match.
            return await Context.OrderInformations.SingleOrDefaultAsync(x => x.BestellungId == orderId, cancellationToken);
        }

        /// <inheritdoc />
        public override IEnumerable<IOrderReleaseInformation> GetOrderReleaseInformations(int orderId)
        {
            CheckDisposed();
            return Context.OrderReleaseInformations.Where(t => t.OrderId == orderId);
        }

        /// <inheritdoc />
        public override IEnumerable<IGutschriftPos> GetPosInGutschriftenWithOutArtNR(NPosType type, params string[] includedArtNos)
        {
            CheckDisposed();

            // Both public variants delegate to the shared helper, which receives the position type
            // and the article numbers unchanged.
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
            // Looks the invoice up by id and returns null when no invoice matches.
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
        {
            // Fixes the position type to SHIPPING and passes the article numbers through. Unlike
            // the general variant, it makes no CheckDisposed call of its own first.
            return GetPosInGutschriftenWithOutArtNr(NPosType.SHIPPING, includedArtNos);
        }

        /// <inheritdoc />
        public override IEnumerable<IBestellPos> GetVersandPosWithOutArtNR(params string[] includedArtNos)
        {
            return GetPosWithOutArtNr(NPosType.SHIPPING, includedArtNos);
        }

        public override int ImportAuftrag(string xmlFile, short platform, bool createRechnung)
        {
            // The XML text is stored as one row, and the platform and the invoice flag are
            // narrowed to byte columns, with the flag stored as 1 or 0.
            var importOrder = new XmlBestellImport { Text = xmlFile, Plattform = (byte)platform, Rechnung = (byte)(createRechnung ? 1 : 0) };
            this.Context.XmlBestellImports.Add(importOrder);
            // The save goes through ExceptionService.ProcessWithRetry, and the id read on the next
            // line is the key the database generated during this save.
            ExceptionService.ProcessWithRetry(() => this.Context.SaveChanges());
            return importOrder.XmlBestellImportId;
        }

        public override int ImportGutschrift(string xmlFile, short platform)
        {
            // This works like ImportAuftrag but writes to the credit note import table and has no
            // invoice flag.
            var importOrder = new XmlGutschriftImport { Text = xmlFile, Plattform = (byte)platform };
            this.Context.XmlGutschriftImports.Add(importOrder);
            ExceptionService.ProcessWithRetry(() => this.Context.SaveChanges());
            return importOrder.XmlGutschriftImportId;
        }

        /// <inheritdoc />
        public override IOrderReleaseInformation SetWmsOrderRelease(int orderId, int userId, bool partDeliveryAllowed = false, bool prePickingEnabled = false, bool wmsDeliveryLocked = false)
        {
            CheckDisposed();
            // The lookup finds the order's single active release, and it throws if more than one
            // is active.
            var oldOrderRelease = Context.OrderReleaseInformations.Decompile().SingleOrDefault(x => x.OrderId == orderId && x.Active);

            // The new record gets the current local time and the acting user, and is marked active
            // before it is saved.
            var returnOrderRelease = new OrderReleaseInformation { OrderId = orderId, Active = true, TimeStamp = DateTime.Now, UserId = userId };

            if (oldOrderRelease != null)
            {
                // The previous active record is kept as history but deactivated. It is saved in
                // the same SaveChanges call as the new record, so both changes are written
                // together.
                oldOrderRelease.Active = false;
                returnOrderRelease.WmsDeliveryLocked = oldOrderRelease.WmsDeliveryLocked;
                returnOrderRelease.PartDeliveryAllowed = oldOrderRelease.PartDeliveryAllowed;
                returnOrderRelease.PrePickingEnabled = oldOrderRelease.PrePickingEnabled;
            }

            // These three parameters decide the flags of the new record, so the values carried
            // over from the previous record are replaced here.
            returnOrderRelease.PrePickingEnabled = prePickingEnabled;
            returnOrderRelease.PartDeliveryAllowed = partDeliveryAllowed;
            returnOrderRelease.WmsDeliveryLocked = wmsDeliveryLocked;
            Context.OrderReleaseInformations.Add(returnOrderRelease);
            // Unlike the import methods, this save is not wrapped in a retry.
            Context.SaveChanges();
            return returnOrderRelease;
        }

        /// <inheritdoc />
        protected override async Task<IOrderReleaseInformation> SetWmsOrderReleaseAsync(int orderId, int userId, IWarehouseOrderReleaseSettings settings, CancellationToken cancellationToken)
        {
            CheckDisposed();
            // The lookup runs synchronously even though the method is async, and it throws if the
            // order has more than one active release.
            var oldOrderRelease = Context.OrderReleaseInformations.Decompile().SingleOrDefault(x => x.OrderId == orderId && x.Active);

            var returnOrderRelease = new OrderReleaseInformation { OrderId = orderId, Active = true, TimeStamp = DateTime.Now, UserId = userId };

            if (oldOrderRelease != null)
            {
                oldOrderRelease.Active = false;
                // The previous flags are copied first so that any setting left null keeps its
                // earlier value.
                returnOrderRelease.WmsDeliveryLocked = oldOrderRelease.WmsDeliveryLocked;
                returnOrderRelease.PartDeliveryAllowed = oldOrderRelease.PartDeliveryAllowed;
                returnOrderRelease.PrePickingEnabled = oldOrderRelease.PrePickingEnabled;
            }
            // Only the non-null settings override the carried-over flags. For example, if the old
            // record had PartDeliveryAllowed true and settings give PrePickingEnabled true with
            // the other two null, the new record has both PartDeliveryAllowed and
            // PrePickingEnabled true. With no previous record, the flags start at the entity's
            // defaults.
            if (settings.PrePickingEnabled != null)
            {
                returnOrderRelease.PrePickingEnabled = (bool)settings.PrePickingEnabled;
            }
            if (settings.PartialDeliveryAllowed != null)
            {
                returnOrderRelease.PartDeliveryAllowed = (bool)settings.PartialDeliveryAllowed;
            }
            if (settings.DeliveryLocked != null)
            {
                returnOrderRelease.WmsDeliveryLocked = (bool)settings.DeliveryLocked;
            }

            Context.OrderReleaseInformations.Add(returnOrderRelease);
            // The cancellation token is passed to SaveChangesAsync, so a cancelled save leaves the
            // old record active and adds no new one.
            await Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
            return returnOrderRelease;
        }


        #endregion Methods

    }
}
