/*
 * Stamps the current time on the stored delivery record of each imported supplier product that is
 * not ExistingUnModified and not marked by the stock reset, and creates records for products with
 * no stored entry yet. PostProcess runs Action on a worker task. Action builds a SupplierToken for
 * each product and loads the stored DeliveryResetModel rows for every supplier id involved. It
 * then outer-joins records and tokens in both directions into JoinToken pairs and saves. The
 * pre-import service later reads these LastUpdated values to find stale products, and it sets the
 * "IsStockReset" key that CheckAddInfo filters on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.Core;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.ScUnkownProductResetter.Data;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Utils;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Value;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Catel.Data;

namespace Torlenex.Projects.ScUnkownProductResetter
{
    /// <summary>
    /// Post-import step that records, per product, when it was last delivered.
    /// </summary>
    internal class UnkownProductResetterPostService :
        PostImportSupplierProductProcessingBaseService,
        IPostImportSupplierProductProcessingService,
        IPostImportProcessingService,
        IImporterService
    {
        public UnkownProductResetterPostService(
            SupplierModel supplier,
            PluginPropertiesModel[] properties,
            IStorageLogSession logSession,
            ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }

        /// <summary>
        /// The returned task completes only after Action has saved, so any exception from the
        /// database surfaces through the task.
        /// </summary>
        public override Task PostProcess(IEnumerable<SupplierProduct> supplierProducts, string tenant)
        {
            return Task.Run(() =>
            {
                this.Action(supplierProducts, tenant);
            });
        }

        private void Action(IEnumerable<SupplierProduct> supplierProducts, string tenant)
        {
            // Reset products are excluded so their stale date stays and they are not treated as
            // delivered.
            var products = supplierProducts.Where(x => x.State != ProductState.ExistingUnModified).Where(CheckAddInfo)
                .ToArray();
            // Products without a SupplierId add no id here, so no stored records are loaded for
            // them, yet their tokens still join on the default id.
            var supplierIds = products.Where(x => x.ProductIdentifier.SupplierId != null)
                .Select(x => x.ProductIdentifier.SupplierId.ForceGetValue()).Distinct().ToArray();
            var tokens = products.Select(SelectToken).ToArray();
            var models = Array.Empty<DeliveryResetModel>();
            // A single context per tenant serves both the loading and the saving, and it is
            // disposed once SaveChanges returns.
            using (VcResetContext eds = new VcResetContext(tenant))
            {
                // Loads the stored records of every supplier id seen in this import.
                foreach (int supplierId in supplierIds)
                {
                    // Runs one query per distinct supplier id and merges its rows into the records
                    // gathered so far.
                    models = eds.DeliveryResets.Where(x => x.SupplierId == supplierId).ToArray()
                        .Union(models)
                        .ToArray();
                }

                // exists and not exists
                var joinTokens = models.GroupJoin(tokens, t => new { t.SupplierId, t.ProductId }, k => new { k.SupplierId, k.ProductId }, (t, temp) => new { t, temp })
                    .SelectMany(c => c.temp.DefaultIfEmpty(), (c, avail) => new JoinToken(c.t, avail))
                    .Union(
                        tokens.GroupJoin(models, k => new { k.SupplierId, k.ProductId }, t => new { t.SupplierId, t.ProductId }, (k, temp) => new { k, temp })
                            .SelectMany(c => c.temp.DefaultIfEmpty(), (c, mapping) =>
                            new JoinToken(mapping ?? new DeliveryResetModel()
                            { ProductId = c.k.ProductId, SupplierId = c.k.SupplierId, SupplierProductId = c.k.SupplierProductId ?? -1,ScSupplierId = this.Supplier.Id}, c.k)));

                // Products present in the import get the current time; records present only in
                // storage keep their old date.
                foreach (var model in joinTokens.ToArray())
                {
                    // A record matched by an imported token gets the current time, while a record
                    // with no token has a null Product and keeps its date, so it can age past the
                    // pre-service threshold.
                    if (model.Product != null) model.Model.LastUpdated = DateTime.Now;
                    // An empty Id marks a record created above for a product with no stored entry
                    // yet.
                    if (model.Model.Id == Guid.Empty) eds.DeliveryResets.Add(model.Model);
                }

                // Persists the refreshed dates together with the newly added records in one call.
                eds.SaveChanges();
            }
        }

        private bool CheckAddInfo(SupplierProduct product)
        {
            // The pre-import reset adds this key to zeroed products, and returning false keeps
            // their stale date so they are reset again next time.
            if(product.AdditionalProductInformations.ContainsKey("IsStockReset")) return false;
            return true;
        }

        private SupplierToken SelectToken(SupplierProduct product)
        {
            // Missing ids fall back to the default value, so such products join on that value.
            return new SupplierToken(product.ProductIdentifier.SupplierId.ElseDefault(), product.ProductIdentifier.ProductId.ElseDefault(), product.SupplierProductId);
        }

        /// <summary>
        /// The SupplierId and ProductId pair is the join key against stored records, and a null
        /// SupplierProductId becomes -1 on a newly created record.
        /// </summary>
        public class SupplierToken
        {
            public SupplierToken(int supplierId, int productId, int? supplierProductId)
            {
                ProductId = productId;
                SupplierProductId = supplierProductId;
                SupplierId = supplierId;
            }

            public int ProductId { get; set; }
            public int? SupplierProductId { get; set; }
            public int SupplierId { get; }
        }

        /// <summary>
        /// Pairs a stored or newly created record with its matching imported product, where Product
        /// is null if the record had no match in this import.
        /// </summary>
        public struct JoinToken
        {
            internal JoinToken(DeliveryResetModel model,SupplierToken product)
            {
                Product = product;
                Model = model;
            }

            public SupplierToken Product { get; }
            public DeliveryResetModel Model { get; }
        }
    }
}
