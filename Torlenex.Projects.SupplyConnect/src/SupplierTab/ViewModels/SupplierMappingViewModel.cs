/*
 * Wraps one MappedSupplierModel together with the supplier it links to, as an editable row. Catel
 * copies Identity, CatalogData, StockData and OrderExchange from the model. They go back to the
 * model only when SaveAsync calls UpdateExplicitViewModelToModelMappings. The two last-data dates
 * flow only from the model to the view model. SaveAsync also writes the supplier's LieferantId to
 * the model, and MultiSupplierViewModel matches mappings to suppliers by this value when it loads.
 */
using System;
using System.Threading.Tasks;
using Catel.Data;
using Catel.MVVM;
using JetBrains.Annotations;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels
{
    internal class SupplierMappingViewModel : ViewModelBase
    {
        public static readonly PropertyData ModelProperty =
            RegisterProperty<SupplierMappingViewModel, MappedSupplierModel>(x => x.Model);

        public static readonly PropertyData IdentityProperty =
            RegisterProperty<SupplierMappingViewModel, string>(x => x.Identity);

        public static readonly PropertyData CatalogDataProperty =
            RegisterProperty<SupplierMappingViewModel, bool>(x => x.CatalogData);

        public static readonly PropertyData StockDataProperty =
            RegisterProperty<SupplierMappingViewModel, bool>(x => x.StockData);

        public static readonly PropertyData OrderExchangeProperty =
            RegisterProperty<SupplierMappingViewModel, bool>(x => x.OrderExchange);

        public static readonly PropertyData LastCatalogDataProperty =
            RegisterProperty<SupplierMappingViewModel, DateTime?>(x => x.LastCatalogData);

        public static readonly PropertyData LastStockDataProperty =
            RegisterProperty<SupplierMappingViewModel, DateTime?>(x => x.LastStockData);

        public SupplierMappingViewModel([NotNull] MappedSupplierModel model, [NotNull] ILieferant supplier)
        {
            // A null model or supplier throws ArgumentNullException.
            if (model is null) throw new ArgumentNullException(nameof(model));
            if (supplier is null) throw new ArgumentNullException(nameof(supplier));
            Supplier = supplier;
            Model = model;
            // Identity starts as the supplier number only when the model holds no value yet
            // for SourceIdentity.
            if (string.IsNullOrEmpty(model.SourceIdentity))
                Identity = supplier.LieferantNummer;
        }

        /// <summary>
        /// The [Model] attribute marks this as the object the mapped properties bind to. The
        /// private setter fixes the row's model after construction.
        /// </summary>
        [Model]
        public MappedSupplierModel Model
        {
            get { return GetValue<MappedSupplierModel>(ModelProperty); }
            private set { SetValue(ModelProperty, value); }
        }

        /// <summary>
        /// In explicit mode, edits stay in the view model until SaveAsync pushes them to
        /// SourceIdentity.
        /// </summary>
        [ViewModelToModel("Model", "SourceIdentity", Mode = ViewModelToModelMode.Explicit)]
        public string Identity
        {
            get { return GetValue<string>(IdentityProperty); }
            set { SetValue(IdentityProperty, value); }
        }

        /// <summary>
        /// SupplierName and SupplierNumber are read from the supplier each time and are never
        /// written to the model.
        /// </summary>
        public string SupplierName => Supplier.Firma;

        public string SupplierNumber => Supplier.LieferantNummer;

        [ViewModelToModel("Model", "CatalogData", Mode = ViewModelToModelMode.Explicit)]
        public bool CatalogData
        {
            get { return GetValue<bool>(CatalogDataProperty); }
            set { SetValue(CatalogDataProperty, value); }
        }

        [ViewModelToModel("Model", "StockData", Mode = ViewModelToModelMode.Explicit)]
        public bool StockData
        {
            get { return GetValue<bool>(StockDataProperty); }
            set { SetValue(StockDataProperty, value); }
        }

        [ViewModelToModel("Model", "OrderExchangeActive", Mode = ViewModelToModelMode.Explicit)]
        public bool OrderExchange
        {
            get { return GetValue<bool>(OrderExchangeProperty); }
            set { SetValue(OrderExchangeProperty, value); }
        }

        /// <summary>
        /// One-way mapping: a value set here never reaches the model.
        /// </summary>
        [ViewModelToModel("Model", "LastCatalogData", Mode = ViewModelToModelMode.OneWay)]
        public DateTime? LastCatalogData
        {
            get { return GetValue<DateTime?>(LastCatalogDataProperty); }
            set { SetValue(LastCatalogDataProperty, value); }
        }

        [ViewModelToModel("Model", "LastStockData", Mode = ViewModelToModelMode.OneWay)]
        public DateTime? LastStockData
        {
            get { return GetValue<DateTime?>(LastStockDataProperty); }
            set { SetValue(LastStockDataProperty, value); }
        }

        /// <summary>
        /// Set once in the constructor; its LieferantId becomes the model's JtlSupplierId on every
        /// save.
        /// </summary>
        public ILieferant Supplier { get; }

        protected override Task<bool> SaveAsync()
        {
            // The explicit mappings must be pushed before the base save, or edits to Identity and
            // the three flags never reach the model.
            UpdateExplicitViewModelToModelMappings();
            // Models created for new rows get their supplier link here.
            Model.JtlSupplierId = Supplier.LieferantId;
            return base.SaveAsync();
        }
    }
}
