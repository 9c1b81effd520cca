/*
 * Settings page that lets the user move sync tenants between a list of available tenants and a
 * list of active ones. InitializeAsync fills both lists from ISyncTenantService. The add and
 * remove commands move one entry at a time and report each move to the service, and SaveAsync asks
 * the service to persist the result once initialization has finished. Model wraps the default
 * application settings, from which Enabled is read, and the license tenant count limits adding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Common.Logging;
using Torlenex.Mvvm;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Projects.InterCompanyExchange.Services;
using Torlenex.Projects.InterCompanyExchange.Tabs;
using Torlenex.Projects.InterCompanyExchange.Tabs.ViewModels;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.InterCompanyExchange.ViewModels
{
	internal class WelnefenTenantSelectSettingsViewModel : PluginSettingsViewModel
	{
		public static readonly PropertyData EnabledProperty =
			RegisterProperty<WelnefenTenantSelectSettingsViewModel, bool>(x => x.Enabled);

		public static readonly PropertyData TenantToAddProperty =
			RegisterProperty<WelnefenTenantSelectSettingsViewModel, SelectedTenantViewModel>(x => x.TenantToAdd);

		public static readonly PropertyData LastAddedTenantProperty =
			RegisterProperty<WelnefenTenantSelectSettingsViewModel, ISyncTenant>(x => x.LastAddedTenant);

		public static readonly PropertyData LastRemovedTenantProperty =
			RegisterProperty<WelnefenTenantSelectSettingsViewModel, ISyncTenant>(x => x.LastRemovedTenant);

		public static readonly PropertyData SelectedActiveTenantProperty =
			RegisterProperty<WelnefenTenantSelectSettingsViewModel, SelectedTenantViewModel>(x => x.SelectedActiveTenant);

		public static readonly PropertyData ModelProperty =
			RegisterProperty<WelnefenTenantSelectSettingsViewModel, ISettingsModel>(x => x.Model);

		public static readonly PropertyData IsLicensedProperty =
			RegisterProperty<WelnefenTenantSelectSettingsViewModel, bool>(x => x.IsLicensed);

		public static readonly PropertyData AvailableTenantsToAddProperty = RegisterProperty(
			nameof(AvailableTenantsToAdd),
			() => new FastObservableCollection<SelectedTenantViewModel>());

		public static readonly PropertyData ActiveTenantsProperty =
			RegisterProperty(nameof(ActiveTenants), () => new FastObservableCollection<SelectedTenantViewModel>());

		private static readonly ILog logger = LogManager.GetLogger(typeof(WelnefenTenantSelectSettingsViewModel));
		private readonly ILanguageService _languageService;
		private readonly ISyncTenantService _syncTenantService;
		private ICommand _addTenantCommand;
		/// <summary>
		/// Set once both lists are loaded; SaveAsync skips the service save until then.
		/// </summary>
		private bool _isInit;
		private ICommand _removeActiveTenantCommand;
		public WelnefenTenantSelectSettingsViewModel([NotNull] ILanguageService languageService,
			[NotNull] IApplicationSettingsWrapperService applicationSettingsWrapperService,
			ISyncTenantService syncTenantService) : base(languageService.GetString("Ice_RelationshipTenantsTitle"))
		{
			if(languageService == null)
				throw new ArgumentNullException(nameof(languageService));
			if(applicationSettingsWrapperService == null)
				throw new ArgumentNullException(nameof(applicationSettingsWrapperService));

			_languageService = languageService;
			_syncTenantService = syncTenantService;
			// Validation is not run at start but on each property change, and command can-execute
			// states are re-evaluated after every property change, which keeps the add and remove
			// commands in step with the selections.
			ValidateModelsOnInitialization = false;
			AutomaticallyValidateOnPropertyChanged = true;
			InvalidateCommandsOnPropertyChanged = true;
			DispatchPropertyChangedEvent = true;
			// The license state is read once here and not refreshed later.
			IsLicensed = LicenseCache.License != null;
			Model = applicationSettingsWrapperService.GenerateWrapper(Properties.Settings.Default);
		}


		[Catel.MVVM.Model]
		public ISettingsModel Model
		{
			get => GetValue<ISettingsModel>(ModelProperty);
			private set => SetValue(ModelProperty, value);
		}

		/// <summary>
		/// OneWay: the value flows from the settings model to this property, and setting Enabled
		/// does not write back to the settings.
		/// </summary>
		[ViewModelToModel("Model", "Enabled", Mode = ViewModelToModelMode.OneWay)]
		public bool Enabled
		{
			get => GetValue<bool>(EnabledProperty);
			set
			{
				SetValue(EnabledProperty, value);
			}
		}

		/// <summary>
		/// Computed from the collection and not raised automatically; the add and remove commands
		/// raise it after each move.
		/// </summary>
		public bool HasTenantsToAdd => AvailableTenantsToAdd.Any();

		public FastObservableCollection<SelectedTenantViewModel> AvailableTenantsToAdd
			=> GetValue<FastObservableCollection<SelectedTenantViewModel>>(AvailableTenantsToAddProperty);

		public SelectedTenantViewModel TenantToAdd
		{
			get => GetValue<SelectedTenantViewModel>(TenantToAddProperty);
			set => SetValue(TenantToAddProperty, value);
		}

		public ICommand AddTenantCommand =>
			_addTenantCommand ??
			(_addTenantCommand = new TaskCommand(AddTenantExecute, CanAddTenantExecute));

		public ISyncTenant LastAddedTenant
		{
			get => GetValue<ISyncTenant>(LastAddedTenantProperty);
			private set => SetValue(LastAddedTenantProperty, value);
		}

		public ISyncTenant LastRemovedTenant
		{
			get => GetValue<ISyncTenant>(LastRemovedTenantProperty);
			private set => SetValue(LastRemovedTenantProperty, value);
		}

		public FastObservableCollection<SelectedTenantViewModel> ActiveTenants
			=> GetValue<FastObservableCollection<SelectedTenantViewModel>>(ActiveTenantsProperty);

		public SelectedTenantViewModel SelectedActiveTenant
		{
			get => GetValue<SelectedTenantViewModel>(SelectedActiveTenantProperty);
			set => SetValue(SelectedActiveTenantProperty, value);
		}

		public ICommand RemoveActiveTenantCommand =>
			_removeActiveTenantCommand ??
			(_removeActiveTenantCommand = new TaskCommand(RemoveActiveTenantExecute, CanRemoveActiveTenantExecute));

		public bool IsLicensed
		{
			get => GetValue<bool>(IsLicensedProperty);
			private set => SetValue(IsLicensedProperty, value);
		}

		protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
		{
			// Any property change turns suspended validation back on before the base class handles
			// the change.
			if(SuspendValidation)
				SuspendValidation = false;
			base.OnPropertyChanged(e);
		}

		protected override async Task InitializeAsync()
		{
			// Available tenants are created with true as their third argument, and active ones
			// with the tenant's own IsLicensed value. Because of ConfigureAwait(false), the code
			// after each await may continue off the calling thread.
			AvailableTenantsToAdd.AddItems((await _syncTenantService.GetAvailableTenantsAsync().ConfigureAwait(false))
				.Select(x => new SelectedTenantViewModel(x.Name, x, true)));
			ActiveTenants.AddItems((await _syncTenantService.GetActiveTenantsAsync().ConfigureAwait(false))
				.Select(x => new SelectedTenantViewModel(x.Name, x, x.IsLicensed)));
			// Preselects the first available tenant, or null when none is left, which disables the
			// add command.
			TenantToAdd = AvailableTenantsToAdd.FirstOrDefault();
			_isInit = true;

			await base.InitializeAsync().ConfigureAwait(false);
		}


		protected override async Task<bool> SaveAsync()
		{
			if(!_isInit)
				return await base.SaveAsync().ConfigureAwait(false);
			// A failed service save is logged and reported as a failed save; otherwise the base
			// save runs and its result is returned.
			try
			{
				await _syncTenantService.SaveAsync().ConfigureAwait(false);
			}
			catch(Exception e)
			{
				logger.Error("Fehler beim Speichern der Aktiven Mandanten", e);
				return false;
			}

			return await base.SaveAsync().ConfigureAwait(false);
		}

		/// <summary>
		/// The entry is moved between the lists before the service call, so an exception from
		/// ActivateTenantAsync leaves it shown as active. LastAddedTenant is captured before
		/// TenantToAdd is replaced by the next available entry.
		/// </summary>
		private async Task AddTenantExecute(CancellationToken cancellationToken)
		{
			if(TenantToAdd == null)
				return;
			ActiveTenants.Add(TenantToAdd);
			LastAddedTenant = TenantToAdd.GetValue();
			AvailableTenantsToAdd.Remove(TenantToAdd);
			await _syncTenantService.ActivateTenantAsync(LastAddedTenant, cancellationToken).ConfigureAwait(false);

			TenantToAdd = AvailableTenantsToAdd.FirstOrDefault();
			RaisePropertyChanged(() => HasTenantsToAdd);
		}

		private bool CanAddTenantExecute()
		{
			// Counts only entries whose Active is true and compares strictly. With a licensed
			// count of 2, two such entries give 2 > 2, which is false, so adding stays enabled;
			// three disable it.
			var activeTenantLimit = ActiveTenants.Count(x => x.Active) > LicenseCache.GetTenantsCount();
			return TenantToAdd != null && !activeTenantLimit;
		}

		private async Task RemoveActiveTenantExecute(CancellationToken cancellationToken)
		{
			if(SelectedActiveTenant == null)
				return;
			// Same order as adding: the lists change first, then the service is told. Clearing
			// SelectedActiveTenant at the end disables the remove command until another entry is
			// picked.
			AvailableTenantsToAdd.Add(SelectedActiveTenant);
			LastRemovedTenant = SelectedActiveTenant.GetValue();
			ActiveTenants.Remove(SelectedActiveTenant);
			await _syncTenantService.DeactivateTenantAsync(LastRemovedTenant, cancellationToken).ConfigureAwait(false);
			RaisePropertyChanged(() => HasTenantsToAdd);
			SelectedActiveTenant = null;
		}

		private bool CanRemoveActiveTenantExecute()
		{
			return SelectedActiveTenant != null;
		}
	}
}
