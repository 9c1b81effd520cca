/*
 * Edits per-warehouse settings that are stored as one serialized string in
 * Settings.Default.WarehouseConfiguration. InitializeAsync reloads the settings and deserializes
 * the stored WarehouseItem records into WarehouseItemModel instances. If deserialization fails, it
 * logs the error and continues with none. It then loads the warehouses that have neither a source
 * nor a target warehouse and creates one item view model per warehouse, each receiving the full
 * list and the stored models. SaveAsync copies every item's model fields into fresh WarehouseItem
 * records, serializes them into the same setting and saves the Model.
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
using Catel.Reflection;
using Catel.Services;

using Common.Logging;

using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.NetStock.Properties;
using Torlenex.Utils;
using Torlenex.Utils.Logging;
using Torlenex.Utils.Service;

using Torlenex.Projects.NetStock.Models;
using Torlenex.JTLWawi.Features;
using Torlenex.Core.Database;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V102000.Warehouse;

namespace Torlenex.Projects.NetStock.ViewModels;

internal class WarehouseSettingsViewModel: PluginSettingsViewModel
{
	private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
	private readonly ILanguageService _languageService;

	private readonly ILoginManager _loginManager;

	private readonly IMessageService                   _messageService;
	private readonly ISerializerService                _serializerService;

	public WarehouseSettingsViewModel(
		ILanguageService           languageService,
		ILoginManager              loginManager,
		IMessageService            messageService,
		IJtlWawiDatabaseService    jtlWawiDatabaseService,
		ISerializerService         serializerService) : base(languageService.GetString("NetStock_WarehouseManagementSettings"))
	{
		_languageService                     = languageService;
		_loginManager                        = loginManager;
		_messageService                      = messageService;
		_jtlWawiDatabaseService              = jtlWawiDatabaseService;
		_serializerService                   = serializerService;
	}

	/// <summary>
	/// AvailableWarehouse property data.
	/// </summary>
	public static readonly PropertyData AvailableWarehousesProperty
		= RegisterProperty<WarehouseSettingsViewModel, FastObservableCollection<WarehouseItemViewModel>>(x => x.AvailableWarehouses,
																										() => new());

	public static readonly PropertyData EnabledProperty = RegisterProperty<WarehouseSettingsViewModel, bool>(x => x.Enabled);

	public static readonly PropertyData ModelProperty =
		RegisterProperty<WarehouseSettingsViewModel, ISettingsModel>(x => x.Model);

	private static readonly    ILog logger = LogManager.GetLogger(typeof(WarehouseSettingsViewModel));

	#region IsLicensed Property

	public bool IsLicensed => LicenseCache.License is not null;

	#endregion

	public string Version
	{
		get
		{
			var version = "V";

			var x = Torlenex.Utils.AssemblyHelper.AssemblyInformationalSemVersion(this.GetType().GetAssemblyEx());
			if (x.IsPrerelease) version += "-R";

			return x.ToString(version);
		}
	}

	/// <summary>
	/// Gets the property value.
	/// </summary>
	public FastObservableCollection<WarehouseItemViewModel> AvailableWarehouses
		=> GetValue<FastObservableCollection<WarehouseItemViewModel>>(AvailableWarehousesProperty);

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

	protected override async Task<bool> SaveAsync()
	{
		var exceptions = new List<Exception>();

		await base.SaveAsync();

		// Model is set only at the end of InitializeAsync, so an earlier save writes nothing and
		// still returns true.
		if (Model is null) return true;

		UpdateExplicitViewModelToModelMappings();

		// One record per displayed warehouse; stored entries for warehouses no longer listed are
		// dropped on save.
		var items = AvailableWarehouses.Select(x => new WarehouseItem
												    {
													    MappingWarehouseId = x.Model.MappingWarehouseId,
													    NonStockField = x.Model.NonStockField,
													    Type = x.Model.Type,
													    WarehouseId = x.Model.WarehouseId, 
													    ExcludeLockedStock = x.Model.ExcludeLockedStock
												    })
									   .ToArray();

		// InitializeAsync reads this back with the same serializer service, so both sides use one
		// format.
		var serializedItems = _serializerService.Serialize(items);

		Settings.Default.WarehouseConfiguration = serializedItems;

		try
		{
			// Persists the wrapped Settings.Default, including the configuration string assigned
			// just above.
			Model.Save();
		}
		catch (Exception e)
		{
			exceptions.Add(new("Fehler beim Speichern der Einstellungen", e));
		}

		if (exceptions.Any())
		{
			await _messageService.ShowErrorAsync("Beim Speichern der NetStock Einstellungen kamm es zu fehlern", "");
			throw logger.ErrorAndCreateException<AggregateException>(x => new(x, exceptions), "Error on Saving NetStock Settings.");
		}

		return true;
	}

	protected override async Task InitializeAsync()
	{
		await base.InitializeAsync().ConfigureAwait(false);

		Settings.Default.Reload();

		// Defaults to empty, so the item view models still receive a collection when nothing is
		// stored or parsing fails.
		var models = Array.Empty<WarehouseItemModel>();

		var sortingConfiguration = Settings.Default.WarehouseConfiguration;
		try
		{
			// A null, empty or whitespace string skips deserialization entirely.
			if (!string.IsNullOrWhiteSpace(sortingConfiguration))
			{
				var deserializedItems = _serializerService.Deserialize<WarehouseItem[]>(sortingConfiguration);
				if (deserializedItems is not null)
				{
					models = deserializedItems.Select(x => this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<WarehouseItemModel>(x)).ToArray();
				}
			}
		}
		catch (Exception e)
		{
			// The exception is logged and swallowed, and the page opens with no stored models.
			logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Deserialisieren der Lager Konfiguration. Message: {0}", e, e.Flatten());
		}

		using (var warehouseService = _jtlWawiDatabaseService.GetElementByLogtinTenant<IWareHouseManagementService>())
		{
			// ToArray loads all storages before filtering in memory. Only IWarenlager102000
			// entries with both ZielLagerId and QuellLagerId null or 0 are kept; for example,
			// QuellLagerId 5 excludes a warehouse.
			var storages = warehouseService.WereStorages.ToArray()
										   .OfType<IWarenlager102000>()
										   .Where(x =>
															 x.ZielLagerId.GetValueOrDefault() == 0 && x.QuellLagerId.GetValueOrDefault() == 0)
										   .ToArray();
			
			// Each item gets its warehouse, the whole filtered list and every stored model.
			AvailableWarehouses.AddItems(storages.Select(x => this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<WarehouseItemViewModel>(x, storages, models)));
		}

		// All items initialize concurrently, and a failure in any one of them faults this await.
		await Task.WhenAll(AvailableWarehouses.Select(x => x.InitializeViewModelAsync()));

		// Set last, so the Model exists only after every item has been initialized.
		Model = this.GetDependencyResolver().Resolve<IApplicationSettingsWrapperService>().GenerateWrapper(Settings.Default);
	}
}
