/*
 * Before a supplier import, sets stock to zero for products whose reset record for this supplier
 * has not been updated for the configured number of days. The constructor reads the day count from
 * the plugin properties. PreProcess then streams each stale record as a reset product, except
 * where this import delivered a changed product, and afterwards passes on every incoming product
 * that no record matched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Common.Logging;
using Torlenex.Core;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.ScUnkownProductResetter.Data;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Utils;
using Torlenex.Utils.PluginSystem;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.ScUnkownProductResetter
{
    internal class UnkownProductResetterPreService :
        PreImportSupplierProductProcessingBaseService,
        IPreImportSupplierProductProcessingService,
        IPreImportProcessingService,
        IImporterService
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(UnkownProductResetterPreService));

        /// <summary>
        /// Used when the "DaysToCheck" property is missing or is not an integer.
        /// </summary>
        private readonly int _daysToCheck = 10;

        public UnkownProductResetterPreService(
            SupplierModel supplier,
            PluginPropertiesModel[] properties,
            IStorageLogSession logSession,
            ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
            if (int.TryParse(this.GetProperty("DaysToCheck"), out var dayCount)) _daysToCheck = dayCount;
        }

        /// <summary>
        /// This is an iterator, so nothing runs until the result is enumerated, and the database
        /// context stays open while the stale records are being yielded.
        /// </summary>
        public override IEnumerable<SupplierProduct> PreProcess(IEnumerable<SupplierProduct> supplierProducts, string tenant)
        {
            var supProducts = supplierProducts.ToList();
            var disabledProducts = 0;

            using (var ctx = new VcResetContext(tenant))
            {
                // With 10 days, a record counts as stale if it was last updated more than 10 days
                // and 6 hours ago.
                var daysToCheckAgo = DateTime.Now.AddDays(_daysToCheck * -1);
                var staleBefore = daysToCheckAgo.AddHours(-6);

                var id = Supplier.Id;
                // Deferred query; it runs against the database while the foreach below enumerates
                // it inside the open context.
                var products = ctx.DeliveryResets.Where(x => x.LastUpdated < staleBefore && x.ScSupplierId == id);
                foreach (var model in products)
                {
                    // Matches on both product and supplier id against the incoming products that
                    // no earlier record has claimed.
                    var supplierProduct = supProducts.FirstOrDefault(x =>
                        x.ProductIdentifier.ProductId == model.ProductId &&
                        x.ProductIdentifier.SupplierId == model.SupplierId);

                    if (supplierProduct == null)
                    {
                        // A stale record with no incoming product gets a fresh product that
                        // carries only its identifier, so the reset can still be sent.
                        supplierProduct = new SupplierProduct
                        {
                            ProductIdentifier = {
                                ProductId = model.ProductId, SupplierId = model.SupplierId
                            },
                        };
                    }
                    else
                    {
                        // Removing the match keeps the final loop from yielding it a second time,
                        // so a second record for the same product falls into the branch above.
                        supProducts.Remove(supplierProduct);
                        if (supplierProduct.IsDirty)
                        {
                            // The changed product was delivered in this import, so it is yielded
                            // once as it stands and its stock is not reset.
                            yield return supplierProduct;
                            continue;
                        }
                    }

                    // The zero stock, the "IsStockReset" flag and the stored supplier product id
                    // mark this as a reset product for later processing.
                    supplierProduct.SupplierStock = decimal.Zero;
                    supplierProduct.AdditionalProductInformations.Add("IsStockReset", true);
                    supplierProduct.SupplierProductId = model.SupplierProductId;

                    disabledProducts++;
                    yield return supplierProduct;
                }
            }

            // The incoming products that no stale record matched pass through unchanged.
            foreach (var supplierProduct in supProducts)
            {
                yield return supplierProduct;
            }
            // Only reached once the caller has enumerated every item, so a partial enumeration
            // writes no summary.
            logger.InfoFormat("UnkownProduktResetter has Resetet {0} Products", disabledProducts);
            this.LogSession.LogInfo("Der Produkt Resetter hat {0} Produkte auf einen Bestand von 0 gesetzt, da Sie seit {1} Tagen nicht mehr aktuallisiert wurden.", disabledProducts, _daysToCheck);
        }
    }
}
