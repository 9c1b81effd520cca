/*
 * Edits a supplier's storage and sync settings on a Catel tab view model, for a SupplierModel.
 * Properties marked with Explicit ViewModelToModel mappings reach the model only when SaveAsync
 * runs. The father price and product creation selections have no mapping and are written by hand
 * there. The constructor builds the full sets of combo box entries once, then fills the
 * creation-mode and exchange-mode lists, filtered by the session's supported features and
 * capabilities. SessionPropertyChanged reruns the same filters, and each filter rebuilds its list
 * and selection only when the set of mode values has changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.Store;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;

namespace Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels
{
	internal class StorageSettingsViewModel : TabBaseViewModel
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(StorageSettingsViewModel));

		private readonly Catel.Services.ILanguageService _languageService;
		/// <summary>
		/// One entry per ExchangeOperationMode, built once. The stock and catalog lists both draw
		/// from these same instances, including the NotSupported entry used as a fallback, so
		/// entries are reused rather than created on each refresh.
		/// </summary>
		private readonly ComboBoxViewModel<ExchangeOperationMode>[] _operations;
		/// <summary>
		/// One entry per ProductCreationMode, built once. ProcessCreationModes copies from it each
		/// time and removes entries from the copy, never from this array.
		/// </summary>
		private readonly ComboBoxViewModel<ProductCreationMode>[] _creationModes;

		public StorageSettingsViewModel([NotNull] SupplierModel model,
										[NotNull] VendorSessionHelper sessionHelper,
										[NotNull] Catel.Services.ILanguageService languageService)
			: base(model, sessionHelper)
		{
			// Runs after the base constructor, so the base has already received model and
			// sessionHelper when this check throws.
			_ = languageService ?? throw new ArgumentNullException(nameof(languageService));
			_languageService = languageService;
			_operations = ComboBoxViewModelHelper.GenerateViewModels<ExchangeOperationMode>().ToArray();
			_creationModes = ComboBoxViewModelHelper.GenerateViewModels<ProductCreationMode>().ToArray();

			// Filled once and not refreshed on session changes, unlike the other three lists. The
			// selection comes from the model's saved value, or the first entry when that value has
			// no entry.
			FatherPriceRecalculationModes.AddItems(ComboBoxViewModelHelper.GenerateViewModels<FatherPriceRecalculationMode>());
			FatherPriceRecalculationMode = FatherPriceRecalculationModes.ElementFor(Model.FatherPriceRecalculationMode) ??
													FatherPriceRecalculationModes.First();

			// The three refresh methods each pick their selection from the Model values, so Model
			// must already be set by the base constructor.
			MapOperationModesStock(sessionHelper);
			MapOperationModesCatalog(sessionHelper);
			ProcessCreationModes(sessionHelper);
		}

		public override string Title => _languageService.GetString("StorageSettingsTitle");

		/// <summary>
		/// Explicit mode means edits stay in the view model until SaveAsync calls
		/// UpdateExplicitViewModelToModelMappings. Closing without saving leaves the model as it
		/// was.
		/// </summary>
		[ViewModelToModel(nameof(Model), nameof(SupplierModel.UpdatePictures), Mode = ViewModelToModelMode.Explicit)]
		public bool UpdatePictures
		{
			get => GetValue<bool>(UpdatePicturesProperty);
			set => SetValue(UpdatePicturesProperty, value);
		}

		public static readonly PropertyData UpdatePicturesProperty = RegisterProperty<StorageSettingsViewModel, bool>(model => model.UpdatePictures);

		[ViewModelToModel(nameof(Model), nameof(SupplierModel.UpdatePrices), Mode = ViewModelToModelMode.Explicit)]
		public bool UpdateSalesProductPrices
		{
			get => GetValue<bool>(UpdateSalesProductPricesProperty);
			set => SetValue(UpdateSalesProductPricesProperty, value);
		}

		public static readonly PropertyData UpdateSalesProductPricesProperty = RegisterProperty<StorageSettingsViewModel, bool>(model => model.UpdateSalesProductPrices);

		[ViewModelToModel(nameof(Model), nameof(SupplierModel.CleanUpEmptyCategories), Mode = ViewModelToModelMode.Explicit)]
		public bool CleanUpEmptyCategories
		{
			get => GetValue<bool>(CleanUpEmptyCategoriesProperty);
			set => SetValue(CleanUpEmptyCategoriesProperty, value);
		}

		public static readonly PropertyData CleanUpEmptyCategoriesProperty = RegisterProperty<StorageSettingsViewModel, bool>(model => model.CleanUpEmptyCategories);

		/// <summary>
		/// Has no mapping attribute. SaveAsync copies its value to
		/// Model.FatherPriceRecalculationMode, using None when nothing is selected.
		/// </summary>
		public ComboBoxViewModel<FatherPriceRecalculationMode> FatherPriceRecalculationMode
		{
			get => GetValue<ComboBoxViewModel<FatherPriceRecalculationMode>>(FatherPriceRecalculationModeProperty);
			set => SetValue(FatherPriceRecalculationModeProperty, value);
		}

		public static readonly PropertyData FatherPriceRecalculationModeProperty = RegisterProperty<StorageSettingsViewModel, ComboBoxViewModel<FatherPriceRecalculationMode>>(model => model.FatherPriceRecalculationMode);

		public FastObservableCollection<ComboBoxViewModel<FatherPriceRecalculationMode>> FatherPriceRecalculationModes => GetValue<FastObservableCollection<ComboBoxViewModel<FatherPriceRecalculationMode>>>(FatherPriceRecalculationModesProperty);

		/// <summary>
		/// The default factory gives each instance its own collection. The property has no setter,
		/// so the contents are changed in place with AddItems.
		/// </summary>
		public static readonly PropertyData FatherPriceRecalculationModesProperty = RegisterProperty<StorageSettingsViewModel, FastObservableCollection<ComboBoxViewModel<FatherPriceRecalculationMode>>>(x => x.FatherPriceRecalculationModes, () => new FastObservableCollection<ComboBoxViewModel<FatherPriceRecalculationMode>>());
		
		public FastObservableCollection<ComboBoxViewModel<ProductCreationMode>> AvailableProductCreationModes => GetValue<FastObservableCollection<ComboBoxViewModel<ProductCreationMode>>>(AvailableProductCreationModesProperty);

		/// <summary>
		/// Its contents are replaced only by ProcessCreationModes, and only when the set of mode
		/// values changes.
		/// </summary>
		public static readonly PropertyData AvailableProductCreationModesProperty = RegisterProperty<StorageSettingsViewModel, FastObservableCollection<ComboBoxViewModel<ProductCreationMode>>>(x => x.AvailableProductCreationModes, () => new FastObservableCollection<ComboBoxViewModel<ProductCreationMode>>());

		/// <summary>
		/// Not mapped by attribute. SaveAsync writes it to Model.ProductCreationMode, using
		/// VendorDefaultStrategy when it is null.
		/// </summary>
		public ComboBoxViewModel<ProductCreationMode> SelectedProductCreationMode
		{
			get => GetValue<ComboBoxViewModel<ProductCreationMode>>(SelectedProductCreationModeProperty);
			set => SetValue(SelectedProductCreationModeProperty, value);
		}

		public static readonly PropertyData SelectedProductCreationModeProperty = RegisterProperty<StorageSettingsViewModel, ComboBoxViewModel<ProductCreationMode>>(model => model.SelectedProductCreationMode);

		[ViewModelToModel(nameof(Model), nameof(SupplierModel.UpdateAvaragePurchasePriceAutomatic), Mode = ViewModelToModelMode.Explicit)]
		public bool RecalculateAveragePurchagePriceNet
		{
			get => GetValue<bool>(RecalculateAveragePurchagePriceNetProperty);
			set => SetValue(RecalculateAveragePurchagePriceNetProperty, value);
		}

		public static readonly PropertyData RecalculateAveragePurchagePriceNetProperty = RegisterProperty<StorageSettingsViewModel, bool>(model => model.RecalculateAveragePurchagePriceNet);

		public FastObservableCollection<ComboBoxViewModel<ExchangeOperationMode>> AvailableStockExchangeModes => GetValue<FastObservableCollection<ComboBoxViewModel<ExchangeOperationMode>>>(AvailableStockExchangeModesProperty);

		public static readonly PropertyData AvailableStockExchangeModesProperty = RegisterProperty<StorageSettingsViewModel, FastObservableCollection<ComboBoxViewModel<ExchangeOperationMode>>>(x => x.AvailableStockExchangeModes, () => new FastObservableCollection<ComboBoxViewModel<ExchangeOperationMode>>());

		public FastObservableCollection<ComboBoxViewModel<ExchangeOperationMode>> AvailableCatalogExchangeModes => GetValue<FastObservableCollection<ComboBoxViewModel<ExchangeOperationMode>>>(AvailableCatalogExchangeModesProperty);

		public static readonly PropertyData AvailableCatalogExchangeModesProperty = RegisterProperty<StorageSettingsViewModel, FastObservableCollection<ComboBoxViewModel<ExchangeOperationMode>>>(x => x.AvailableCatalogExchangeModes, () => new FastObservableCollection<ComboBoxViewModel<ExchangeOperationMode>>());

		/// <summary>
		/// AdditionalConstructorArgs passes the list name to ExchangeOperationModeConverter. When
		/// the converter reads the model value, it can then pick the matching entry out of
		/// AvailableStockExchangeModes.
		/// </summary>
		[ViewModelToModel(nameof(Model), nameof(SupplierModel.StockExchangeOperationMode), Mode = ViewModelToModelMode.Explicit, AdditionalConstructorArgs = new object[] { nameof(AvailableStockExchangeModes) }, ConverterType = typeof(ExchangeOperationModeConverter))]
		public ComboBoxViewModel<ExchangeOperationMode> SelectedStockExchangeMode
		{
			get => GetValue<ComboBoxViewModel<ExchangeOperationMode>>(SelectedStockExchangeModeProperty);
			set => SetValue(SelectedStockExchangeModeProperty, value);
		}

		public static readonly PropertyData SelectedStockExchangeModeProperty = RegisterProperty<StorageSettingsViewModel, ComboBoxViewModel<ExchangeOperationMode>>(x => x.SelectedStockExchangeMode);

		/// <summary>
		/// Same pattern as the stock mode, but the converter looks in
		/// AvailableCatalogExchangeModes.
		/// </summary>
		[ViewModelToModel(nameof(Model), nameof(SupplierModel.CatalogExchangeOperationMode), Mode = ViewModelToModelMode.Explicit, AdditionalConstructorArgs = new object[] { nameof(AvailableCatalogExchangeModes) }, ConverterType = typeof(ExchangeOperationModeConverter))]
		public ComboBoxViewModel<ExchangeOperationMode> SelectedCatalogExchangeMode
		{
			get => GetValue<ComboBoxViewModel<ExchangeOperationMode>>(SelectedCatalogExchangeModeProperty);
			set => SetValue(SelectedCatalogExchangeModeProperty, value);
		}

		public static readonly PropertyData SelectedCatalogExchangeModeProperty = RegisterProperty<StorageSettingsViewModel, ComboBoxViewModel<ExchangeOperationMode>>(x => x.SelectedCatalogExchangeMode);

		/// <summary>
		/// Translates between the stored ExchangeOperationMode and the combo box entry in the list
		/// whose property name was given at construction.
		/// </summary>
		private class ExchangeOperationModeConverter : ComboBoxViewModelToModelConverter<ExchangeOperationMode, StorageSettingsViewModel>
		{
			private readonly string _collectionName;

			public ExchangeOperationModeConverter(string[] propertyNames, string collectionName) : base(propertyNames, collectionName)
			{
				_collectionName = collectionName;
			}

			/// <summary>
			/// Going to the model, a cleared selection is stored as default(ExchangeOperationMode),
			/// the enum's zero value. Otherwise the entry's enum value is stored.
			/// </summary>
			public override object[] ConvertBack(object value, IViewModel viewModel)
			{
				if (value is null)
					return new object[] { default(ExchangeOperationMode) };

				return new object[] { ((ComboBoxViewModel<ExchangeOperationMode>)value).GetValue() };
			}

			/// <summary>
			/// Finds the named list property by reflection on StorageSettingsViewModel and returns
			/// null if no such property exists. It returns the entry matching values[0], else the
			/// first entry, else null when the list is empty. values[0] must be an
			/// ExchangeOperationMode, or the cast throws.
			/// </summary>
			public override object Convert(object[] values, IViewModel viewModel)
			{
				var propertyViewModel = typeof(StorageSettingsViewModel).GetProperty(_collectionName);
				if (propertyViewModel is null)
					return null;

				var availableStatusAssignments = ((IEnumerable<ComboBoxViewModel<ExchangeOperationMode>>)propertyViewModel.GetValue(viewModel)).ToArray();
				return availableStatusAssignments.ElementFor((ExchangeOperationMode)values[0]) ??
						availableStatusAssignments.FirstOrDefault();
			}
		}

		/// <summary>
		/// Refilters on every session property change, whatever propertyName is. The string
		/// comparison inside each method makes a rerun with an unchanged set a no-op.
		/// </summary>
		protected override void SessionPropertyChanged(VendorSessionHelper sessionHelper, string propertyName)
		{
			base.SessionPropertyChanged(sessionHelper, propertyName);

			MapOperationModesStock(sessionHelper);
			MapOperationModesCatalog(sessionHelper);
			ProcessCreationModes(sessionHelper);
		}

		/// <summary>
		/// Starts from all creation modes. Without the CatalogData feature it drops
		/// VendorDefaultStrategy and DefaultForEachSubProduct.
		/// </summary>
		private void ProcessCreationModes(VendorSessionHelper sessionHelper)
		{
			try
			{
				ICollection<ComboBoxViewModel<ProductCreationMode>> available = new List<ComboBoxViewModel<ProductCreationMode>>();
				available.AddRange(_creationModes);

				// Wenn Catalogfeatures nicht verfügbar, dann modes entfernen, die diese bräuchten.
				if (!sessionHelper.SupportedFeatures.Contains(SupplyConnectFeature.CatalogData))
				{
					var productCreationMode = available.ElementFor(ProductCreationMode.VendorDefaultStrategy);
					if (productCreationMode != null)
						available.Remove(productCreationMode);

					productCreationMode = available.ElementFor(ProductCreationMode.DefaultForEachSubProduct);
					if (productCreationMode != null)
						available.Remove(productCreationMode);
				}

				// Compares the sorted byte values joined with commas, so order does not matter.
				// For example, a new set 3,1 and a current set 1,3 both give "1,3", which leaves
				// the list and the user's unsaved selection untouched. The byte casts require
				// every value to fit in a byte.
				var newstring = string.Join(",", available.OrderBy(x => (byte)x.GetValue()).Select(x => (byte)x.GetValue()));
				var oldString = string.Join(",", AvailableProductCreationModes.OrderBy(x => (byte)x.GetValue()).Select(x => (byte)x.GetValue()));
				if (newstring != oldString)
				{
					AvailableProductCreationModes.Clear();
					AvailableProductCreationModes.AddItems(available);

					// After a rebuild the selection is reset to the saved model value, not the
					// previous unsaved choice. First throws on an empty list, and the catch below
					// rethrows it.
					SelectedProductCreationMode = AvailableProductCreationModes.ElementFor(Model.ProductCreationMode) ??
											  AvailableProductCreationModes.First();
				}
			}
			catch (Exception ex)
			{
				// Unlike the two exchange-mode methods, this writes the exception to the console
				// and rethrows it. The failure therefore escapes the constructor or
				// SessionPropertyChanged.
				Console.WriteLine(ex);
				throw;
			}
		}

		/// <summary>
		/// Offers every exchange mode except NotSupported. It drops DataFetch when the session can
		/// search products but cannot fetch the catalog, or when CatalogData is missing. A null
		/// capability counts as false.
		/// </summary>
		private void MapOperationModesCatalog(VendorSessionHelper sessionHelper)
		{
			try
			{
				var viewModels = _operations.Where(x => x.GetValue() != ExchangeOperationMode.NotSupported);
				ICollection<ComboBoxViewModel<ExchangeOperationMode>> available = new List<ComboBoxViewModel<ExchangeOperationMode>>();
				available.AddRange(viewModels);

				// Wenn Catalogfeatures nicht verfügbar, dann modes entfernen, die diese bräuchten.
				if ((sessionHelper.CanSearchProducts.GetValueOrDefault() && !sessionHelper.CanFetchProductCatalog.GetValueOrDefault())
				    || !sessionHelper.SupportedFeatures.Contains(SupplyConnectFeature.CatalogData))
				{
					var exchangeOperationMode = available.ElementFor(ExchangeOperationMode.DataFetch);
					if (exchangeOperationMode != null)
						available.Remove(exchangeOperationMode);
				}

				var newstring = string.Join(",", available.OrderBy(x => (byte)x.GetValue()).Select(x => (byte)x.GetValue()));
				var oldString = string.Join(",", AvailableCatalogExchangeModes.OrderBy(x => (byte)x.GetValue()).Select(x => (byte)x.GetValue()));
				if (newstring != oldString)
				{
					AvailableCatalogExchangeModes.Clear();
					AvailableCatalogExchangeModes.AddItems(available);
					// If filtering leaves nothing, the NotSupported entry is added. The list then
					// always holds one item, so the First call below cannot fail.
					if(!AvailableCatalogExchangeModes.Any())
						AvailableCatalogExchangeModes.Add(_operations.ElementFor(ExchangeOperationMode.NotSupported));

					// A saved mode that has been filtered out falls back to the first entry. The
					// model itself keeps the old value until the next save.
					SelectedCatalogExchangeMode = AvailableCatalogExchangeModes.ElementFor(Model.CatalogExchangeOperationMode) ??
											  AvailableCatalogExchangeModes.First();
				}
			}
			catch (Exception exception)
			{
				// Logged and swallowed, so a failure after Clear can leave the list empty or stale
				// while construction carries on.
				logger.ErrorFormat(System.Globalization.CultureInfo.CurrentCulture, "Fehler beim setzen der Möglichen {0} für CatalogExchange", exception, nameof(ExchangeOperationMode));
			}
		}

		/// <summary>
		/// Applies three independent filters to all non-NotSupported modes. DataFetch goes when the
		/// session can search but not fetch the catalog, or when QuickSync is missing.
		/// WholeRepositoryDataSync and DataSync go when StockSync is missing.
		/// WholeRepositoryDataSync also goes when MultiSupplierSupport is present. For example, a
		/// session with QuickSync, StockSync and MultiSupplierSupport that can fetch the catalog
		/// loses only WholeRepositoryDataSync.
		/// </summary>
		private void MapOperationModesStock(VendorSessionHelper sessionHelper)
		{
			try
			{
				var viewModels = _operations.Where(x => x.GetValue() != ExchangeOperationMode.NotSupported);
				ICollection<ComboBoxViewModel<ExchangeOperationMode>> available = new List<ComboBoxViewModel<ExchangeOperationMode>>();
				available.AddRange(viewModels);

				// Wenn Basisfeatures nicht verfügbar, dann modes entfernen, die diese bräuchten.
				if ((sessionHelper.CanSearchProducts.GetValueOrDefault() && !sessionHelper.CanFetchProductCatalog.GetValueOrDefault())
				    || !sessionHelper.SupportedFeatures.Contains(SupplyConnectFeature.QuickSync))
				{
					var exchangeOperationMode = available.ElementFor(ExchangeOperationMode.DataFetch);
					if (exchangeOperationMode != null)
						available.Remove(exchangeOperationMode);
				}

				// Wenn Stockfeatures nicht verfügbar, dann modes entfernen, die diese bräuchten.
				if (!sessionHelper.SupportedFeatures.Contains(SupplyConnectFeature.StockSync))
				{
					var exchangeOperationMode = available.ElementFor(ExchangeOperationMode.WholeRepositoryDataSync);
					if (exchangeOperationMode != null)
						available.Remove(exchangeOperationMode);

					exchangeOperationMode = available.ElementFor(ExchangeOperationMode.DataSync);
					if (exchangeOperationMode != null)
						available.Remove(exchangeOperationMode);
				}

				// Wenn MultisupplierSupport-Feature verfügbar, dann FullSync entfernen.
				if (sessionHelper.SupportedFeatures.Contains(SupplyConnectFeature.MultiSupplierSupport))
				{
					// The entry may already be gone through the StockSync filter, in which case
					// ElementFor returns null and nothing is removed.
					var exchangeOperationMode = available.ElementFor(ExchangeOperationMode.WholeRepositoryDataSync);
					if (exchangeOperationMode != null)
						available.Remove(exchangeOperationMode);
				}

				var newstring = string.Join(",", available.OrderBy(x => (byte)x.GetValue()).Select(x => (byte)x.GetValue()));
				var oldString = string.Join(",", AvailableStockExchangeModes.OrderBy(x => (byte)x.GetValue()).Select(x => (byte)x.GetValue()));
				if (newstring != oldString)
				{
					AvailableStockExchangeModes.Clear();
					AvailableStockExchangeModes.AddItems(available);
					// Same empty-list fallback as the catalog list: the NotSupported entry keeps
					// exactly one choice visible.
					if(!AvailableStockExchangeModes.Any())
						AvailableStockExchangeModes.Add(_operations.ElementFor(ExchangeOperationMode.NotSupported));

					SelectedStockExchangeMode = AvailableStockExchangeModes.ElementFor(Model.StockExchangeOperationMode) ??
											  AvailableStockExchangeModes.First();
				}
			}
			catch (Exception exception)
			{
				// Logged and swallowed like the catalog variant, so stock refresh errors never
				// stop the other two refreshes.
				logger.ErrorFormat(System.Globalization.CultureInfo.CurrentCulture, "Fehler beim setzen der Möglichen {0} für StockExchange", exception, nameof(ExchangeOperationMode));
			}
		}
		
		[ViewModelToModel(nameof(Model), nameof(SupplierModel.ImageMinSize), Mode = ViewModelToModelMode.Explicit)]
		public double? ImageMinSize
		{
			get => GetValue<double?>(ImageMinSizeProperty);
			set => SetValue(ImageMinSizeProperty, value);
		}

		/// <summary>
		/// Registered with the default value 501.
		/// </summary>
		public static readonly PropertyData ImageMinSizeProperty = RegisterProperty<StorageSettingsViewModel, double?>(model => model.ImageMinSize, 501);

		/// <summary>
		/// The explicit mappings run first and push both exchange modes through ConvertBack. The
		/// two unmapped selections are then copied by hand before the base save. Calling the base
		/// first would let it run before these model values are set.
		/// </summary>
		protected override System.Threading.Tasks.Task<bool> SaveAsync()
		{
			UpdateExplicitViewModelToModelMappings();
			Model.FatherPriceRecalculationMode = FatherPriceRecalculationMode?.GetValue() ?? Torlenex.Core.Store.FatherPriceRecalculationMode.None;
			// A null selection falls back to VendorDefaultStrategy, even when that mode has been
			// filtered out of AvailableProductCreationModes.
			Model.ProductCreationMode = SelectedProductCreationMode?.GetValue() ?? ProductCreationMode.VendorDefaultStrategy;
			return base.SaveAsync();
		}
		
		[ViewModelToModel(nameof(Model), nameof(SupplierModel.MaxThreads), Mode = ViewModelToModelMode.Explicit)]
		public byte? MaxThreads
		{
			get => GetValue<byte?>(MaxThreadsProperty);
			set => SetValue(MaxThreadsProperty, value);
		}

		public static readonly PropertyData MaxThreadsProperty = RegisterProperty<StorageSettingsViewModel, byte?>(x => x.MaxThreads);


		[ViewModelToModel(nameof(Model), nameof(SupplierModel.MaxErrorRetry), Mode = ViewModelToModelMode.Explicit)]
		public byte? MaxErrorRetry
		{
			get => GetValue<byte?>(MaxErrorRetryProperty);
			set => SetValue(MaxErrorRetryProperty, value);
		}

		public static readonly PropertyData MaxErrorRetryProperty = RegisterProperty<StorageSettingsViewModel, byte?>(x => x.MaxErrorRetry);

		[ViewModelToModel(nameof(Model), nameof(SupplierModel.ExecuteProductCreatedWorkflow), Mode = ViewModelToModelMode.Explicit)]
		public bool ExecuteProductCreatedWorkflow
		{
			get => GetValue<bool>(ExecuteProductCreatedWorkflowProperty);
			set => SetValue(ExecuteProductCreatedWorkflowProperty, value);
		}

		/// <summary>
		/// Defaults to false until a value is set.
		/// </summary>
		public static readonly PropertyData ExecuteProductCreatedWorkflowProperty = RegisterProperty<StorageSettingsViewModel, bool>(x => x.ExecuteProductCreatedWorkflow, false);

		[ViewModelToModel(nameof(Model), nameof(SupplierModel.ExecuteProductChangedWorkflow), Mode = ViewModelToModelMode.Explicit)]
		public bool ExecuteProductChangedWorkflow
		{
			get => GetValue<bool>(ExecuteProductChangedWorkflowProperty);
			set => SetValue(ExecuteProductChangedWorkflowProperty, value);
		}

		/// <summary>
		/// Defaults to false and is written to the model only on save, like the other explicit
		/// mappings.
		/// </summary>
		public static readonly PropertyData ExecuteProductChangedWorkflowProperty = RegisterProperty<StorageSettingsViewModel, bool>(x => x.ExecuteProductChangedWorkflow, false);
	}
}
