/*
 * Holds a supplier's filter settings in a Catel view model. Four settings are mapped explicitly to
 * the SupplierModel and are written to it only when SaveAsync runs. Two commands, each created on
 * first use, open the product and category filter dialogs through IVisualizerService. When a
 * dialog is confirmed, its callback either replaces or merges the model's filter collection and
 * passes the removed entries to AddDeletedEntities. HasCategories reflects whether the session
 * helper holds any supplier categories; it is set in InitializeAsync, refreshed on every
 * PropertyChanged from the helper, and the subscription is removed in CloseAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Projects.SupplyConnect.ViewModels.Converter;
using IVisualizerService = Torlenex.Core.Services.IVisualizerService;

namespace Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels
{
	internal class FilterViewModel : TabBaseViewModel
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(FilterViewModel));
		private readonly ILanguageService _languageService;
		private System.Windows.Input.ICommand _categoryFilterCommand;

		private System.Windows.Input.ICommand _productFilterCommand;

		public FilterViewModel(SupplierModel model, VendorSessionHelper sessionHelper, [NotNull] ILanguageService languageService)
			: base(model, sessionHelper)
		{
			if (languageService == null) throw new ArgumentNullException("languageService");
			_languageService = languageService;
			// This subscription is removed again in CloseAsync, so the session helper stops
			// calling into a closed view model.
			SessionHelper.PropertyChanged += SessionHelper_PropertyChanged;
		}

		public override string Title
		{
			// The title is looked up by resource key and trimmed of surrounding whitespace.
			get { return _languageService.GetString("Filter").Trim(); }
		}

		/// <summary>
		/// Explicit mode keeps edits in the view model until UpdateExplicitViewModelToModelMappings
		/// runs in SaveAsync, so the model is unchanged if the tab is never saved.
		/// </summary>
		[ViewModelToModel("Model", "PluginResultNeededForFilter", Mode = ViewModelToModelMode.Explicit)]
		public bool PluginResultIsNeeded
		{
			get { return GetValue<bool>(PluginResultIsNeededProperty); }
			set { SetValue(PluginResultIsNeededProperty, value); }
		}

		/// <summary>
		/// The converter translates between the model's MaxWaitTimeForPlugins value and the
		/// TimeSpan shown here.
		/// </summary>
		[ViewModelToModel("Model", "MaxWaitTimeForPlugins", ConverterType = typeof(TimeSpanTicksConverter),
			Mode = ViewModelToModelMode.Explicit)]
		public TimeSpan MaxPluginExecutionTime
		{
			get { return GetValue<TimeSpan>(MaxPluginExecutionTimeProperty); }
			set { SetValue(MaxPluginExecutionTimeProperty, value); }
		}

		[ViewModelToModel("Model", "UseProductFilter", Mode = ViewModelToModelMode.Explicit)]
		public bool UseProductFilter
		{
			get { return GetValue<bool>(UseProductFilterProperty); }
			set { SetValue(UseProductFilterProperty, value); }
		}

		[ViewModelToModel("Model", "UseCategoryFilter", Mode = ViewModelToModelMode.Explicit)]
		public bool UseCategoryFilter
		{
			get { return GetValue<bool>(UseCategoryFilterProperty); }
			set { SetValue(UseCategoryFilterProperty, value); }
		}

		public System.Windows.Input.ICommand ProductFilterCommand
			=> _productFilterCommand ?? (_productFilterCommand = new TaskCommand(OnProductFilterCommandExecute));
		public System.Windows.Input.ICommand CategoryFilterCommand
			=> _categoryFilterCommand ?? (_categoryFilterCommand = new TaskCommand(OnCategoryFilterCommandExecute));

		public bool HasCategories
		{
			get => GetValue<bool>(HasCategoriesProperty);
			private set => SetValue(HasCategoriesProperty, value);
		}

		private void SessionHelper_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Any property change on the helper triggers a recheck. A null or empty category list
			// gives false.
			HasCategories = SessionHelper.SupplierCategories?.Any() == true;
		}

		protected override Task CloseAsync()
		{
			SessionHelper.PropertyChanged -= SessionHelper_PropertyChanged;
			return base.CloseAsync();
		}

		protected override async Task<bool> SaveAsync()
		{
			// The explicit mappings must be pushed before the base save, otherwise the model would
			// be saved without the values edited in this tab.
			UpdateExplicitViewModelToModelMappings();

			return await base.SaveAsync();
		}

		/// <summary>
		/// Method to initialize the view model asynchronously.
		/// </summary>
		/// <returns>
		/// Task representing the async operation.
		/// </returns>
		protected override Task InitializeAsync()
		{
			// The initial value is needed because the PropertyChanged handler only fires on later
			// changes.
			HasCategories = SessionHelper.SupplierCategories?.Any() == true;
			return base.InitializeAsync();
		}

		private async Task OnProductFilterCommandExecute()
		{
			try
			{
				// The dialog receives a copy of the filters, so edits made in it reach the model
				// only through ProductFilterSelected.
				var productFilters = Model.ProductFilters.ToArray();

				var dialog = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<VcProductFilterViewModel>(
					productFilters
					.AsEnumerable()
					);

				var visualizerService = this.GetDependencyResolver().Resolve<IVisualizerService>();
				await visualizerService.ShowWindowDialogAsync(dialog, ProductFilterSelected);
			}
			catch (Exception e)
			{
				// Any error while creating or showing the dialog is logged, and the command then
				// completes without rethrowing.
				logger.ErrorFormat("Fehler beim Inititalisieren des ViewModels ", e);
			}
		}

		private void ProductFilterSelected(object sender, UICompletedEventArgs e)
		{
			var viewModel = e.DataContext as VcProductFilterViewModel;
			// The model changes only when the dialog returns a result of true. Cancelling, or any
			// other result, leaves the model as it was.
			if (viewModel == null || e.Result != true) return;

			// This is a full replacement. For example, with 3 existing filters and 2 chosen in the
			// dialog, all 3 are recorded as deleted and the 2 returned models are added.
			Model.AddDeletedEntities(Model.ProductFilters.OfType<SupplyConnectBaseModel>().ToArray());
			Model.ProductFilters.Clear();
			foreach (var model in viewModel.Models) Model.ProductFilters.Add(model);
		}

		private async Task OnCategoryFilterCommandExecute()
		{
			try
			{
				// Unlike the product dialog, this dialog is given the model's live CategoryFilters
				// collection together with the session's supplier categories.
				var dialog = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<VcCategoryFilterViewModel>(
				Model.DefaultCategoryPolicy, Model.CategoryFilters, SessionHelper.SupplierCategories);

				var visualizerService = this.GetDependencyResolver().Resolve<IVisualizerService>();
				await visualizerService.ShowWindowDialogAsync(dialog, CategoryFilterSelected);
			}
			catch (Exception e)
			{
				logger.ErrorFormat("Fehler beim Inititalisieren des ViewModels ", e);
			}
		}

		private void CategoryFilterSelected(object sender, UICompletedEventArgs e)
		{
			try
			{
				var viewModel = e.DataContext as VcCategoryFilterViewModel;
				if (viewModel == null || e.Result != true) return;
				// The lists are merged by CategoryKey. For example, with existing keys A and B and
				// dialog keys B and C, the existing B instance is kept, C is added, and A is
				// removed and recorded as deleted.
				var existingFilters = Model.CategoryFilters.ToList();
				var newFilters = viewModel.Models.ToArray();
				foreach (var model in newFilters)
				{
					// Check if the category already exists
					var existingFilter = existingFilters.SingleOrDefault(x => x.CategoryKey == model.CategoryKey);
					// Already exists, remove it from the existing, so it will not be deleted
					if (existingFilter != null)
					{
						existingFilters.Remove(existingFilter);
					}
					// Not exists, so simply add it
					else
					{
						Model.CategoryFilters.Add(model);
					}

				}
				// Delete the leftovers
				foreach (var model in existingFilters)
				{
					Model.CategoryFilters.Remove(model);
				}

				// Only the leftovers that are SupplyConnectBaseModel instances are recorded as
				// deleted.
				Model.AddDeletedEntities(existingFilters.OfType<SupplyConnectBaseModel>().ToArray());
			}
			catch (Exception ex)
			{
				// Errors are logged and not rethrown, so the dialog callback always returns
				// normally.
				logger.ErrorFormat("Fehler beim übernehmen der Kategorie Filter auswahl", ex);
			}
		}
		#region Dependency properties

		/// <summary>
		/// Register the MaxPluginExecutionTime property so it is known in the class.
		/// </summary>
		public static readonly PropertyData MaxPluginExecutionTimeProperty = RegisterProperty<FilterViewModel, TimeSpan>(
			x => x.MaxPluginExecutionTime);

		/// <summary>
		/// Register the PluginResultIsNeeded property so it is known in the class.
		/// </summary>
		public static readonly PropertyData PluginResultIsNeededProperty = RegisterProperty<FilterViewModel, bool>(
			x => x.PluginResultIsNeeded);

		/// <summary>
		/// Register the UseProductFilter property so it is known in the class.
		/// </summary>
		public static readonly PropertyData UseProductFilterProperty = RegisterProperty<FilterViewModel, bool>(
			x => x.UseProductFilter);

		/// <summary>
		/// Register the UseCategoryFilter property so it is known in the class.
		/// </summary>
		public static readonly PropertyData UseCategoryFilterProperty = RegisterProperty<FilterViewModel, bool>(
			x => x.UseCategoryFilter);

		/// <summary>
		/// Register the HasCategories property so it is known in the class.
		/// </summary>
		public static readonly PropertyData HasCategoriesProperty = RegisterProperty<FilterViewModel, bool>(
			x => x.HasCategories);

		#endregion

	}
}
