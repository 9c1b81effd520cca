using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// Async warehouse places, bookings and WMS warehouse settings. Every booking method is
	/// Obsolete.
	/// </summary>
	public interface IWareHouseManagementAsyncService : IWareHouseManagementService
	{
		/// <summary>
		/// All places of a warehouse.
		/// </summary>
		Task<IReadOnlyCollection<IWarenLagerPlatz>> GetWareHousePlacesAsync(int wareHouseId);

		/// <summary>
		/// Places of a warehouse that have the given place type.
		/// </summary>
		Task<IReadOnlyCollection<IWarenLagerPlatz>> GetWareHousePlacesAsync(int wareHouseId, int wareHousePlaceTypeId);

		/// <summary>
		/// Places of a warehouse that hold the given article.
		/// </summary>
		Task<IReadOnlyCollection<IWarenLagerPlatz>> GetWareHousePlacesByArticleAsync(int wareHouseId, int articleId);

		/// <summary>
		/// Bucht eine einfache Einlagerung eines Artikels oder einer Stückliste ein.
		/// </summary>
		/// <seealso cref="BookStockOutAsync(int,int,decimal,string)"/>
		/// <param name="articleOrBundleId">Artikel- oder Stücklistenid.</param>
		/// <param name="targetStockAreaPlaceId">Lagerplatzid des Ziellagerplatzes.</param>
		/// <param name="isArticle">
		///		<I>true</I>, wenn es sich um einen Artikel handelt und <I>false</I>, wenn es sich um eine Stückliste handelt.
		///		<I><paramref name="articleOrBundleId"/></I> muss zur <I><paramref name="isArticle"/></I> passen. 
		/// </param>
		/// <param name="amount">Die einzubuchende Menge.</param>
		/// <param name="deliveryOrderNumber">Lieferscheinnummer</param>
		/// <param name="comment">Kommentar</param>
		/// <returns></returns>
		[Obsolete("Use `BookStockOutAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.", false)]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
		Task StockReceiptAsync(int articleOrBundleId, int targetStockAreaPlaceId, bool isArticle = true, decimal amount = 1m, string deliveryOrderNumber = "", string comment = "");
		
		/// <summary>
		/// Bucht einen Artikel aus einem Lagerplatz aus.
		/// </summary>
		/// <param name="articleId">Artikelid.</param>
		/// <param name="targetWarehousePlaceId">Der Lagerplatz, aus dem ausgebucht wird.</param>
		/// <param name="amount">Die auszubuchende Menge.</param>
		/// <param name="comment">Kommentar</param>
		/// <returns></returns>
		[Obsolete("Use `BookStockOutAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.", false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task BookStockOutAsync(int articleId, int targetWarehousePlaceId, decimal amount = 1m, string comment = "");

		/// <summary>
		/// Stockt den Bestand eines Artikels auf einem Lagerplatz auf.
		/// </summary>
		/// <seealso cref="BookStockOutAsync(int,int,decimal,string)"/>
		/// <param name="articleId">Artikelid.</param>
		/// <param name="targetWarehousePlaceId">Der Lagerplatz, in den eingebucht wird.</param>
		/// <param name="amount">Die hinzuzufügende Menge.</param>
		/// <param name="comment">Kommentar</param>
		/// <returns></returns>
		[Obsolete("Use `BookStockOutAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.", false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task AddStockAsync(int articleId, int targetWarehousePlaceId, decimal amount = 1m, string comment = "");

		/// <summary>
		/// Bucht den Bestand eines Lagerplatzes auf einen anderen Lagerplatz um.
		/// </summary>
		/// <param name="startWarehousePlaceId"></param>
		/// <param name="targetWarehousePlaceId"></param>
		/// <param name="comment"></param>
		/// <returns></returns>
		[Obsolete("Use `BookStockOutAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.", false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task StockTransferAsync(int startWarehousePlaceId, int targetWarehousePlaceId, string comment = "");

		/// <summary>
		/// Bucht die angegebene Menge eines Artikels von <paramref name="startWarehousePlaceId"/> nach <paramref name="targetWarehousePlaceId"/> um.
		/// </summary>
		/// <param name="articleId"></param>
		/// <param name="startWarehousePlaceId"></param>
		/// <param name="targetWarehousePlaceId"></param>
		/// <param name="amount"></param>
		/// <param name="comment"></param>
		/// <returns></returns>
		[Obsolete("Use `BookStockOutAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.", false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task StockTransferAsync(int articleId, int startWarehousePlaceId, int targetWarehousePlaceId, decimal amount = 1m, string comment = "");

		/// <summary>
		/// Gibt alle verfügbaren konfigurierten WMS Lagertypen zurück.
		/// </summary>
		/// <returns>Liste</returns>
		IReadOnlyCollection<IWarehouseConfiguration> GetAvailableWarehouseConfigurations(bool isWmsWarehouse = true);

		/// <summary>
		/// Gibt alle Einstellungen für das gegeben WMS Lagers zurück.
		/// </summary>
		/// <param name="warehouseId">Lager Id</param>
		/// <returns>Liste der Einstellungen</returns>
		Task<IReadOnlyCollection<IWarehouseConfigurationSetting>> GetWarehouseConfigurationAsync(int warehouseId);

		/// <summary>
		/// Fügt WMS Einstellungen für das gegebne Lager hinzu. Bestehende Einstellungen werden überschrieben
		/// </summary>
		/// <param name="warehouseId">Lager Id</param>
		/// <param name="settings">Liste an Einstellungen</param>
		Task SetWarehouseConfigurationAsync(int warehouseId, IWarehouseConfigurationSetting[] settings);

		/// <summary>
		/// Erstell ein WMS Lager vom gegebenen Typ
		/// </summary>
		/// <typeparam name="TWarehouseType">Typ des WMS Warehouse</typeparam>
		/// <param name="name">Name</param>
		/// <param name="key">Eindeutiger Schlüssel für das Lager</param>
		/// <param name="companyId">Plattform Id</param>
		/// <returns>WMS Lager</returns>
		Task<TWarehouseType> CreateWarehouseAsync<TWarehouseType>(string name, string key, int companyId) where TWarehouseType : IWarehouseManager;

		/// <summary>
		/// Gibt das WMS Lager für die gegebene Id samt Einstellungen (SetWarehouseConfigurationAsync) zurück.
		/// </summary>
		/// <typeparam name="TWarehouseType">WMS Lager Typparameter</typeparam>
		/// <param name="warehouseId">Lager Id</param>
		/// <returns>WMS Lager</returns>
		Task<TWarehouseType> GetWarehouseManagerAsync<TWarehouseType>(int warehouseId) where TWarehouseType : IWarehouseManager;

		Task<IReadOnlyCollection<string>> GetLotsAsync(int productId, System.Threading.CancellationToken cancellationToken = default);

		Task<IReadOnlyCollection<IWarehouseArea>> GetWarehouseAreasByWarehouseIdAsync(int warehouseId, NWarehouseAreaType? areaType = null, System.Threading.CancellationToken cancellationToken = default);

		Task<IReadOnlyCollection<IWarenLagerPlatz>> GetStoragePlacesByWarehouseAreaIdAsync(int warehouseAreaId, System.Threading.CancellationToken cancellationToken = default);

		Task<IReadOnlyCollection<IWarenLagerPlatz>> GetStockedStoragePlacesByWarehouseIdAsync(int wareHouseId, int articleId, System.Threading.CancellationToken cancellationToken = default);

		Task StockOutAsync(Settings.IStockOutSettings configuration, System.Threading.CancellationToken cancellationToken = default);

		Task<int> CreatePicklistTemplateAsync(Action<Settings.Builder.IPickListBuilderStart> pickListBuilderAction, System.Threading.CancellationToken cancellationToken = default);

		Task<int> CreateStreckenlagerAsync(int sourceWarehouseId, int targetWarehouseId, System.Threading.CancellationToken cancellationToken = default);

		Task<string> DeliverPickListAsync(int pickListId, int orderId, Action<Settings.Builder.IDeliverPickListBuilder> deliverPickListBuilderAction, System.Threading.CancellationToken cancellationToken = default);

		Task<IWarehouseManager> CreateDefaultManagerAsync(System.Threading.CancellationToken cancellationToken = default);
	}
}
