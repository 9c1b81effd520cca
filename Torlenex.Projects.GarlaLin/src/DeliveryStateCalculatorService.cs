/*
 * Assigns a delivery state id to sales products or supplier products before import, comparing the
 * incoming stock and delivery time with other suppliers' rows stored for the same article in the
 * JTL-Wawi database. Both PreProcess overloads read the mapping rules, the optional age limit and
 * the parallel flag from plugin properties, then call ProcessDeliveryStates once per product and
 * write its result onto that product. ProcessDeliveryStates opens a tenant database session per
 * product, locates the article, picks the least stocked entry and walks the rules to choose the
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel.Collections;
using Torlenex.Core.Database;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.GarlaLin.Data;
using Torlenex.Projects.GarlaLin.Services;
using DeliveryStateModel = Torlenex.Projects.GarlaLin.Data.DeliveryStateModel;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.GarlaLin
{
    internal class DeliveryStateCalculatorService : PreImportProcessingBaseService, IPreImportSalesProductProcessingService, IPreImportSupplierProductProcessingService
    {
        private readonly IDeliveryStateSerializerService _deliveryStateSerializerService;
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        private readonly IProductFinderService _productFinderService;

        /// <inheritdoc />
        public DeliveryStateCalculatorService(SupplierModel supplier, PluginPropertiesModel[] properties, IStorageLogSession logSession, ILieferant jtlSupplier, IDeliveryStateSerializerService deliveryStateSerializerService, IJtlWawiDatabaseService jtlWawiDatabaseService, IProductFinderService productFinderService) : base(supplier, properties, logSession, jtlSupplier)
        {
            _deliveryStateSerializerService = deliveryStateSerializerService ?? throw new ArgumentNullException(nameof(deliveryStateSerializerService));
            _jtlWawiDatabaseService = jtlWawiDatabaseService ?? throw new ArgumentNullException(nameof(jtlWawiDatabaseService));
            _productFinderService = productFinderService ?? throw new ArgumentNullException(nameof(productFinderService));
            // The finder gets a callback that ignores its arguments and always answers with the
            // supplier configured for this plugin.
            _productFinderService.SetSupplierFetch(this.FindSupplierFunc);
        }


        /// <inheritdoc />
        public void PreProcess(string[] baseCategories, ref KategoryItem rootKat, ref KeyValuePair<string, IEnumerable<string>>[] merkmale, ref SalesProduct[] salesProducts, string tenant)
        {
            // Rules are deserialized once per call and shared by every product; with no rules
            // every product gets NoValue.
            var models = _deliveryStateSerializerService.DeserilizeStates(GetProperty("DeliveryStateMappings"));

            var strMaxAge = GetProperty("Days");
            int? maxAge = null;
            // A missing or non-numeric Days property leaves maxAge null, which turns off the age
            // filter.
            if (int.TryParse(strMaxAge, out var i)) maxAge = i;

            // If the text does not parse, bool.TryParse leaves parallel false, so only a parseable
            // true value enables PLINQ.
            bool.TryParse(GetProperty("WorkParallel", bool.TrueString), out var parallel);

            if (parallel)
            {
                // Each item writes only its own DeliveryState, and each ProcessDeliveryStates call
                // opens its own database session, so items do not share a connection.
                salesProducts.AsParallel().ForAll(x => x.DeliveryState = ProcessDeliveryStates(x.ProductIdentifier, new StateEntry(x), models, tenant, maxAge));
                return;
            }
            salesProducts.ForEach(x => x.DeliveryState = ProcessDeliveryStates(x.ProductIdentifier, new StateEntry(x), models, tenant, maxAge));
        }


        /// <inheritdoc />
        public IEnumerable<SupplierProduct> PreProcess(IEnumerable<SupplierProduct> supplierProducts, string tenant)
        {
            if (supplierProducts == null) throw new ArgumentNullException(nameof(supplierProducts));

            var models = _deliveryStateSerializerService.DeserilizeStates(GetProperty("DeliveryStateMappings"));

            var strMaxAge = GetProperty("Days");
            int? maxAge = null;
            if (int.TryParse(strMaxAge, out var i)) maxAge = i;

            bool.TryParse(GetProperty("WorkParallel", bool.TrueString), out var parallel);

            var productArray = supplierProducts.ToArray();
            if (parallel)
            {
                productArray.AsParallel().ForAll(x => x.DeliveryState = ProcessDeliveryStates(x.ProductIdentifier, new StateEntry(x), models, tenant, maxAge));
            }
            else
            {
                productArray.ForEach(x => x.DeliveryState = ProcessDeliveryStates(x.ProductIdentifier, new StateEntry(x), models, tenant, maxAge));
            }
            return productArray;
        }

        private int? FindSupplierFunc(string s, IProductService productService)
        {
            return Supplier.SupplierId;
        }

        /// <summary>
        /// Returns NoValue when there are no rules, the article is found by neither article number
        /// nor Han, or no entry survives the age filter; otherwise the state id of the last
        /// matching rule, or NoValue if none matches.
        /// </summary>
        private May<int?> ProcessDeliveryStates(IProductIdentifier identifier, StateEntry stateEntry, IEnumerable<DeliveryStateModel> models, string tenant, int? maxOld)
        {
            var modelsArr = models.ToArray();
            if (!modelsArr.Any()) return May<int?>.NoValue;

            using (var jtlDb = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(tenant))
            {
                if (!_productFinderService.TryFindProduct(identifier, jtlDb, new[] { IdentityToFind.Artikelnummer, IdentityToFind.Han }, out IArtikel product)) return May<int?>.NoValue;
                // This supplier's stored row with the same supplier product number is left out
                // because stateEntry, built from the incoming data, takes its place; rows of other
                // suppliers or other numbers are kept.
                var states = jtlDb.LieferArtikel.Where(x => x.ArtikelId == product.ArtikelId).ToArray().Where(lieferArtikel => lieferArtikel.LieferantId != Supplier.SupplierId || lieferArtikel.LiefArtNr != identifier.SupplierProductNumber.ElseDefault()).Select(x => new StateEntry(x)).ToList();

                states.Add(stateEntry);

                // Keeps entries changed on or after today minus maxOld days, so with maxOld 7 an
                // entry changed eight days ago is dropped while one changed seven days ago stays.
                if (maxOld != null) states = states.Where(x => x.LastChanged >= DateTime.Today.AddDays(maxOld.Value * -1)).ToList();
                if (!states.Any()) return May<int?>.NoValue;

                var orderedStates = states.OrderBy(x => x.Stock).ThenBy(x => x.DeliveryTime).ToArray();
                var modelsOrdered = modelsArr.OrderBy(x => x.FromStock).ThenBy(x => x.FromValue).ToArray();

                // The entry with the lowest stock, with the shorter delivery time breaking ties,
                // decides the state.
                var state = orderedStates.First();

                var deliveryStateId = May<int?>.NoValue;
                // Rules are scanned in ascending order and each match overwrites the previous one,
                // so the last match wins: with rules (FromStock 0, FromValue 0 → 1) and (10, 0 →
                // 2), stock 5 and delivery time 3 match only the first and give 1, while stock 12
                // gives 2.
                foreach (var model in modelsOrdered)
                {
                    if (model.FromStock <= state.Stock && model.FromValue <= state.DeliveryTime)
                    {
                        deliveryStateId = model.DeliveryStateId;
                    }
                }

                return deliveryStateId;
            }
        }
    }
}
