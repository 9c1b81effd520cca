/*
 * Lets a supplier tab choose which licensed price calculation plugin is active and shows that
 * plugin's own settings view. Initialization loads the licensed calculators on a worker thread
 * into AvailableCalculatorPlugins. It then picks the enabled calculator entry from Model.Plugins,
 * or creates an entry for the default calculator, and assigns SelectedCalculator. That assignment
 * runs OnSelectedCalculatorChanged, which rewrites the Enabled flags in the shared Model.Plugins
 * list and builds CalculatorSettings. _initialized is set only after initialization completes, and
 * until then SaveAsync skips its selection check.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Services;
using Torlenex.Projects.SupplyConnect.Moduls.PriceCalculation;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Utils.PluginSystem;
using IPluginService = Torlenex.Projects.SupplyConnect.Services.IPluginService;

namespace Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels
{
	internal class PriceCalculationViewModel : TabBaseViewModel
	{
		private readonly ILanguageService _languageService;
		private bool _initialized;

		public PriceCalculationViewModel([NotNull] SupplierModel model, [NotNull] VendorSessionHelper sessionHelper, [NotNull] ILanguageService languageService)
			: base(model, sessionHelper)
		{
			if (languageService == null)
			{
				throw new ArgumentNullException("languageService");
			}

			_languageService = languageService;
		}

		protected override async Task InitializeAsync()
		{
			var waitService = Catel.IoC.DependencyResolverExtensions.Resolve<IPleaseWaitService>(Catel.IoC.ObjectExtensions.GetDependencyResolver(this));

			waitService.Show("");

			try
			{
				try
				{
					await LoadPluginsAsync().ConfigureAwait(false);

					// Only the first enabled calculator entry is used, even if the model holds
					// several enabled ones.
					var calcPlugin = Model.Plugins.FirstOrDefault(x => (x.PluginType == PluginType.Calculator && x.Enabled));

					// No enabled calculator is stored, so a new entry for the default calculator
					// is added. Single throws if that calculator is not exactly once in the loaded
					// list; the catch below then logs it and SelectedCalculator stays null.
					if (calcPlugin == null)
					{
						calcPlugin = Catel.IoC.TypeFactoryExtensions.CreateInstanceWithParametersAndAutoCompletion<PluginModel>(Catel.IoC.ObjectExtensions.GetTypeFactory(this));
						calcPlugin.PluginType = PluginType.Calculator;
						calcPlugin.Enabled = true;

                        var plugin = AvailableCalculatorPlugins.Single(x => ((ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>) x).GetValue().Identity == VcStartup.DefaultCalculatorIdentity);

                        calcPlugin.PluginId = ((ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>) plugin).GetValue().Identity;
						Model.Plugins.Add(calcPlugin);

						// Assigning the selection fires OnSelectedCalculatorChanged, which enables
						// this new entry and disables every other calculator entry.
						SelectedCalculator = plugin;
					}
					else
					{
						// A stored plugin id with no loaded calculator, such as one no longer
						// licensed, falls back to the DefaultPreImportPriceCalculationService
						// instance.
						var available = AvailableCalculatorPlugins.FirstOrDefault(x => ((ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>) x).GetValue().Identity == calcPlugin.PluginId);

						if (available == null)
						{
							available = AvailableCalculatorPlugins.Single(x => ((ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>) x).GetValue().GetType() == typeof(DefaultPreImportPriceCalculationService));
						}

						SelectedCalculator = available;
					}
				}
				catch (Exception ex)
				{
					logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Laden der Plugins. Message: {0}", ex, ex.Flatten());
				}
			}
			finally
			{
				// Runs in finally, so the base initialization and hiding the wait indicator happen
				// even when plugin loading failed.
				await base.InitializeAsync();

				waitService.Hide();
			}

			_initialized = true;
		}

		private static readonly ILog logger = LogManager.GetLogger(typeof (PriceCalculationViewModel));

		/// <summary>
		/// Runs on the thread pool and skips plugins that are unlicensed or have a null instance.
		/// It keeps only the first plugin of each concrete type, so two registrations of one type
		/// give one combo entry. An exception from one plugin is logged and the loop moves on to
		/// the next.
		/// </summary>
		private Task LoadPluginsAsync()
		{
			return Task.Run(() =>
			{
                var pluginService = Catel.IoC.DependencyResolverExtensions.Resolve<IPluginService>(Catel.IoC.ObjectExtensions.GetDependencyResolver(this));
				IList<Type> availableTypes = new List<Type>();
                IList<ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>> availableCalculatorPlugins = new List<ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>>();

                foreach (var plugin in pluginService.GetPlugins<ISupplyConnectorPriceCalculationPlugin>())
				{
					try
					{
					    if (plugin.IsLicensed)
					    {
					        var calculatorPlugin = plugin.Plugin;

					        if (calculatorPlugin == null) continue;

					        var type = calculatorPlugin.GetType();

					        if (availableTypes.Contains(type)) continue;

					        availableCalculatorPlugins.Add(new ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>(calculatorPlugin.Name, calculatorPlugin, calculatorPlugin.Description));

					        availableTypes.Add(type);
					    }
                    }
					catch (Exception ex)
					{
						logger.ErrorFormat("Fehler beim laden eines Plugins, {0}", ex, ex.Message);
					}
				}

				// The list is built locally and added in one batch while notifications are
				// suspended, so bound views are not updated item by item from the worker thread.
				using (AvailableCalculatorPlugins.SuspendChangeNotifications())
				{
					AvailableCalculatorPlugins.AddItems(availableCalculatorPlugins);
				}
			});
        }

        public FastObservableCollection<ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>> AvailableCalculatorPlugins
		{
			get { return GetValue<FastObservableCollection<ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>>>(AvailableCalculatorPluginsProperty); }
		}

		/// <summary>
		/// Each instance gets its own collection from the factory, with automatic dispatching
		/// turned on because LoadPluginsAsync fills it off the UI thread.
		/// </summary>
		public static readonly PropertyData AvailableCalculatorPluginsProperty = RegisterProperty<PriceCalculationViewModel, FastObservableCollection<ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>>>(x => x.AvailableCalculatorPlugins, () => new FastObservableCollection<ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>> {AutomaticallyDispatchChangeNotifications = true});

		public ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin> SelectedCalculator
		{
            get { return GetValue<ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>>(SelectedCalculatorProperty); }
			set
			{
                SetValue(SelectedCalculatorProperty, value);
			}
		}

        /// <summary>
        /// Registers OnSelectedCalculatorChanged as the change callback, so every assignment,
        /// including the one in InitializeAsync, updates Model.Plugins.
        /// </summary>
        public static readonly PropertyData SelectedCalculatorProperty = RegisterProperty<PriceCalculationViewModel, ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>>(x => x.SelectedCalculator, (ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>) null, (sender, e) => sender.OnSelectedCalculatorChanged(e));

        public CalculationPluginConfigurationBaseViewModel CalculatorSettings
		{
			get { return GetValue<CalculationPluginConfigurationBaseViewModel>(CalculatorSettingsProperty); }
			private set { SetValue(CalculatorSettingsProperty, value); }
		}

		/// <summary>
		/// Stays null until a non-null calculator is selected.
		/// </summary>
		public static readonly PropertyData CalculatorSettingsProperty = RegisterProperty<PriceCalculationViewModel, CalculationPluginConfigurationBaseViewModel>(x => x.CalculatorSettings, null);

		public override string Title
		{
			get { return _languageService.GetString("V3VPriceCalculation"); }
		}

		/// <summary>
		/// Explicit mode maps this to the model property of the same name, and changes are written
		/// to the model only when the view model is saved.
		/// </summary>
		[ViewModelToModel(nameof(Model), Mode = ViewModelToModelMode.Explicit)]
		public bool SetRecommdedRetailPrice
		{
			get { return GetValue<bool>(SetRecommdedRetailPriceProperty); }
			set { SetValue(SetRecommdedRetailPriceProperty, value); }
		}

		/// <summary>
		/// Defaults to true, while ClearRecommdedRetailPriceOnEquals defaults to false.
		/// </summary>
		public static readonly PropertyData SetRecommdedRetailPriceProperty = RegisterProperty<PriceCalculationViewModel, bool>(model => model.SetRecommdedRetailPrice, () => true);

		[ViewModelToModel(nameof(Model), Mode = ViewModelToModelMode.Explicit)]
		public bool ClearRecommdedRetailPriceOnEquals
		{
			get { return GetValue<bool>(ClearRecommdedRetailPriceOnEqualsProperty); }
			set { SetValue(ClearRecommdedRetailPriceOnEqualsProperty, value); }
		}
		
		public static readonly PropertyData ClearRecommdedRetailPriceOnEqualsProperty = RegisterProperty<PriceCalculationViewModel, bool>(model => model.ClearRecommdedRetailPriceOnEquals);
		
		/// <summary>
		/// Ignores a null selection or a null wrapped plugin. Otherwise only one calculator entry
		/// stays enabled. Example: with entries A (enabled) and B, selecting B sets A off and B on;
		/// selecting C, which has no entry, appends a new enabled entry for C. The plugin then
		/// builds the settings view from the model, that entry and the session helper.
		/// </summary>
		private void OnSelectedCalculatorChanged(AdvancedPropertyChangedEventArgs e)
		{
			if(SelectedCalculator == null || ((ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>)SelectedCalculator).GetValue() == null) return;

			var selected = ((ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>)SelectedCalculator).GetValue();

			Model.Plugins.Where(x => x.PluginType == PluginType.Calculator)
			         .ForEach(x => x.Enabled = false);

			var settings = Model.Plugins.FirstOrDefault(x => x.PluginType == PluginType.Calculator && x.PluginId == selected.Identity);

			if (settings == null)
			{
				settings = Catel.IoC.TypeFactoryExtensions.CreateInstanceWithParametersAndAutoCompletion<PluginModel>(Catel.IoC.ObjectExtensions.GetTypeFactory(this));
				settings.PluginType = PluginType.Calculator;
				settings.PluginId = selected.Identity;
				Model.Plugins.Add(settings);
			}

			settings.Enabled = true;

			CalculatorSettings = selected.GetPluginConfigurationControl(Model, settings, SessionHelper);
		}

		/// <summary>
		/// The base save always runs first. Before initialization has finished, its result is
		/// returned unchanged. After that, the save reports false when no calculator is selected.
		/// </summary>
		protected override async Task<bool> SaveAsync()
		{
			var result = await base.SaveAsync().ConfigureAwait(false);

			if (!_initialized) return result;

			var selected = ((ComboBoxViewModel<ISupplyConnectorPriceCalculationPlugin>)SelectedCalculator)?.GetValue();

			if (selected == null) return false;

			return result;
		}
	}
}
