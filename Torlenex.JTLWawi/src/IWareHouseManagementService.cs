using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Helper;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Modell.V100000.Warehouse;
using Torlenex.JTLWawi.Settings;
using Torlenex.JTLWawi.Settings.Builder;

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Service contract for warehouses, stock bookings, storage areas and pick lists. The members
    /// are grouped by API generation: each Obsolete IEnumerable member has an IQueryable
    /// "WereStorage…" replacement, named in its attribute. It is disposable, so callers own the
    /// instance.
    /// </summary>
    public interface IWareHouseManagementService : IDisposable, IBaseService, ISupportFeatures<IBaseService>
    {
        #region get

        /// <summary>
        /// EditorBrowsable Advanced hides the member from default IntelliSense, but it stays
        /// callable. The Obsolete message names the replacement, and new code should use that
        /// replacement.
        /// </summary>
        [Obsolete("Use `WereStorages` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IEnumerable<IWarenLager> WareHouses { get; }

        /// <summary>
        /// Obsolete IEnumerable view of outbound stock movements. Use the IQueryable property named
        /// in the attribute, which can be filtered further before execution.
        /// </summary>
        [Obsolete("Use `WereStorageOutbounds` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IEnumerable<IWarenLagerAusgang> WarenLagerAusgaenge { get; }

        /// <summary>
        /// Outbound movements limited to those from deliveries. The replacement is named in the
        /// attribute.
        /// </summary>
        [Obsolete("Use `WereStorageOutboundsFromDeliveries` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IEnumerable<IWarenLagerAusgang> WarenLagerAusgaengeFromLieferung { get; }

        /// <summary>
        /// Obsolete view of inbound stock movements. The replacement is WereStorageInbounds.
        /// </summary>
        [Obsolete("Use `WereStorageInbounds` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IEnumerable<IWarenLagerEingang> WarenLagerEingaenge { get; }

        /// <summary>
        /// Inbound movements that come from credit notes. The replacement is named in the
        /// attribute.
        /// </summary>
        [Obsolete("Use `WereStorageInboundsFromCreditNote` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IEnumerable<IWarenLagerEingang> WarenLagerEingaengeFromGutschrift { get; }

        /// <summary>
        /// Inbound movements that come from supplier orders. The replacement is named in the
        /// attribute.
        /// </summary>
        [Obsolete("Use `WereStorageInboundsFromSupplierOrder` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IEnumerable<IWarenLagerEingang> WarenLagerEingaengeFromLieferantenBestellungen { get; }

        /// <summary>
        /// Obsolete view of storage places. The replacement, WereStoragePlaces, is an IQueryable.
        /// </summary>
        [Obsolete("Use `WereStoragePlaces` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IEnumerable<IWarenLagerPlatz> WarenLagerPlaetze { get; }

        /// <summary>
        /// These IQueryable members can be composed with further Where or Select clauses before
        /// they run. The obsolete IEnumerable counterparts expose the same data without this.
        /// </summary>
        IQueryable<IWarenLager> WereStorages { get; }

        /// <summary>
        /// All outbound stock movements. The two FromDeliveries and
        /// FromCreditNote/FromSupplierOrder members below are narrower views of the outbound and
        /// inbound sets.
        /// </summary>
        IQueryable<IWarenLagerAusgang> WereStorageOutbounds { get; }

        /// <summary>
        /// Outbound movements that come from deliveries only.
        /// </summary>
        IQueryable<IWarenLagerAusgang> WereStorageOutboundsFromDeliveries { get; }

        /// <summary>
        /// All inbound stock movements.
        /// </summary>
        IQueryable<IWarenLagerEingang> WereStorageInbounds { get; }

        /// <summary>
        /// Inbound movements that come from credit notes only.
        /// </summary>
        IQueryable<IWarenLagerEingang> WereStorageInboundsFromCreditNote { get; }

        /// <summary>
        /// Inbound movements that come from supplier orders only.
        /// </summary>
        IQueryable<IWarenLagerEingang> WereStorageInboundsFromSupplierOrder { get; }

        /// <summary>
        /// Storage places. GetWereStoragePlacesInArea narrows them to the places linked to one
        /// area.
        /// </summary>
        IQueryable<IWarenLagerPlatz> WereStoragePlaces { get; }

        /// <summary>
        /// Storage areas have no obsolete IEnumerable counterpart. GetWereStorageAreas filters them
        /// by warehouse and, optionally, by area type.
        /// </summary>
        IQueryable<IWarehouseArea> WereStorageAreas { get; }

        /// <summary>
        /// Link rows between areas and places. LinkPlacesToAreaAsync and UnlinkPlacesFromAreaAsync
        /// change these rows.
        /// </summary>
        IQueryable<IWarehouseAreaPlace> WereStorageAreaPlaces { get; }

        #endregion

        #region methods

        /// <summary>
        /// Interne Umlagerung, alle Bestände werden zunächst vom Konto abgebucht und im Anschluss mit dem neuen Warenlager wieder (insofern genügend Bestand vorhanden ist).
        /// 
        /// Im Anschluss wird für das Ziellager noch der Lagerplatz angegeben.
        /// </summary>
        /// <param name="articleId">Die Artikel Id des umzulagernden Artikels</param>
        /// <param name="startStockAreaPlaceId">Die Lagerplatz Id des Lagerplatzes aus dem der Artikel umgelagert werden soll</param>
        /// <param name="targetStockAreaPlaceId">Die Lagerplatz Id des Ziellagerplatzes</param>
        /// <param name="amount">Die Anzahl des zu bewegenden Artikels oder der Stückliste</param>
        /// <param name="comment">Eine Bemerkung die mit der Umlagerung angelegt werden soll</param>
        [Obsolete("Use `BookStockTransferAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void StockTransfer(int articleId, int startStockAreaPlaceId, int targetStockAreaPlaceId, decimal amount = 1, string comment = "");

        /// <summary>
        /// Interne Umlagerung, alle Bestände werden zunächst vom Konto abgebucht und im Anschluss mit dem neuen Warenlager wieder (insofern genügend Bestand vorhanden ist).
        /// 
        /// Im Anschluss wird für das Ziellager noch der Lagerplatz angegeben.
        /// </summary>
        /// <param name="article">Der umzulagernden Artikel</param>
        /// <param name="startStockAreaPlace">Der Lagerplatz aus dem der Artikel umgelagert werden soll</param>
        /// <param name="targetStockAreaPlace">Der Ziellagerplatz</param>
        /// <param name="amount">Die Anzahl des zu bewegenden Artikels oder der Stückliste</param>
        /// <param name="comment">Eine Bemerkung die mit der Umlagerung angelegt werden soll</param>
        [Obsolete("Use `BookStockTransferAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void StockTransfer(IArtikel article, IWarenLagerPlatz startStockAreaPlace, IWarenLagerPlatz targetStockAreaPlace, decimal amount = 1, string comment = "");

        /// <summary>
        /// Interne Umlagerung, alle Bestände werden zunächst vom Konto abgebucht und im Anschluss mit dem neuen Warenlager wieder (insofern genügend Bestand vorhanden ist).
        /// 
        /// Im Anschluss wird für das Ziellager noch der Lagerplatz angegeben.
        /// </summary>
        /// <param name="startStockAreaPlaceId">Die Lagerplatz Id des Lagerplatzes aus dem der Artikel umgelagert werden soll</param>
        /// <param name="targetStockAreaPlaceId">Die Lagerplatz Id des Ziellagerplatzes</param>
        /// <param name="amount">Die Anzahl des zu bewegenden Artikels oder der Stückliste</param>
        /// <param name="comment">Eine Bemerkung die mit der Umlagerung angelegt werden soll</param>
        [Obsolete("Use `BookStockTransferAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void StockTransfer(int startStockAreaPlaceId, int targetStockAreaPlaceId, decimal amount = 1, string comment = "");

        /// <summary>
        /// Interne Umlagerung, alle Bestände werden zunächst vom Konto abgebucht und im Anschluss mit dem neuen Warenlager wieder (insofern genügend Bestand vorhanden ist).
        /// 
        /// Im Anschluss wird für das Ziellager noch der Lagerplatz angegeben.
        /// </summary>
        /// <param name="startWarehousePlace">Der Lagerplatz aus dem der Artikel umgelagert werden soll</param>
        /// <param name="targetWarehousePlace">Der Ziellagerplatz</param>
        /// <param name="amount">Die Anzahl des zu bewegenden Artikels oder der Stückliste</param>
        /// <param name="comment">Eine Bemerkung die mit der Umlagerung angelegt werden soll</param>
        [Obsolete("Use `BookStockTransferAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void StockTransfer(IWarenLagerPlatz startWarehousePlace, IWarenLagerPlatz targetWarehousePlace, decimal amount = 1, string comment = "");

        /// <summary>
        /// Einlagerung eines Artikels an einem bestimmten Lagerplatz. Die Einlagerung wird mit Protokolliert.
        /// <para>
        /// HINWEIS: Die Umbuchung für den Bestandskonto erfolgt separat. Zudem muss das Lager für den Artikel freigegeben sein.
        /// </para>
        /// </summary>
        /// <param name="articleId">Die Artikel Id des einzulagernden Artikels</param>
        /// <param name="targetStockAreaPlaceId">Die Lagerplatz Id des Lagerplatzes an dem der Artikel eingelagert werden soll</param>
        /// <param name="amount">Die Anzahl des zu bewegenden Artikels oder der Stückliste</param>
        /// <param name="comment">Eine Bemerkung die mit der Einlagerung angelegt werden soll</param>
        [Obsolete("Use `BookStockInAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void StockStorage(int articleId, int targetStockAreaPlaceId, decimal amount = 1, string comment = "");


        /// <summary>
        /// Einlagerung eines Artikels an einem bestimmten Lagerplatz. Die Einlagerung wird mit Protokolliert.
        /// <para>
        /// HINWEIS: Die Umbuchung für den Bestandskonto erfolgt separat. Zudem muss das Lager für den Artikel freigegeben sein.
        /// </para>
        /// </summary>
        /// <param name="article">Der einzulagernden Artikel</param>
        /// <param name="targetWarehousePlace">Der Lagerplatz an dem der Artikel eingelagert werden soll</param>
        /// <param name="amount">Die Anzahl des zu bewegenden Artikels oder der Stückliste</param>
        /// <param name="comment">Eine Bemerkung die mit der Einlagerung angelegt werden soll</param>
        [Obsolete("Use `BookStockInAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void StockStorage(IArtikel article, IWarenLagerPlatz targetWarehousePlace, decimal amount = 1, string comment = "");

        /// <summary>
        /// Einlagerung eines Artikels an einem bestimmten Lagerplatz. Die Einlagerung wird mit Protokolliert.
        /// <para>
        /// HINWEIS: Die Umbuchung für den Bestandskonto erfolgt separat. Zudem muss das Lager für den Artikel freigegeben sein.
        /// </para> 
        /// </summary>
        /// <param name="articleId">Die Artikel Id des einzulagernden Artikels</param>
        /// <param name="targetStockAreaPlaceId">Die Lagerplatz Id des Lagerplatzes an dem der Artikel eingelagert werden soll</param>
        /// <param name="amount">Die Anzahl des zu bewegenden Artikels oder der Stückliste</param>
        /// <param name="comment">Eine Bemerkung die mit der Einlagerung angelegt werden soll</param>
        [Obsolete("Use `BookStockInAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void AddStock(int articleId, int targetStockAreaPlaceId, decimal amount = 1, string comment = "");

        /// <summary>
        /// Erfasst eine Einlagerung basierend auf übergebene Parameter.
        /// </summary>
        /// <param name="configuration">Einstlleungparameter zum Buchen der Einlagerung.</param>
        Task BookStockInAsync(Func<IStockInSettingsBuilder, IFluentBuilder<IStockInSettings>> configuration, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Erfasst eine Auslagerung basierend auf übergebene Parameter.
        /// </summary>
        /// <param name="configuration">Einstlleungparameter zum Buchen der Auslagerung.</param>
        Task BookStockOutAsync(Func<IStockOutSettingsBuilder, IFluentBuilder<IStockOutSettings>> configuration, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Erfasst eine interne Lagerumbuchung basierend auf übergebene Parameter.
        /// </summary>
        /// <param name="configuration">Einstlleungparameter zum Buchen der Umbuchung.</param>
        Task BookStockTransferAsync(Func<IStockTransferSettingsBuilder, IFluentBuilder<IStockTransferSettings>> configuration, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Einlagerung eines Artikels an einem bestimmten Lagerplatz. Die Einlagerung wird mit Protokolliert.
        /// <para>
        /// HINWEIS: Die Umbuchung für den Bestandskonto erfolgt separat. Zudem muss das Lager für den Artikel freigegeben sein.
        /// </para>
        /// </summary>
        /// <param name="article">Der einzulagernden Artikel</param>
        /// <param name="targetStockAreaPlace">Der Lagerplatz an dem der Artikel eingelagert werden soll</param>
        /// <param name="amount">Die Anzahl des zu bewegenden Artikels oder der Stückliste</param>
        /// <param name="comment">Eine Bemerkung die mit der Einlagerung angelegt werden soll</param>
        [Obsolete("Use `BookStockInAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void AddStock(IArtikel article, IWarenLagerPlatz targetStockAreaPlace, decimal amount = 1, string comment = "");

        /// <summary>
        /// Auslagerung eines Artikels an einem bestimmten Lagerplatz. Die Auslagerung wird mit Protokolliert.
        /// <para>
        /// HINWEIS: Die Umbuchung für den Bestandskonto erfolgt separat. Zudem muss das Lager für den Artikel freigegeben sein.
        /// </para>
        /// </summary>
        /// <param name="articleId">Die Artikel Id des auszulagernden Artikels</param>
        /// <param name="targetStockAreaPlaceId">Die Lagerplatz Id des Lagerplatzes an dem der Artikel ausgelagert werden soll</param>
        /// <param name="amount">Die Anzahl des zu bewegenden Artikels oder der Stückliste</param>
        /// <param name="comment">Eine Bemerkung die mit der Auslagerung angelegt werden soll</param>
        [Obsolete("Use `BookStockOutAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void BookStockOut(int articleId, int targetStockAreaPlaceId, decimal amount = 1, string comment = "");

        /// <summary>
        /// Auslagerung eines Artikels an einem bestimmten Lagerplatz. Die Auslagerung wird mit Protokolliert.
        /// <para>
        /// HINWEIS: Die Umbuchung für den Bestandskonto erfolgt separat. Zudem muss das Lager für den Artikel freigegeben sein.
        /// </para>
        /// </summary>
        /// <param name="article">Der auszulagernden Artikel</param>
        /// <param name="targetStockAreaPlace">Der Lagerplatz an dem der Artikel ausgelagert werden soll</param>
        /// <param name="amount">Die Anzahl des zu bewegenden Artikels oder der Stückliste</param>
        /// <param name="comment">Eine Bemerkung die mit der Auslagerung angelegt werden soll</param>
        [Obsolete("Use `BookStockOutAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void BookStockOut(IArtikel article, IWarenLagerPlatz targetStockAreaPlace, decimal amount = 1, string comment = "");

        /// <summary>
        /// Einlagerung des Artikels aus dem Wareneingang an einem bestimmten Lagerplatz. Die Einlagerung wird mit Protokolliert.
        /// <para>
        /// HINWEIS: Die Umbuchung für den Bestandskonto erfolgt separat. Zudem muss das Lager für den Artikel freigegeben sein.
        /// </para>
        /// </summary>
        /// <param name="articleOrBundleId">Die Artikel Id des wareneinganges</param>
        /// <param name="targetStockAreaPlaceId">Die Lagerplatz Id des Lagerplatzes an dem der Artikel ausgelagert werden soll</param>
        /// <param name="isArticle">Gibt an, ob es sich um einen Artikel (true) oder Stückliste (false) handelt</param>
        /// <param name="amount">Die Anzahl des zu bewegenden Artikels oder der Stückliste</param>
        /// <param name="deliveryOrderNumber">Die Lieferauftragsnummer des wareneinganges</param>
        /// <param name="comment">Eine Bemerkung die mit der Auslagerung angelegt werden soll</param>
        [Obsolete("Use `BookStockOutAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void StockReceipt(int articleOrBundleId, int targetStockAreaPlaceId, bool isArticle = true, decimal amount = 1, string deliveryOrderNumber = "", string comment = "");

        /// <summary>
        /// Einlagerung des Artikels aus dem Wareneingang an einem bestimmten Lagerplatz. Die Einlagerung wird mit Protokolliert.
        /// <para>
        /// HINWEIS: Die Umbuchung für den Bestandskonto erfolgt separat. Zudem muss das Lager für den Artikel freigegeben sein.
        /// </para>
        /// </summary>
        /// <param name="article">Der wareneingangs Artikel</param>
        /// <param name="targetStockAreaPlace">Der Lagerplatz an dem der Artikel ausgelagert werden soll</param>
        /// <param name="amount">Die Anzahl des zu bewegenden Artikels oder der Stückliste</param>
        /// <param name="deliveryOrderNumber">Die Lieferauftragsnummer des wareneinganges</param>
        /// <param name="comment">Eine Bemerkung die mit der Auslagerung angelegt werden soll</param>
        [Obsolete("Use `BookStockOutAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void StockReceipt(IArtikel article, IWarenLagerPlatz targetStockAreaPlace, decimal amount = 1, string deliveryOrderNumber = "", string comment = "");

        /// <summary>
        /// Einlagerung des Artikels aus dem Wareneingang an einem bestimmten Lagerplatz. Die Einlagerung wird mit Protokolliert.
        /// <para>
        /// HINWEIS: Die Umbuchung für den Bestandskonto erfolgt separat. Zudem muss das Lager für den Artikel freigegeben sein.
        /// </para>
        /// </summary>
        /// <param name="bundle">Die Stückliste der das wareneinganges</param>
        /// <param name="targetStockAreaPlace">Der Lagerplatz an dem der Artikel ausgelagert werden soll</param>
        /// <param name="amount">Die Anzahl des zu bewegenden Artikels oder der Stückliste</param>
        /// <param name="deliveryOrderNumber">Die Lieferauftragsnummer des wareneinganges</param>
        /// <param name="comment">Eine Bemerkung die mit der Auslagerung angelegt werden soll</param>
        [Obsolete("Use `BookStockOutAsync` instead. Will be treated as an error from version 2.30.0. Will be removed in version 3.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void StockReceipt(IBundle bundle, IWarenLagerPlatz targetStockAreaPlace, decimal amount = 1, string deliveryOrderNumber = "", string comment = "");

        /// <summary>
        /// Sucht anhand einer Artikelnummer nach einer Lieferantenbestellung
        /// </summary>
        /// <param name="articleId"></param>
        /// <returns>SupplierOrder</returns>
        IEnumerable<ILieferantenBestellung> FindSupplierOrderByArticle(int articleId);

        /// <summary>
        /// Sucht anhand einer Artikelnummer nach einer Lieferantenbestellung 
        /// </summary>
        /// <param name="article"></param>
        /// <returns>SupplierOrder</returns>
        IEnumerable<ILieferantenBestellung> FindSupplierOrderByArticle(IArtikel article);


        /// <summary>
        /// Sucht anhand einer Artikelnummer nach einer Lieferantenbestellung 
        /// </summary>
        /// <param name="articleIdentifier"></param>
        /// <returns>SupplierOrder</returns>
        IEnumerable<ILieferantenBestellung> FindSupplierOrderByArticle(string articleIdentifier);

        /// <summary>
        /// Erstellt einen Lagereingang für alle offenen Posten einer Lieferantenbestellung. (ProcessedAmount &lt; Quantity)
        /// </summary>
        /// <param name="supplierOrder">Die Lieferantenbestellung die gebucht werden soll</param>
        /// <param name="targetStockAreaPlace">Der Lagerplatz an dem der Artikel ausgelagert werden soll</param>
        /// <param name="deliveryOrderNumber">Die Lieferauftragsnummer des wareneinganges</param>
        /// <param name="comment">Eine Bemerkung die mit der Auslagerung angelegt werden soll</param>
        IStockReceipt BeginStockReceipt(ILieferantenBestellung supplierOrder, IWarenLagerPlatz targetStockAreaPlace = null, string deliveryOrderNumber = "", string comment = "");

        /// <summary>
        /// Erstellt einen Lagereingang für alle offenen Posten einer Lieferantenbestellung. (ProcessedAmount &lt; Quantity)
        /// </summary>
        /// <param name="supplierOrderId">Die Lieferantenbestellung Id die gebucht werden soll</param>
        /// <param name="targetStockAreaPlaceId">Die Lagerplatz Id des Lagerplatzes an dem der Artikel ausgelagert werden soll</param>
        /// <param name="deliveryOrderNumber">Die Lieferauftragsnummer des wareneinganges</param>
        /// <param name="comment">Eine Bemerkung die mit der Auslagerung angelegt werden soll</param>
        IStockReceipt BeginStockReceipt(int supplierOrderId, int? targetStockAreaPlaceId = null, string deliveryOrderNumber = "", string comment = "");

        /// <summary>
        /// Sucht nach einem oder mehreren Lagerartikeln auf dem übergegbenen Lager.
        /// <para>
        /// HINWEIS: Die Methode versucht einen Artikel anhand verschiedener Felder zu suchen. Daher kann ein Artikel der nicht auf dem Lager vorhanden ist illustriert werden wenn in einem weiteren Lager genau der selbe Artikel Identifier benutzt wurde.
        /// </para>
        /// </summary>
        /// <param name="identity">Filter nach einem Artikelidientifier</param>
        IEnumerable<IArtikel> FindWareHouseArticle(string identity);


        /// <summary>
        /// Sucht nach einem oder mehreren Lagerartikeln auf dem übergegbenen Lager aus dem Stükliste (Bundle).
        /// <para>
        /// HINWEIS: Die Methode versucht einen Artikel anhand verschiedener Felder zu suchen. Daher kann ein Artikel der nicht auf dem Lager vorhanden ist illustriert werden wenn in einem weiteren Lager genau der selbe Artikel Identifier benutzt wurde.
        /// </para>
        /// </summary>
        /// <param name="identity">Filter nach einem Artikelidientifier</param>
        IEnumerable<KeyValuePair<IArtikel, decimal>> FindWareHouseArticleByBundle(string identity);

        /// <summary>
        /// Gibt mir die vorhandenen Lagerplätze des Lagers.
        /// </summary>
        /// <param name="wareHouseId">Filter nach dem Lager</param>
        IEnumerable<IWarenLagerPlatz> GetWareHousePlaces(int wareHouseId);

        /// <summary>
        /// Gibt mir die vorhandenen Lagerplätze des Lagers sortiert nach dem Lagerplatztyp.
        /// </summary>
        /// <param name="wareHouseId">Filter nach dem Lager</param>
        /// <param name="wareHousePlaceTypeId">Filter nach dem Lagerplatztyp</param>
        IEnumerable<IWarenLagerPlatz> GetWareHousePlaces(int wareHouseId, int wareHousePlaceTypeId);

        /// <summary>
        /// Gibt mir die vorhandenen Lagerplätze des Lagers.
        /// </summary>
        /// <param name="wareHouse">Das Lager</param>
        IEnumerable<IWarenLagerPlatz> GetWareHousePlaces(IWarenLager wareHouse);

        /// <summary>
        /// Gibt mir die vorhandenen Lagerplätze des Lagers sortiert nach dem Lagerplatztyp.
        /// </summary>
        /// <param name="wareHouse">Das Lager</param>
        /// <param name="wareHousePlaceTypeId">Filter nach dem Lagerplatztyp</param>
        IEnumerable<IWarenLagerPlatz> GetWareHousePlaces(IWarenLager wareHouse, NWarehousePlaceType wareHousePlaceTypeId);

        /// <summary>
        /// Gibt alle vorhandenen Lagerplätze für einen Artikel anhand vorhandenen Lagerbestand zurück. Die Lagerplätze sind absteigend nach den Lagerbestand sortiert.
        /// </summary>
        /// <param name="wareHouseId">Filter nach dem Lager</param>
        /// <param name="articleId">Artikel Id</param>
        IEnumerable<IWarenLagerPlatz> GetWareHousePlacesByArticle(int wareHouseId, int articleId);

        /// <summary>
        /// Gibt alle vorhandenen Lagerplätze für einen Artikel anhand vorhandenen Lagerbestand zurück. Die Lagerplätze sind absteigend nach den Lagerbestand sortiert.
        /// </summary>
        /// <param name="wareHouseId">Filter nach dem Lager</param>
        /// <param name="article">Artikel</param>
        IEnumerable<IWarenLagerPlatz> GetWareHousePlacesByArticle(IWarenLager wareHouseId, IArtikel article);

        /// <summary>
        /// Erstellt einen Listener der Einlagerungs- und Auslagerungsvorgänge die über Serial Bus Queue angefahren werden.
        /// </summary>
        /// <param name="useBroker">Gibt an ob der Listener Request über die Datenbank(Broker) Queue empangen und verarbeiten soll. Wird der Parameter auf False gesetzt verarbeitet der Listener alle Anfragen die ihn Remote (Web, Endgeräte) zugeschickt werden.</param>
        /// <returns></returns>
        IWarehouseActionListener CreateWarehouseActionListener(bool useBroker = true);

        /// <summary>
        /// Updatet den WareHouseProduct Comment (WareHouseProductComment1 , WareHouseProductComment2) anhand der ProductId und stockAreaPlaceId
        /// </summary>
        /// <param name="productId">ProdukctId des Produkts</param>
        /// <param name="stockAreaPlaceId">Lagerplatz Id des Lagerplatzes</param>
        /// <param name="comment1">Der neue Wert für WareHouseProductComment1 (bleibt es leer wird der Wert nicht geändert)</param>
        /// <param name="comment2">Der neue Wert für WareHouseProductComment2 (bleibt es leer wird der Wert nicht geändert)</param>
        /// <param name="cancellationToken">Token zum Abruch des Task</param>
        Task SetWarehouseProductCommentAsync(int productId, int stockAreaPlaceId, string comment1, string comment2, CancellationToken cancellationToken = default(CancellationToken));


        /// <summary>
        /// Gibt alle WereStorageAreas (Lagerbereichen) zurück.
        /// </summary>
        /// <param name="warehouseId">Filter nach dem Lager</param>
        IQueryable<IWarehouseArea> GetWereStorageAreas(int warehouseId, NWarehouseAreaType? areaType = null);

        /// <summary>
        /// Gibt alle WereStoragePlaces (Lagerplätzen) vorhanden im Lagerbereich.
        /// </summary>
        /// <param name="warehouseAreaId">Filter nach dem Lagerbereich</param>
        IQueryable<IWarenLagerPlatz> GetWereStoragePlacesInArea(int warehouseAreaId);


        /// <summary>
        /// Gibt alle WereStorageAreas (Lagerbereichen) zurück.
        /// </summary>
        /// <param name="warehouseId">Filter nach dem Lager</param>
        Task<IReadOnlyCollection<IWarehouseArea>> GetWereStorageAreasAsync(int warehouseId, NWarehouseAreaType? areaType = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Gibt alle WereStoragePlaces (Lagerplätzen) vorhanden im Lagerbereich.
        /// </summary>
        /// <param name="warehouseAreaId">Filter nach dem Lagerbereich</param>
        Task<IReadOnlyCollection<IWarenLagerPlatz>> GetWereStoragePlacesInAreaAsync(int warehouseAreaId, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Erzeugt oder updatet eine neue Lagerbereich.
        /// </summary>
        /// <param name="area">Die Entity</param>
        Task AddOrUpdateWereStorageAreaAsync(IWarehouseArea area, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Löscht Lagerbereich.
        /// </summary>
        /// <param name="areaId">Die Lagerbereich ID</param>
        Task RemoveWereStorageAreaAsync(int areaId, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Verbindet die Lagerplätze mit dem Lagerbereich.
        /// </summary>
        /// <param name="areaId">Bereich ID</param>
        /// <param name="placeIds">Lagerplatz</param>
        Task LinkPlacesToAreaAsync(int areaId, CancellationToken cancellationToken = default(CancellationToken), params int[] placeIds);

        /// <summary>
        /// Trennt die Lagerplätze vom Lagerbereich.
        /// </summary>
        /// <param name="areaId">Bereich ID</param>
        /// <param name="placeIds">Lagerplatz</param>
        Task UnlinkPlacesFromAreaAsync(int areaId, CancellationToken cancellationToken = default(CancellationToken), params int[] placeIds);

        /// <summary>
        /// Erzeugt eine Pick Liste basierend auf eines Pick List Template.
        /// </summary>
        /// <param name="warehouseId">Das Lager ID</param>
        /// <param name="orderId">Standard = <see langword="null"/>, ist NULL gesetzt wird die Parameter OrderId von der Template übernommen.</param>
        /// <param name="userId">Der Mitarbeiter die für die Picking Vorgang verantwortlich ist.</param>
        /// <param name="pickListTemplateId">Standard = <see langword="null"/>, ist NULL gesetzt wird das aktuelle Standard-Picklisttemplate verwendet.</param>
        /// <returns>Id des Picklists</returns>
        Task<int> CreatePickListAsync(int warehouseId, int userId, int? pickListTemplateId = null, int? orderId = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Erzeugt einen Pick Liste Template.
        /// </summary>
        /// <param name="pickListBuilderAction">Aktion für Erzeugen des Pick List Template</param>
        Task<int> CreatePickListTemplateAsync(Action<IPickListBuilderStart> pickListBuilderAction, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Updatet ein Pick List Template.
        /// </summary>
        /// <param name="pickListTemplateId">ID der Pick List Template</param>
        /// <param name="pickListBuilderAction">Aktion für Updaten des Pick List Template</param>
        Task<int> UpdatePickListTemplateAsync(int pickListTemplateId, Action<IPickListBuilder> pickListBuilderAction, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Gibt alle Picklist Template zurück.
        /// </summary>
        IQueryable<IPicklistTemplate100000> PickListTemplates { get; }

        /// <summary>
        /// Gibt ein Pick List Template zurück.
        /// </summary>
        /// <param name="pickListTemplateId">ID des Pick List Template</param>
        IQueryable<IPicklistTemplate100000> GetPickListTemplates(int pickListTemplateId);

        /// <summary>
        /// Versand der Pick Liste
        /// </summary>
        /// <param name="pickListId">ID des Pick Lists</param>
        /// <param name="orderId">ID der Versandauftrags</param>
        /// <param name="deliverPickListBuilderAction">Aktion für eine Pick List auszuliefern</param>
        /// <returns>Gibt die alle fehlerhafte Picklist Position IDs getrennt nach , zurück</returns>
        Task<string> DeliverPickListAsync(int pickListId, int orderId, Action<IDeliverPickListBuilder> deliverPickListBuilderAction, CancellationToken cancellationToken = default(CancellationToken));


        /// <summary>
        /// Gibt eine Pick Liste basierend auf die vorhandenen Warenbestand zurück.
        /// <para>
        /// HINWEIS: Die Property SerialNumber muss nicht unbedingt gefüllt sein. Der Warenbestandswerte ist werden nicht in der Mobile PickPostion berücksichtigt. 
        /// </para>
        /// </summary>
        /// <param name="pickListId">PicklistID</param>
        Task<IReadOnlyCollection<IMobilePickPosition>> FetchPickPositionsAsync(int pickListId, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Gibt die vorhandene verfügbare Menge pro Mindestlaufzeitdatum für ein Produkt in einem Lagerplatz sortiert nach Laufzeitdatum zurück.
        /// <para>
        /// HINWEIS: Ist für die Auslagerung der Partie oder Seriennummer erforderlich wird die BestBefore von HU Verwaltung ausgelesen.
        /// </para>
        /// </summary>
        /// <param name="warehousePlaceId">Lagerplatz-ID</param>
        /// <param name="productId">Produkt-ID</param>
        Task<IReadOnlyDictionary<DateTime, decimal>> FetchAvailableBestBeforeDatesAsync(int warehousePlaceId, int productId, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Gibt die vorhandene verfügbare Menge pro Mindestlaufzeitdatum für ein Produkt in einem Lagerplatz inkl. die jeweiligen Lot zurück.
        /// <para>
        /// HINWEIS: Die Methode verwendet anderes als die <seealso cref="FetchAvailableBestBeforeDatesAsync(int, int, CancellationToken)"/> die Partie (Lot) aus dem WMS.
        /// </para>
        /// </summary>
        /// <param name="warehousePlaceId">Lagerplatz-ID</param>
        /// <param name="productId">Produkt-ID</param>
        Task<IReadOnlyDictionary<Tuple<string, DateTime>, decimal>> FetchAvailableBestBeforeDatesWithLotsAsync(int warehousePlaceId, int productId, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Gibt die verfügbaren Partien für ein Produkt in einem Lagerplatz zurück.
        /// </summary>
        /// <param name="warehousePlaceId">Lagerplatz-ID</param>
        /// <param name="productId">Produkt-ID</param>
        Task<IReadOnlyDictionary<string, decimal>> FetchAvailableLotsAsync(int warehousePlaceId, int productId, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Gibt die verfügbaren Seriennummern für ein Produkt in einem Lagerplatz zurück.
        /// </summary>
        /// <param name="warehousePlaceId">Lagerplatz-ID</param>
        /// <param name="productId">Produkt-ID</param>
        Task<IReadOnlyCollection<string>> FetchAvailableSerialNumbersAsync(int warehousePlaceId, int productId, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Ändert der Status pro Pick Position.
        /// </summary>
        /// <param name="pickListPosId">Die Pick List Position ID</param>
        /// <param name="state">Der Status (wie z.B. Abgeschlossen oder Abgelehnt)</param>
        /// <param name="userId">Der Bearbeiter</param>
        Task SetPickListPositionStateAsync(int pickListPosId, int userId, NPickListPosState state, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Entfernt der Pick Liste.
        /// </summary>
        /// <param name="pickListId">Die Pick List ID</param>
        Task RemovePicklistAsync(int pickListId, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Abfragen alle Pick Listen
        /// </summary>
        IQueryable<IPickList> PickLists { get; }

        /// <summary>
        /// Abfragen alle Status für Pick Listen
        /// </summary>
        IQueryable<IPickListState> PickListStates { get; }

        /// <summary>
        /// Abfragen alle Pick Listen Positionnen
        /// </summary>
        IQueryable<IPickListPosition> PickListPositions { get; }

        /// <summary>
        /// Abfragen alle Status für Pick Positionen
        /// </summary>
        IQueryable<IPickListPositionState> PickListPositionStates { get; }

        #endregion
    }
}
