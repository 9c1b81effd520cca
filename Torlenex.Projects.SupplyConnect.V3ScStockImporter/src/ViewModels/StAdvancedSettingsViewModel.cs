/*
 * Lets the user pick a data-table interpreter plugin, preview the rows it reads through the source
 * plugin's session, and map preview columns to identifier, stock, price, availability-date and
 * currency fields, which are stored as named properties. InitializeAsync finds the interpreters
 * through MEF; selecting one sets _provider and runs ReloadDataAsync, whose table goes into Data,
 * and the Data change rebuilds AvailableColumns in DataChanged. Column selections are indexes into
 * AvailableColumns, where 0 is the "no column" entry, and a change to the identifier, stock, price
 * or date column recomputes SelectedColumns as zero-based table indexes. Reloads are also
 * triggered by session validation, by the source view model's Provider change and by interpreter
 * DataChanged events. SaveAsync writes the settings back only once InitializeAsync has finished.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Reflection;
using Catel.Services;

using JetBrains.Annotations;

using Torlenex.Core;
using Torlenex.Core.Saver;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.SupplierTab;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Models;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Properties;
using Torlenex.Core.Services;
using Torlenex.Utils.Service;
using Common.Logging;
using Torlenex.Core.Model;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.ViewModels
{
	/// <summary>
	/// Makes Catel pass property changes of StSettingsViewModel instances to
	/// OnViewModelPropertyChanged, which is how a change of source provider reaches this view
	/// model.
	/// </summary>
	[InterestedIn(typeof(StSettingsViewModel))]
    public class StAdvancedSettingsViewModel : PluginSourceTabConfigurationBaseViewModel
    {
        private readonly IMefModuleService _mefModuleService;
		private static readonly ILog logger = LogManager.GetLogger(typeof(StAdvancedSettingsViewModel));
		/// <summary>
		/// Interpreter currently in use; it stays null until InterpreterChanged runs, and while it
		/// is null ReloadDataAsync does nothing.
		/// </summary>
		private IDataTableProvider _provider;

        /// <summary>
        /// Full type name of the chosen interpreter, read from the stored settings in the
        /// constructor, matched in InitInterpreter to reselect that interpreter, and written back
        /// in SaveAsync.
        /// </summary>
        private string _sourceDataProvider;

        private ICommand _stockMapperCommand;
        /// <summary>
        /// Set only at the end of InitializeAsync; until then SaveAsync returns false without
        /// writing any property.
        /// </summary>
        private bool _initialized;

        public StAdvancedSettingsViewModel([NotNull] SupplierModel model, [NotNull] VendorSessionHelper sessionHelper, [NotNull] IMefModuleService mefModuleService)
        : base(model, sessionHelper)
        {
            if (mefModuleService == null)
                throw new ArgumentNullException(nameof(mefModuleService));

            this._mefModuleService = mefModuleService;

            // Reads the stored settings with GetProperty and falls back to the given default when
            // a key is missing.
            this._sourceDataProvider = GetProperty("DataProviderProperty", null);
            // The identifier type is stored as the enum name, so the default is the string form of
            // ArticleNumber, and SaveAsync writes it back through ToString.
            var identifier = this.GetProperty("DataProviderIdentifierTypeProperty", IdentityToFind.ArticleNumber.ToString());
            this.AvailableIdentifiers.AddItems(new[]
                                               {
	                                               ComboBoxViewModelHelper.GenerateViewModel(IdentityToFind.ArticleNumber),
	                                               ComboBoxViewModelHelper.GenerateViewModel(IdentityToFind.Manufacturer),
	                                               ComboBoxViewModelHelper.GenerateViewModel(IdentityToFind.Ean),
                                               });
            // Matches the stored name against each option's enum name; an unknown or changed name
            // falls back to the first option, ArticleNumber.
            this.SelectedIdentifier = this.AvailableIdentifiers.SingleOrDefault(x => x.GetValue().ToString() == identifier) ??
                                      this.AvailableIdentifiers.FirstOrDefault();
            // Once the session becomes validated the preview can be loaded, so the handler below
            // listens for that property.
            this.SessionHelper.PropertyChanged += this.SessionHelper_PropertyChanged;
        }

		/// <summary>
		/// Reacts only to IsValidated changes; ReloadDataAsync catches its own exceptions, so
		/// nothing escapes this async void handler.
		/// </summary>
		private async void SessionHelper_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(this.SessionHelper.IsValidated))
				await this.ReloadDataAsync().ConfigureAwait(false);
		}

		public override string Title => "Quell Einstellungen";

        public ICommand InterpreterSettingsCommand
        {
            get => GetValue<ICommand>(InterpreterSettingsCommandProperty);
			private set => SetValue(InterpreterSettingsCommandProperty, value);
        }

		public DataView Data
		{
			get => this.GetValue<DataView>(DataProperty);
			set => this.SetValue(DataProperty, value);
		}

        public int SelectedIdentifierColumn
        {
            get => this.GetValue<int>(SelectedIdentifierColumnProperty);
            set => this.SetValue(SelectedIdentifierColumnProperty, value);
        }

        public int SelectedStockColumn
        {
            get => this.GetValue<int>(SelectedStockColumnProperty);
            set => this.SetValue(SelectedStockColumnProperty, value);
        }

        public int SelectedPurchasePriceColumn
        {
            get => this.GetValue<int>(SelectedPurchasePriceColumnProperty);
            set => this.SetValue(SelectedPurchasePriceColumnProperty, value);
        }

        public int SelectedRecommdedRetailPriceColumn
        {
            get => this.GetValue<int>(SelectedRecommdedRetailPriceColumnProperty);
            set => this.SetValue(SelectedRecommdedRetailPriceColumnProperty, value);
        }

        public int SelectedAvailibilityDateColumn
        {
            get => this.GetValue<int>(SelectedAvailibilityDateColumnProperty);
            set => this.SetValue(SelectedAvailibilityDateColumnProperty, value);
        }

		public FastObservableCollection<ComboBoxViewModel> AvailableColumns => this.GetValue<FastObservableCollection<ComboBoxViewModel>>(AvailableColumnsProperty);

        public FastObservableCollection<ComboBoxViewModel<IdentityToFind>> AvailableIdentifiers =>
            this.GetValue<FastObservableCollection<ComboBoxViewModel<IdentityToFind>>>(AvailableIdentifiersProperty);

        public FastObservableCollection<ComboBoxViewModel<IDataTableProvider>> AvailableInterpreter
        {
	        get => this.GetValue<FastObservableCollection<ComboBoxViewModel<IDataTableProvider>>>(AvailableInterpreterProperty);
        }
        public ComboBoxViewModel<IDataTableProvider> SelectedInterpreter
        {
	        get => this.GetValue<ComboBoxViewModel<IDataTableProvider>>(SelectedInterpreterProperty);
	        set => this.SetValue(SelectedInterpreterProperty, value);
        }

        public ComboBoxViewModel<IdentityToFind> SelectedIdentifier
        {
            get => this.GetValue<ComboBoxViewModel<IdentityToFind>>(SelectedIdentifierProperty);
            set => this.SetValue(SelectedIdentifierProperty, value);
        }

        /// <summary>
        /// Created lazily on first access and cached, so every binding gets the same command
        /// instance.
        /// </summary>
        public ICommand StockMapperCommand => this._stockMapperCommand ?? (this._stockMapperCommand = new TaskCommand(this.OnStockMapperCommandExecuteAsync));
		public FastObservableCollection<ComboBoxViewModel<PricePurity>> PricePurities => this.GetValue<FastObservableCollection<ComboBoxViewModel<PricePurity>>>(PricePuritiesProperty);

        public ComboBoxViewModel<PricePurity> SelectedRecommdedRetailPricePurity
        {
            get => this.GetValue<ComboBoxViewModel<PricePurity>>(SelectedRecommdedRetailPricePurityProperty);
            set => this.SetValue(SelectedRecommdedRetailPricePurityProperty, value);
        }

        public ComboBoxViewModel<PricePurity> SelectedPurchasePricePurity
        {
            get => this.GetValue<ComboBoxViewModel<PricePurity>>(SelectedPurchasePricePurityProperty);
            set => this.SetValue(SelectedPurchasePricePurityProperty, value);
        }

        public FastObservableCollection<int> SelectedColumns => this.GetValue<FastObservableCollection<int>>(SelectedColumnsProperty);

        public bool OnlyChanged
        {
	        get => this.GetValue<bool>(OnlyChangedProperty);
	        set => this.SetValue(OnlyChangedProperty, value);
        }
		
        public bool CacheDownloads
        {
	        get => this.GetValue<bool>(CacheDownloadsProperty);
	        set => this.SetValue(CacheDownloadsProperty, value);
        }

        public string CachePath
        {
	        get => this.GetValue<string>(CachePathProperty);
	        set => this.SetValue(CachePathProperty, value);
        }

		public int SelectedCurrencyColumn
		{
			get => this.GetValue<int>(SelectedCurrencyColumnProperty);
			set => this.SetValue(SelectedCurrencyColumnProperty, value);
		}

        /// <summary>
        /// Runs whenever the identifier, stock, purchase-price, retail-price or availability-date
        /// column changes, and keeps the session flags and SelectedColumns in step with those
        /// selections.
        /// </summary>
        private void ColumnMappingChanged()
        {
	        // Index 0 is the "Keine Spalte gemapped" entry, so a nonzero value means a price
	        // column is mapped and the session treats that price as present.
	        this.SessionHelper.OverwriteHasPurchasePrice = this.SelectedPurchasePriceColumn != 0;
	        this.SessionHelper.OverwriteHasRecommdedRetailPrice = this.SelectedRecommdedRetailPriceColumn != 0;

			// Notifications are held back while the list is rebuilt, and a single property change
			// is raised after the block.
			using (this.SelectedColumns.SuspendChangeNotifications())
            {
                this.SelectedColumns.Clear();
                // Combo indexes are offset by one because of the placeholder entry, so index 3
                // becomes table column 2; the Contains checks keep a column mapped to two fields,
                // e.g. identifier and stock both at 2, in the list only once.
                if (this.SelectedPurchasePriceColumn != 0 && !this.SelectedColumns.Contains(this.SelectedPurchasePriceColumn - 1))
	                this.SelectedColumns.Add(this.SelectedPurchasePriceColumn - 1);
                if (this.SelectedRecommdedRetailPriceColumn != 0 && !this.SelectedColumns.Contains(this.SelectedRecommdedRetailPriceColumn - 1))
	                this.SelectedColumns.Add(this.SelectedRecommdedRetailPriceColumn - 1);
                if (this.SelectedIdentifierColumn != 0 && !this.SelectedColumns.Contains(this.SelectedIdentifierColumn - 1))
	                this.SelectedColumns.Add(this.SelectedIdentifierColumn - 1);
                if (this.SelectedStockColumn != 0 && !this.SelectedColumns.Contains(this.SelectedStockColumn - 1))
	                this.SelectedColumns.Add(this.SelectedStockColumn - 1);
                if (SelectedAvailibilityDateColumn != 0 && !this.SelectedColumns.Contains(this.SelectedAvailibilityDateColumn - 1))
	                this.SelectedColumns.Add(this.SelectedAvailibilityDateColumn - 1);
            }

            RaisePropertyChanged(() => this.SelectedColumns);
        }


		protected override void OnViewModelPropertyChanged(IViewModel viewModel, string propertyName)
		{
			base.OnViewModelPropertyChanged(viewModel, propertyName);

			// Reloads only when the changed view model is the one the session uses as its source
			// plugin and its Provider changed, because that provider supplies the session
			// ReloadDataAsync reads from.
			if (viewModel is StSettingsViewModel newModel && newModel == this.SessionHelper.SourcePluginViewModel && propertyName == nameof(StSettingsViewModel.Provider))
			{
				// Blocks until the reload finishes, so Data and AvailableColumns are up to date
				// when this handler returns.
				this.ReloadDataAsync().GetAwaiter().GetResult();
			}
		}

		/// <summary>
		/// Called from the SelectedInterpreter property callback: makes the new selection the
		/// active provider, remembers its type name for saving and exposes its own settings
		/// command.
		/// </summary>
		private void InterpreterChanged()
        {
	        this._provider = this.SelectedInterpreter.GetValue();
	        this._sourceDataProvider = this._provider.GetType().FullName;
	        this.InterpreterSettingsCommand = this._provider.SettingsCommand;
	        // Loads the preview through the newly chosen interpreter and waits for it to finish.
	        this.ReloadDataAsync().GetAwaiter().GetResult();
        }

		private async Task ReloadDataAsync()
		{
			// The source view model's Provider supplies the session; without it or without an
			// interpreter there is nothing to read, and the method returns with Data unchanged.
			var sourceModul = (this.SessionHelper?.SourcePluginViewModel as StSettingsViewModel)?.Provider;
			if (this._provider == null || sourceModul == null)
				return;

			try
			{
				// The session is opened for this supplier model and disposed once the preview
				// table has been read.
				using (var session = sourceModul.GetSession(this.Model))
				{
					// Reads at most MaxPreviewRows rows from the configured settings, so only a
					// preview is loaded and not the whole source.
					var resultTask = this._provider.GetDataAsync(this.Model, session, Settings.Default.MaxPreviewRows);

					var result = await resultTask.ConfigureAwait(false);
					// Assigning Data runs DataChanged through the DataProperty callback, which
					// rebuilds the column list from this table's columns.
					this.Data = result.DefaultView;
				}
			}
			catch (Exception)
			{
			}
		}

		protected override async Task InitializeAsync()
		{
			// Interpreter discovery runs on the thread pool; selecting an interpreter inside it
			// already runs a reload through InterpreterChanged.
			await Task.Run(() => this.InitInterpreter()).ConfigureAwait(false);
			// Reloads again now that discovery has finished, so a preview is loaded whenever a
			// provider and a source are both available.
			await this.ReloadDataAsync().ConfigureAwait(false);

            // Column indexes are restored after the preview is loaded; each assignment runs
            // ColumnMappingChanged, so SelectedColumns and the session price flags follow the
            // stored mapping.
            this.SelectedIdentifierColumn = this.GetProperty<int>("DataProviderIdentifierColumnProperty",0);
            this.SelectedPurchasePriceColumn = this.GetProperty<int>("DataProviderPurchasePriceColumnProperty",0);
            this.SelectedRecommdedRetailPriceColumn = this.GetProperty<int>("DataProviderRetailPriceColumnProperty", 0);
            this.SelectedStockColumn = this.GetProperty<int>("DataProviderStockColumnProperty", 0);
			this.SelectedAvailibilityDateColumn = this.GetProperty<int>("DataProviderAvailibilityDateColumn", 0);
            this.SelectedCurrencyColumn = this.GetProperty<int>("DataProviderCurrencyColumn", 0);

            // Matches the stored integer of each price purity against the options; purchase prices
            // default to Net and retail prices to Gross, and a stored value with no matching
            // option leaves the selection null.
            this.SelectedPurchasePricePurity = this.PricePurities.SingleOrDefault(x => (int)x.GetValue() == this.GetProperty("PurchasePricePurityProperty", (int)PricePurity.Net));
			this.SelectedRecommdedRetailPricePurity = this.PricePurities.SingleOrDefault(x => (int)x.GetValue() == this.GetProperty("RecommdedRetailPricePurityProperty", (int)PricePurity.Gross));
			// The stored default here is true, although the property itself is registered with
			// false.
			this.OnlyChanged = this.GetProperty("OnlyIfChangedProperty", true);
			this.CachePath = this.GetProperty("CachePathProperty", "");
			this.CacheDownloads = this.GetProperty("CacheDownloadsProperty", false);

            await base.InitializeAsync().ConfigureAwait(false);

            // Set only after every stored value is loaded, so a save can no longer overwrite the
            // settings with the registration defaults.
            _initialized = true;
        }

		protected override void ValidateFields(List<IFieldValidationResult> validationResults)
		{
			// Caching needs a target folder, so an enabled cache with an empty or blank path is an
			// error.
			if (this.CacheDownloads && string.IsNullOrWhiteSpace(this.CachePath))
				validationResults.Add(FieldValidationResult.CreateError(CachePathProperty, "Wenn der Cache aktiv ist, muss auch ein Pfad angegeben sein"));

			// Index 0 is the "no column" entry, so an article can be identified only once a real
			// column is chosen.
			if (this.SelectedIdentifierColumn <= 0)
				validationResults.Add(FieldValidationResult.CreateError(SelectedIdentifierColumnProperty, "Es muss eine Spalte als Identifikator des Artikels ausgewählt sein."));

			base.ValidateFields(validationResults);
		}

		private void InitInterpreter()
		{
			// Gets the MEF exports of IDataTableProvider; each plugin instance is created when its
			// Value is read inside the loop.
			var preProvider = this._mefModuleService.GetExports<IDataTableProvider>(null);

			try
			{
				using (this.AvailableInterpreter.SuspendChangeNotifications())
				{
					this.AvailableInterpreter.Clear();
					IList<Exception> exceptions = new List<Exception>();

					// Each plugin is handled on its own, so one failing plugin is recorded but
					// does not keep the others out of the list.
					foreach (var provider in preProvider)
					{
						try
						{
							var value = provider.Value;
							this.AvailableInterpreter.Add(new ComboBoxViewModel<IDataTableProvider>(value.Name, value, value.Description));
							// A plugin that reports new data triggers a preview reload through
							// PluginDataChangedAsync.
							value.DataChanged += this.PluginDataChangedAsync;
						}
						catch (Exception ex)
						{
							exceptions.Add(ex);
						}
					}

					// Picks the interpreter with the stored type name, else the first whose type
					// name contains "CsvDataTableProvider", else the first one found; setting it
					// runs InterpreterChanged.
					this.SelectedInterpreter = this.AvailableInterpreter.SingleOrDefault(x => x.GetValue().GetType().FullName == this._sourceDataProvider) ?? this.AvailableInterpreter.FirstOrDefault(x => x.GetValue().GetType().FullName?.Contains("CsvDataTableProvider") ?? false) ?? this.AvailableInterpreter.FirstOrDefault();

					// Collected plugin errors are raised only after an interpreter has been
					// selected, so the working plugins stay usable.
					if (exceptions.Any())
					{
						throw new AggregateException("Fehler bei der Initialisierung von mindestens einem Interpreter Plugin.", exceptions);
					}
				}
			}
			catch (Exception ex)
			{
				// Plugin and selection errors are logged here and are not rethrown to
				// InitializeAsync.
				logger.ErrorFormat("{0}", ex, ex.Flatten());
			}
		}

        private Task OnStockMapperCommandExecuteAsync()
        {
            // The mapper dialog is built through the type factory with the supplier model as its
            // argument, and the remaining constructor parameters come from the container.
            var mapper = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<AvailibilityMapperViewModel>(this.Model);
            var uiVisualizerService = this.GetDependencyResolver().Resolve<IVisualizerService>();

            // Shows the mapper as a modal dialog; the command's task completes when the dialog
            // closes.
            return uiVisualizerService.ShowWindowDialogAsync(mapper);
        }

        /// <summary>
        /// Subscribed in InitInterpreter to each interpreter's DataChanged event.
        /// </summary>
        private async Task PluginDataChangedAsync(object sender,EventArgs e)
        {
            await this.ReloadDataAsync().ConfigureAwait(false);
        }

		/// <summary>
		/// Runs through the DataProperty callback whenever a new preview table is assigned.
		/// </summary>
		private void DataChanged()
        {
            // The selected indexes are saved before the column list is cleared and assigned again
            // afterwards, so any reset of the bound selections during the rebuild is undone.
            var selectedIdentifierColumn = this.SelectedIdentifierColumn;
            var selectedPurchasePriceColumn = this.SelectedPurchasePriceColumn;
            var selectedRecommdedRetailPriceColumn = this.SelectedRecommdedRetailPriceColumn;
            var selectedStockColumn = this.SelectedStockColumn;
            var selectedCurrencyColumn = this.SelectedCurrencyColumn;
            var selectedAvailibilityDateColumn = this.SelectedAvailibilityDateColumn;

            using (this.AvailableColumns.SuspendChangeNotifications())
            {
                this.AvailableColumns.Clear();

                // The placeholder sits at index 0 so that table column i ends up at index i + 1;
                // with columns "EAN" and "Stock", selecting 2 maps the stock field to table column
                // 1.
                this.AvailableColumns.Add(new ComboBoxViewModel("Keine Spalte gemapped"));

                foreach (DataColumn column in this.Data.Table.Columns)
                {
                    // Each entry shows the column caption and carries the column name.
                    this.AvailableColumns.Add(new ComboBoxViewModel(column.Caption, column.ColumnName));
                }
            }

			this.SelectedIdentifierColumn = selectedIdentifierColumn;
			this.SelectedPurchasePriceColumn = selectedPurchasePriceColumn;
			this.SelectedRecommdedRetailPriceColumn = selectedRecommdedRetailPriceColumn;
			this.SelectedStockColumn = selectedStockColumn;
			this.SelectedCurrencyColumn = selectedCurrencyColumn;
			this.SelectedAvailibilityDateColumn = selectedAvailibilityDateColumn;
		}

		protected override async Task<bool> SaveAsync()
        {
	        // The base save always runs first, and its result is returned once the properties are
	        // written.
	        var result = await base.SaveAsync();

	        // Returns before writing anything if initialization has not finished, so stored
	        // settings that were not loaded yet are kept.
	        if (!this._initialized)
		        return false;

            this.SetProperty("DataProviderIdentifierColumnProperty", this.SelectedIdentifierColumn);
            this.SetProperty("DataProviderPurchasePriceColumnProperty", this.SelectedPurchasePriceColumn);
            this.SetProperty("DataProviderRetailPriceColumnProperty", this.SelectedRecommdedRetailPriceColumn);
            this.SetProperty("DataProviderStockColumnProperty", this.SelectedStockColumn);
            this.SetProperty("DataProviderCurrencyColumn", this.SelectedCurrencyColumn);
            // The keys written here match those read in the constructor and InitializeAsync, so a
            // saved mapping is restored on the next load.
            this.SetProperty("DataProviderIdentifierTypeProperty", this.SelectedIdentifier.GetValue().ToString());
            this.SetProperty("DataProviderProperty", this._sourceDataProvider);
            this.SetProperty("DataProviderAvailibilityDateColumn", this.SelectedAvailibilityDateColumn);
            // Purities are stored as integers, matching the integer comparison in InitializeAsync.
            this.SetProperty("PurchasePricePurityProperty", (int)this.SelectedPurchasePricePurity.GetValue());
			this.SetProperty("RecommdedRetailPricePurityProperty", (int)this.SelectedRecommdedRetailPricePurity.GetValue());
			this.SetProperty("OnlyIfChangedProperty", this.OnlyChanged);
			this.SetProperty("CachePathProperty", this.CachePath);
			this.SetProperty("CacheDownloadsProperty", this.CacheDownloads);
			
			return result;
		}

        public static readonly PropertyData SelectedIdentifierProperty = RegisterProperty<StAdvancedSettingsViewModel, ComboBoxViewModel<IdentityToFind>>(x => x.SelectedIdentifier);

        /// <summary>
        /// Each collection property gets its own empty instance through the factory, so the
        /// constructor can fill the identifier options at once.
        /// </summary>
        public static readonly PropertyData AvailableIdentifiersProperty =
			RegisterProperty<StAdvancedSettingsViewModel, FastObservableCollection<ComboBoxViewModel<IdentityToFind>>>(x => x.AvailableIdentifiers, () => new FastObservableCollection<ComboBoxViewModel<IdentityToFind>>());

		public static readonly PropertyData AvailableColumnsProperty = RegisterProperty<StAdvancedSettingsViewModel, FastObservableCollection<ComboBoxViewModel>>(x => x.AvailableColumns, () => new FastObservableCollection<ComboBoxViewModel>());

        /// <summary>
        /// Each column-index property defaults to 0, meaning no column mapped, and runs
        /// ColumnMappingChanged when it changes.
        /// </summary>
        public static readonly PropertyData SelectedRecommdedRetailPriceColumnProperty =
            RegisterProperty<StAdvancedSettingsViewModel, int>(x => x.SelectedRecommdedRetailPriceColumn, 0,
                                                               (e, args) => e.ColumnMappingChanged());

        public static readonly PropertyData SelectedPurchasePriceColumnProperty = RegisterProperty<StAdvancedSettingsViewModel, int>(x => x.SelectedPurchasePriceColumn, 0,
                                                                                                                                      (e, args) => e.ColumnMappingChanged());

        public static readonly PropertyData SelectedStockColumnProperty =
            RegisterProperty<StAdvancedSettingsViewModel, int>(x => x.SelectedStockColumn, 0, (e, args) => e.ColumnMappingChanged());

        public static readonly PropertyData SelectedIdentifierColumnProperty =
            RegisterProperty<StAdvancedSettingsViewModel, int>(x => x.SelectedIdentifierColumn, 0, (e, args) => e.ColumnMappingChanged());

		/// <summary>
		/// Assigning a new preview view rebuilds AvailableColumns through DataChanged.
		/// </summary>
		public static readonly PropertyData DataProperty = RegisterProperty<StAdvancedSettingsViewModel, DataView>(x => x.Data, null, (change, args) => change.DataChanged());

        public static readonly PropertyData InterpreterSettingsCommandProperty = RegisterProperty<StAdvancedSettingsViewModel, ICommand>(x => x.InterpreterSettingsCommand);

		public static readonly PropertyData AvailableInterpreterProperty = RegisterProperty<StAdvancedSettingsViewModel, FastObservableCollection<ComboBoxViewModel<IDataTableProvider>>>(x => x.AvailableInterpreter, () => new FastObservableCollection<ComboBoxViewModel<IDataTableProvider>>());

		/// <summary>
		/// Changing the selected interpreter runs InterpreterChanged, which switches the provider
		/// and reloads the preview.
		/// </summary>
		public static readonly PropertyData SelectedInterpreterProperty =
            RegisterProperty<StAdvancedSettingsViewModel, ComboBoxViewModel<IDataTableProvider>>(x => x.SelectedInterpreter, null, (x, e) => x.InterpreterChanged());

        /// <summary>
        /// Filled with one option for each PricePurity value that ComboBoxViewModelHelper produces.
        /// </summary>
        public static readonly PropertyData PricePuritiesProperty = RegisterProperty<StAdvancedSettingsViewModel, FastObservableCollection<ComboBoxViewModel<PricePurity>>>(x => x.PricePurities, () => new FastObservableCollection<ComboBoxViewModel<PricePurity>>(ComboBoxViewModelHelper.GenerateViewModels<PricePurity>()));

        public static readonly PropertyData SelectedRecommdedRetailPricePurityProperty =
            RegisterProperty<StAdvancedSettingsViewModel, ComboBoxViewModel<PricePurity>>(x => x.SelectedRecommdedRetailPricePurity);

        public static readonly PropertyData SelectedPurchasePricePurityProperty =
            RegisterProperty<StAdvancedSettingsViewModel, ComboBoxViewModel<PricePurity>>(x => x.SelectedPurchasePricePurity);

        public static readonly PropertyData SelectedAvailibilityDateColumnProperty =
            RegisterProperty<StAdvancedSettingsViewModel, int>(x => x.SelectedAvailibilityDateColumn, 0, (e, args) => e.ColumnMappingChanged());

        public static readonly PropertyData SelectedColumnsProperty = RegisterProperty<StAdvancedSettingsViewModel, FastObservableCollection<int>>(x => x.SelectedColumns, () => new FastObservableCollection<int>());

        public static readonly PropertyData OnlyChangedProperty = RegisterProperty<StAdvancedSettingsViewModel, bool>(x => x.OnlyChanged, false);

        public static readonly PropertyData CacheDownloadsProperty = RegisterProperty<StAdvancedSettingsViewModel, bool>(x => x.CacheDownloads, false);

        public static readonly PropertyData CachePathProperty = RegisterProperty<StAdvancedSettingsViewModel, string>(x => x.CachePath);
		
        /// <summary>
        /// Registered without a change callback, so changing the currency column does not run
        /// ColumnMappingChanged or alter SelectedColumns.
        /// </summary>
        public static readonly PropertyData SelectedCurrencyColumnProperty =
	        RegisterProperty<StAdvancedSettingsViewModel, int>(x => x.SelectedCurrencyColumn, 0);
    }
}
