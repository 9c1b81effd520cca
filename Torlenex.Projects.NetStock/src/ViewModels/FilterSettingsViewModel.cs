/*
 * Edits the shipment, payment and production-order filter settings held in Settings.Default.
 * InitializeAsync reloads the stored settings and fills two lists of selectable combo-box items
 * from the order service. It then wraps Settings.Default as the Model and ticks each item whose ID
 * appears in the stored comma-separated ID strings. SaveAsync runs the reverse path: it pushes the
 * explicitly mapped flags into the Model, writes the ticked IDs back as comma-joined strings and
 * saves. A save failure is shown to the user and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Reflection;
using Catel.Services;

using Common.Logging;

using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.NetStock.Properties;
using Torlenex.Utils;
using Torlenex.Utils.Logging;
using Torlenex.Utils.Service;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Projects.NetStock.ViewModels;

/// <summary>
/// Passes the fixed title "Filter" to the base settings view model.
/// </summary>
internal class FilterSettingsViewModel: PluginSettingsViewModel
{
	private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
	private readonly ILanguageService _languageService;

	private readonly ILoginManager _loginManager;

	private readonly IMessageService                   _messageService;

	public FilterSettingsViewModel(
		ILanguageService languageService,
		ILoginManager loginManager,
		IMessageService messageService,
		IJtlWawiDatabaseService jtlWawiDatabaseService) : base("Filter")
	{
		_languageService       = languageService;
		_loginManager          = loginManager;
		_messageService        = messageService;
		_jtlWawiDatabaseService = jtlWawiDatabaseService;
	}

	/// <summary>
	/// Enabled property data.
	/// </summary>
	public static readonly PropertyData EnabledProperty = RegisterProperty<SettingsViewModel, bool>(x => x.Enabled);

	public static readonly PropertyData ModelProperty = RegisterProperty<SettingsViewModel, ISettingsModel>(x => x.Model);

	public static readonly PropertyData ShipmentFilterEnabledProperty
		= RegisterProperty<FilterSettingsViewModel, bool>(x => x.ShipmentFilterEnabled);

	public static readonly PropertyData AvailableShipmentMethodsProperty
		= RegisterProperty<FilterSettingsViewModel, FastObservableCollection<ComboBoxViewModel<IShipmentType>>>(x => x.AvailableShipmentMethods,
																											   () => new());

	public static readonly PropertyData AvailablePaymentMethodsProperty
		= RegisterProperty<FilterSettingsViewModel, FastObservableCollection<ComboBoxViewModel<IZahlungsArt>>>(x => x.AvailablePaymentMethods,
																											   () => new());

	public static readonly PropertyData PaymentFilterEnabledProperty
		= RegisterProperty<FilterSettingsViewModel, bool>(x => x.PaymentFilterEnabled);

	public static readonly PropertyData FilterProductionOrdersProperty
		= RegisterProperty<FilterSettingsViewModel, bool>(x => x.FilterProductionOrders);
	
	private static readonly    ILog logger = LogManager.GetLogger(typeof(FilterSettingsViewModel));

	#region IsLicensed Property

	/// <summary>
	/// Evaluated on every read, so it follows the license cache; this class raises no change
	/// notification for it.
	/// </summary>
	public bool IsLicensed => LicenseCache.License is not null;

	#endregion

	public string Version
	{
		get
		{
			// The format string starts as "V" and becomes "V-R" for prerelease builds; what each
			// letter prints is decided by the version type's ToString.
			var version = "V";

			var x = Torlenex.Utils.AssemblyHelper.AssemblyInformationalSemVersion(this.GetType().GetAssemblyEx());
			if (x.IsPrerelease) version += "-R";

			return x.ToString(version);
		}
	}

	/// <summary>
	/// Gets or sets the property value.
	/// </summary>
	[
		ViewModelToModel("Model", nameof(Settings.Default.Enabled), Mode = ViewModelToModelMode.OneWay)]
	public bool Enabled
	{
		get => GetValue<bool>(EnabledProperty);
		set => SetValue(EnabledProperty, value);
	}

	/// <summary>
	/// Gets or sets the property value.
	/// </summary>
	[
		Model]
	public ISettingsModel Model
	{
		get => GetValue<ISettingsModel>(ModelProperty);
		private set => SetValue(ModelProperty, value);
	}

	/// <summary>
	/// Gets or sets the property value.
	/// </summary>
	[ViewModelToModel("Model", nameof(Settings.Default.ShipmentFilterEnabled), Mode = ViewModelToModelMode.Explicit)]
	public bool ShipmentFilterEnabled
	{
		get => GetValue<bool>(ShipmentFilterEnabledProperty);
		set => SetValue(ShipmentFilterEnabledProperty, value);
	}

	/// <summary>
	/// Gets the property value.
	/// </summary>
	public FastObservableCollection<ComboBoxViewModel<IShipmentType>> AvailableShipmentMethods
		=> GetValue<FastObservableCollection<ComboBoxViewModel<IShipmentType>>>(AvailableShipmentMethodsProperty);

	/// <summary>
	/// Gets the property value.
	/// </summary>
	public FastObservableCollection<ComboBoxViewModel<IZahlungsArt>> AvailablePaymentMethods
		=> GetValue<FastObservableCollection<ComboBoxViewModel<IZahlungsArt>>>(AvailablePaymentMethodsProperty);

	/// <summary>
	/// Gets or sets the property value.
	/// </summary>
	[ViewModelToModel("Model", nameof(Settings.Default.PaymentFilterEnabled), Mode = ViewModelToModelMode.Explicit)]
	public bool PaymentFilterEnabled
	{
		get => GetValue<bool>(PaymentFilterEnabledProperty);
		set => SetValue(PaymentFilterEnabledProperty, value);
	}
	
	/// <summary>
	/// Gets or sets the property value.
	/// </summary>
	[ViewModelToModel("Model", nameof(Settings.Default.FilterProductionOrders), Mode = ViewModelToModelMode.Explicit)]
	public bool FilterProductionOrders
	{
		get => GetValue<bool>(FilterProductionOrdersProperty);
		set => SetValue(FilterProductionOrdersProperty, value);
	}
	
	protected override async Task<bool> SaveAsync()
	{
		var exceptions = new List<Exception>();

		// The base save runs first, before any of this view model's own writes.
		await base.SaveAsync();

		// Model is assigned only at the end of InitializeAsync, so before then nothing is written
		// and the save still reports success.
		if (Model is null) return true;

		// Must precede Model.Save, otherwise the three Explicit-mapped flags would not be
		// persisted.
		UpdateExplicitViewModelToModelMappings();

		// Example: ticked items with ShipmentId 3 and 7 give "3,7", and no ticked items give an
		// empty string.
		Settings.Default.SelectedShipmentFilter = string.Join(",",
																AvailableShipmentMethods
																   .Where(x => x.IsSelected)
																   .Select(x => x.GetValue().ShipmentId));

		Settings.Default.SelectedPaymentMethods = string.Join(",",
															  AvailablePaymentMethods
																 .Where(x => x.IsSelected)
																 .Select(x => x.GetValue().ZahlungsArtId));

		try
		{
			// Persists the wrapped Settings.Default, including the two ID strings assigned
			// directly above.
			Model.Save();
		}
		catch (Exception e)
		{
			exceptions.Add(new("Fehler beim Speichern der Einstellungen", e));
		}

		if (exceptions.Any())
		{
			// The user sees the error first, and the exception then propagates so the caller does
			// not get true.
			await _messageService.ShowErrorAsync("Beim Speichern der NetStock Einstellungen kamm es zu fehlern", "");
			throw logger.ErrorAndCreateException<AggregateException>(x => new(x, exceptions), "Error on Saving NetStock Settings.");
		}

		return true;
	}

	protected override async Task InitializeAsync()
	{
		await base.InitializeAsync().ConfigureAwait(false);

		// Discards unsaved in-memory changes, so the view starts from the stored values.
		Settings.Default.Reload();

		// The service is disposed when the block ends, so both queries are materialized with
		// ToArray inside it.
		using (var orderService = _jtlWawiDatabaseService.GetElementByLogtinTenant<IOrderServiceV2>())
		{
			// Only active methods whose MainShipmentTypeId is 0 are offered.
			var shipmentMethods = orderService.ShipmentMethods.AsQueryable()
											  .Where(x => x.Active && x.MainShipmentTypeId == 0)
											  .ToArray();
			
			// Each entry gets the method name as its text and the method itself as its value.
			AvailableShipmentMethods.AddItems(shipmentMethods.Select(x => this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ComboBoxViewModel<IShipmentType>>(x.Name, x)));

			var paymentMethods = orderService.PaymentMethods.AsQueryable().ToArray();
			
			AvailablePaymentMethods.AddItems(paymentMethods.Select(x => this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ComboBoxViewModel<IZahlungsArt>>(x.Name, x)));
		}

		Model = this.GetDependencyResolver().Resolve<IApplicationSettingsWrapperService>().GenerateWrapper(Settings.Default);

		// Example: " 3, 7,," parses to [3, 7], and null gives an empty array. A non-numeric entry
		// makes int.Parse throw, which aborts initialization.
		var selectedFilter = Settings.Default.SelectedShipmentFilter?
									 .Split(new[] {","}, StringSplitOptions.RemoveEmptyEntries)
									 .Select(x => x.Trim())
									 .Select(int.Parse)
									 .ToArray() ?? [];

		foreach (var add in AvailableShipmentMethods)
		{
			// Stored IDs with no matching listed method are ignored, and the next save drops them
			// because only ticked items are written.
			if (selectedFilter.Contains(add.GetValue().ShipmentId))
			{
				add.IsSelected = true;
			}
		}
		
		var selectedPayments = Settings.Default.SelectedPaymentMethods?
									 .Split(new[] {","}, StringSplitOptions.RemoveEmptyEntries)
									 .Select(x => x.Trim())
									 .Select(int.Parse)
									 .ToArray() ?? [];

		foreach (var add in AvailablePaymentMethods)
		{
			if (selectedPayments.Contains(add.GetValue().ZahlungsArtId))
			{
				add.IsSelected = true;
			}
		}
	}
}
