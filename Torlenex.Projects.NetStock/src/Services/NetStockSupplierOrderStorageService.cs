/*
 * Creates a supplier purchase order in a tenant's database from a batch of entities, using only
 * the PurchaseOrderResult items among them. CreateSupplierOrderAsync first maps each item code to
 * that supplier's product listing, then checks the supplier, warehouse and products, falling back
 * to the supplier's default warehouse when the given one is zero or not found. It then saves three
 * address records one at a time (the supplier, an invoice address from the supplier's default
 * company and a delivery address from the warehouse), links each to the order, saves the order,
 * and finally adds one position per product in a single save. Every early return happens before
 * the first save, so a failed check writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Common.Logging;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Repositories;
using Torlenex.Core.Database;
using Torlenex.Projects.NetStock.Core;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;

#pragma warning disable SA1600 // Elements must be documented

namespace Torlenex.Projects.NetStock.Services
{
    /// <summary>
    /// Keeps no per-call state beyond the two injected services; each call opens its own tenant
    /// repository and disposes of it on return.
    /// </summary>
    internal class NetStockSupplierOrderStorageService : ServiceBase, INetStockSupplierOrderStorageService
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(NetStockSupplierOrderStorageService));

        private readonly IJtlWawiDatabaseService _databaseService;

        private readonly ILanguageService _languageService;

        /// <summary>
        /// Has no setter and starts as true, so a missing warehouse id leads to the supplier's
        /// default warehouse instead of ending the call.
        /// </summary>
        public bool SwitchToDefaultWereStorage { get; } = true;

        public NetStockSupplierOrderStorageService(IJtlWawiDatabaseService jtlWawiDatabaseService, ILanguageService languageService)
        {
            _databaseService = jtlWawiDatabaseService;
            _languageService = languageService;
        }

        /// <summary>
        /// Header values (supplier, warehouse, order number, mail) come from whichever
        /// PurchaseOrderResult is processed last, while every matched item adds a position. The
        /// given userId is kept only when no user matches the last item's mail address.
        /// </summary>
        public async Task CreateSupplierOrderAsync(int suppierOrderId, object tenantIdentifier, int userId, bool asReleased, CancellationToken cancellationToken = default, params INetStockEntity[] entities)
        {
            // Disposed when the method returns, including on each early return.
            using var service = _databaseService.GetElementByTenant<ISupplierServiceRepository>(tenantIdentifier);

            var productService = service.CreateService<IProductQueryableService>();

            // Keyed by product ArtikelId; each value holds the supplier listing, the product and
            // the ordered quantity.
            var suppliedItems = new Dictionary<int, Tuple<ILieferArtikel100000, IArtikel100000, decimal>>();
            var supplier = 0;
            var warehouseId = 0;
            var orderNumber = string.Empty;
            var mailAddress = string.Empty;

            // Each pass overwrites the header values, so with mixed suppliers only the last one is
            // kept, although each item is matched against its own supplier.
            foreach (var entity in entities.OfType<PurchaseOrderResult>())
            {
                supplier = entity.Supplier;
                warehouseId = entity.Location;
                orderNumber = entity.OrderId;
                mailAddress = entity.Email;

                // Finds this supplier's listing for the product whose article number equals
                // ItemCode; an item with no such listing is skipped.
                var item = productService.SupplierProducts
                    .Join(productService.Products.AsQueryable(), t => t.ArtikelId, k => k.ArtikelId, (t, k) => new { t, k })
                    .Where(h => h.k.Artikelnummer == entity.ItemCode && h.t.LieferantId == supplier).Select(f => new { SupplierProduct = f.t, Product = f.k }).FirstOrDefault();

                // Items whose listing is not the V100000 model are skipped as well. Add throws if
                // two items resolve to the same product, for example the same ItemCode twice.
                if (item?.SupplierProduct is ILieferArtikel100000)
                {
                    suppliedItems.Add(item.Product.ArtikelId, new Tuple<ILieferArtikel100000, IArtikel100000, decimal>(item.SupplierProduct as ILieferArtikel100000, item.Product as IArtikel100000, Convert.ToDecimal(entity.Quantity)));
                }
            }

            // Also reached when entities holds no PurchaseOrderResult at all.
            if (supplier == 0)
            {
                logger.WarnFormat("Abbruch der Verarbeitung, für die Daten wurde kein Lieferant übergeben");
                return;
            }

            if (warehouseId == 0 && !this.SwitchToDefaultWereStorage)
            {
                logger.WarnFormat("Abbruch der Verarbeitung, für die Daten wurde kein Lager übergeben");
                return;
            }

            if (!suppliedItems.Any())
            {
                logger.WarnFormat("Abbruch der Verarbeitung, es konnten keine Lieferanten Artikel ermittelt werden.");
                return;
            }

            // SingleOrDefault throws if more than one supplier has this id.
            var supplierEntity = service.SupplierRepository.GetQuery().SingleOrDefault(x => x.LieferantId == supplier) as ILieferant100000;
            if (supplierEntity == null)
            {
                logger.WarnFormat("Fehler bei der Verarbeitung, den Lieferanten mit der ID {0} konnte nicht gefunden werden", supplier);
                return;
            }

            var ws = service
                .CreateService<IWareHouseManagementService>();
            var mService = service.CreateService<IMainServiceV2>();

            var switchedToDefaultStorage = false;
            // Example: Location 0 with StandardLagerId 4 gives warehouse 4; with no default set,
            // the id stays 0 and the lookup below decides.
            if (this.SwitchToDefaultWereStorage && warehouseId == 0)
            {
                logger.InfoFormat("Warenlager Id ist unbekannt, wechsele zu im Lieferanten Eingestellten Standardlager");
                warehouseId = supplierEntity.StandardLagerId ?? 0;

                switchedToDefaultStorage = true;
            }

            var warehouse = ws.WereStorages.SingleOrDefault(x => x.WarenLagerId == warehouseId) as IWarenLager;

            // A given id that matches no warehouse gets one more try with the default; if the
            // default was already used, there is no retry.
            if (!switchedToDefaultStorage && warehouse == null)
            {
                logger.InfoFormat("Warenlager unbekannt, versuche zu Standard Lager zu wechseln");
                warehouseId = supplierEntity.StandardLagerId ?? 0;
                warehouse = ws.WereStorages.SingleOrDefault(x => x.WarenLagerId == warehouseId) as IWarenLager;
            }

            if (warehouse == null)
            {
                logger.WarnFormat("Fehler bei der Verarbeitung, das Warenlager mit der ID {0} konnte nicht gefunden werden.", warehouseId);
                return;
            }

            // The company supplies the invoice address; if none is found, the method ends below
            // without saving.
            var company = mService.Companys.AsQueryable().SingleOrDefault(x => x.FirmaId == supplierEntity.StandardFirmaId);

            // A user whose mail equals the last item's Email replaces the caller's userId as the
            // order's user.
            var user = mService.Benutzer.AsQueryable().FirstOrDefault(x => x.EMail == mailAddress);
            if (user != null)
            {
                userId = user.BenutzerId;
            }

            // These instances are only created here; nothing reaches the database until the first
            // save below. A null suppOrder means the created order is not the V100000 model, and
            // both checks end the call without a log entry.
            var suppOrder = service.CreateInstance<ILieferantenBestellung>() as ILieferantenBestellung100000;
            var suppOrderSupplier = service.CreateInstance<ILieferantenBestellungsLieferant>();
            var deliveryAdress = service.CreateInstance<ILieferantenBestellungLieferAnschrift>();
            var invoiceAdress = service.CreateInstance<ILieferantenBestellungRechnungsAnschrift>();

            if (suppOrder == null)
            {
                return;
            }

            if (company == null)
            {
                return;
            }

            suppOrder.EigeneBestellnummer = service.GetNumber("Bestellung");
            suppOrder.Status = asReleased ? Torlenex.JTLWawi.Modell.NSupplierOrderState.Freigegeben : Torlenex.JTLWawi.Modell.NSupplierOrderState.Offen;
            suppOrder.BezugsAuftragsNummer = orderNumber;
            suppOrder.Faktor = 1.0M;
            // Falls back to company 1 when the supplier has no default company.
            suppOrder.FirmaId = supplierEntity.StandardFirmaId ?? 1;
            suppOrder.InternerKommentar = string.Format(_languageService.GetString("NetStock_SupOrderCreatedBy"), orderNumber);
            // The order's warehouse is the warehouse resolved above, which also supplies the
            // delivery address.
            suppOrder.LagerId = warehouseId;
            suppOrder.UserId = userId;
            suppOrder.WaehrungIso = "EUR";
            suppOrder.DruckAnmerkung = string.Empty;
            suppOrder.KundeId = 0;
            suppOrder.BezugsAuftragsNummer = string.Empty;
            suppOrder.Deleted = false;
            suppOrder.ManuellAbgeschlossen = false;
            suppOrder.Fremdbelegnummer = string.Empty;
            suppOrder.LieferantId = supplierEntity.LieferantId;
            ((ILieferantenBestellung)suppOrder).SprachId = supplierEntity.SprachId > 0 ? supplierEntity.SprachId.Value : 1;
            // Example: Lieferzeit 5 sets the delivery date to today plus five days; with no lead
            // time it is tomorrow. Every position copies this date.
            suppOrder.Lieferdatum = DateTime.Today.AddDays(supplierEntity.Lieferzeit ?? 1);

            suppOrderSupplier.LieferantId = supplierEntity.LieferantId;
            suppOrderSupplier.Anrede = supplierEntity.Anrede;
            suppOrderSupplier.AdressZusatz = supplierEntity.Adresszusatz;
            suppOrderSupplier.Bundesland = supplierEntity.Bundesland;
            suppOrderSupplier.CountryIso = supplierEntity.CountryIso;
            suppOrderSupplier.CountryName = supplierEntity.CountryName;
            suppOrderSupplier.Fax = supplierEntity.Fax;
            suppOrderSupplier.Firma = supplierEntity.Firma;
            suppOrderSupplier.Mail = supplierEntity.EMail;
            suppOrderSupplier.Name = supplierEntity.Nachname;
            suppOrderSupplier.Vorname = supplierEntity.Vorname;
            suppOrderSupplier.Ort = supplierEntity.Ort;
            suppOrderSupplier.Plz = supplierEntity.Plz;
            suppOrderSupplier.Strasse = supplierEntity.Strasse;
            suppOrderSupplier.Tel = supplierEntity.TelDurchwahl;
            suppOrderSupplier.Zusatz = supplierEntity.FirmenZusatz;
            suppOrderSupplier.Mobil = string.Empty;

            // Saved on its own first because the order stores this record's AdressId, which is
            // read right after the save.
            service.SupplierOrderSupplierCacheRepository.Add(suppOrderSupplier);
            await service.SaveChangesAsync(cancellationToken);

            suppOrder.LieferantBestellungsLieferantId = suppOrderSupplier.AdressId;

            invoiceAdress.Anrede = string.Empty;
            invoiceAdress.AdressZusatz = string.Empty;
            invoiceAdress.Bundesland = string.Empty;
            invoiceAdress.CountryIso = company.Country.ISO;
            invoiceAdress.Fax = company.Fax;
            invoiceAdress.Firma = company.Name;
            invoiceAdress.Mail = company.EMail;
            invoiceAdress.Name = company.Unternehmer;
            invoiceAdress.Vorname = string.Empty;
            invoiceAdress.Ort = company.Ort;
            invoiceAdress.Plz = company.PLZ;
            invoiceAdress.Strasse = company.Strasse;
            invoiceAdress.Tel = company.Tel;
            invoiceAdress.Mobil = string.Empty;
            invoiceAdress.Titel = string.Empty;
            invoiceAdress.Zusatz = string.Empty;

            // Same pattern as the supplier record: save, then copy the AdressId onto the order.
            service.SupplierOrderInvoiceAddressRepository.Add(invoiceAdress);
            await service.SaveChangesAsync(cancellationToken);

            suppOrder.LieferantenBestellungRaId = invoiceAdress.AdressId;

            // Matched by country name; if no country matches, the delivery country is DE.
            var land = mService.Laender.AsQueryable().FirstOrDefault(x => x.Name == warehouse.Land);

            deliveryAdress.Anrede = warehouse.AnsprechpartnerAnrede;
            deliveryAdress.AdressZusatz = string.Empty;
            deliveryAdress.Bundesland = warehouse.Bundesland;
            deliveryAdress.CountryIso = land?.ISO ?? "DE";
            deliveryAdress.Fax = warehouse.AnsprechpartnerFax;
            deliveryAdress.Firma = warehouse.EmpfaengerFirma;
            deliveryAdress.Mail = warehouse.AnsprechpartnerEMail;
            deliveryAdress.Name = warehouse.AnsprechpartnerName;
            deliveryAdress.Vorname = warehouse.AnsprechpartnerVorname;
            deliveryAdress.Ort = warehouse.Ort;
            deliveryAdress.Plz = warehouse.Plz;
            deliveryAdress.Strasse = warehouse.Strasse;
            deliveryAdress.Tel = warehouse.AnsprechpartnerTel;
            deliveryAdress.Mobil = string.Empty;
            deliveryAdress.Titel = string.Empty;
            deliveryAdress.Kundennummer = string.Empty;
            deliveryAdress.Zusatz = string.Empty;

            service.SupplierOrderDeliveryAddressRepository.Add(deliveryAdress);
            await service.SaveChangesAsync(cancellationToken);

            suppOrder.LieferantenBestellungLaId = deliveryAdress.AdressId;

            // Saved before the positions, because each position references the order's
            // LieferantenBestellungId.
            service.SupplierOrderRepository.Add(suppOrder);
            await service.SaveChangesAsync(cancellationToken);

            logger.TraceFormat("Bestellung angelgt, Positionen werden angelegt");

            // Running sort index: positions get 1, 2, 3 and so on, in the dictionary's enumeration
            // order.
            var cnt = 1;

            foreach (var pair in suppliedItems)
            {
                var item = pair.Value.Item2;
                var supplierItem = pair.Value.Item1;
                var quantity = pair.Value.Item3;

                var position = service.CreateInstance<ILieferantenBestellungsPos>() as ILieferantenBestellungsPos100000;

                // Leaving the loop still saves the positions already added, so the order can end
                // up holding only some of its items.
                if (position == null)
                {
                    break;
                }

                position.LieferantenBestellungId = suppOrder.LieferantenBestellungId;
                // The whole quantity starts as open: ordering 12 gives Menge 12 and MengeOffen 12.
                position.MengeOffen = position.Menge = quantity;
                position.ArtikelId = pair.Key;
                position.NameLieferant = supplierEntity.Firma;
                position.LieferantenBezeichnung = supplierItem.Name;
                // Prefers the supplier's article number, then the product's, then an empty string.
                position.LieferantenArtNr = (string.IsNullOrEmpty(supplierItem.LiefArtNr) ? item?.Artikelnummer : supplierItem.LiefArtNr) ?? string.Empty;
                // ArtNr and Name prefer the product's values and fall back to the supplier
                // listing's.
                position.ArtNr = item?.Artikelnummer ?? supplierItem.LiefArtNr;
                position.Name = string.IsNullOrEmpty(item?.Artikelname) ? supplierItem.Name : item.Artikelname;
                position.PosType = Torlenex.JTLWawi.Modell.NSupplierPosType.Article;
                position.Sort = cnt++;
                // The net purchase price and VAT come from the supplier listing, not from the
                // product.
                position.EkNetto = supplierItem.EkNetto;
                position.Ust = supplierItem.MwSt;
                position.Lieferdatum = suppOrder.Lieferdatum;

                service.SupplierOrderPositionRepository.Add(position);
            }

            // All positions are written in this one save.
            await service.SaveChangesAsync(cancellationToken);

            logger.TraceFormat("Positionen angelegt");
        }
    }
}
