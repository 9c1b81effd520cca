/*
 * Declares part of a fake context's table surface. Each member is an auto-implemented DbSet
 * property for one entity or view type from the Entities namespace, running alphabetically from
 * the internal shipping views to the condition-article view. The properties hold no logic, so a
 * read returns whatever DbSet was last assigned through the public setter. Nothing in this part
 * creates a set, so a set's contents and lifetime depend on the code that assigns it. System
 * supplies IDisposable for the class declaration, and System.Data.Entity supplies DbSet.
 */
using System;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
  public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, IDisposable
  {
    /// <summary>
    /// Pluralisation of the property names is irregular: this one ends in Views, while the next
    /// keeps its type's singular name. Callers and LINQ queries must use each name exactly as
    /// written, and renaming one changes the public member they bind to.
    /// </summary>
    public DbSet<VersandIntern_BestellPosLieferInfoNonFifoView> VersandIntern_BestellPosLieferInfoNonFifoViews { get; set; }

    /// <summary>
    /// This property shares its name with its element type. C# allows that, and inside the class
    /// the simple name then resolves to the property in expression context.
    /// </summary>
    public DbSet<VersandIntern_BestellPosLieferInfoProLagerFifo2012View> VersandIntern_BestellPosLieferInfoProLagerFifo2012View { get; set; }

    public DbSet<VersandIntern_BestellPosLieferInfoProLagerNonFifoView> VersandIntern_BestellPosLieferInfoProLagerNonFifoViews { get; set; }

    /// <summary>
    /// This one also has the same name as its type, unlike the pluralised open-position set two
    /// lines below.
    /// </summary>
    public DbSet<VersandIntern_BestellPosOffenFifo2012View> VersandIntern_BestellPosOffenFifo2012View { get; set; }

    public DbSet<VersandIntern_BestellPosOffenNonFifoView> VersandIntern_BestellPosOffenNonFifoViews { get; set; }

    public DbSet<VersandIntern_VersandlagerView> VersandIntern_VersandlagerViews { get; set; }

    /// <summary>
    /// The sets run in alphabetical order of their type names, so a new entity type is easiest to
    /// find if it goes at its sorted position.
    /// </summary>
    public DbSet<VersandKonfiguration> VersandKonfigurations { get; set; }

    public DbSet<VersandKonfigurationArtikelZustand> VersandKonfigurationArtikelZustands { get; set; }

    public DbSet<VersandKonfigurationEigeneFelder> VersandKonfigurationEigeneFelders { get; set; }

    public DbSet<VersandschnittstellenKonfiguration> VersandschnittstellenKonfigurations { get; set; }

    public DbSet<VersandtoolDruckEinstellung> VersandtoolDruckEinstellungs { get; set; }

    public DbSet<VersandVorlage> VersandVorlages { get; set; }

    /// <summary>
    /// Named exactly like its element type, with no plural suffix. C# still lets static members of
    /// the VersionCls type be reached through this name when the lookup is ambiguous.
    /// </summary>
    public DbSet<VersionCls> VersionCls { get; set; }

    public DbSet<WaehrungAlt> WaehrungAlts { get; set; }

    public DbSet<WaehrungIso> WaehrungIsoes { get; set; }

    public DbSet<Warehouse> Warehouses { get; set; }

    public DbSet<WarehouseArea> WarehouseAreas { get; set; }

    public DbSet<WarehouseAreaPlace> WarehouseAreaPlaces { get; set; }

    public DbSet<WarehouseArticle> WarehouseArticles { get; set; }

    public DbSet<WarehouseIncomming> WarehouseIncommings { get; set; }

    /// <summary>
    /// This property also matches its type name, so WarehouseOptions inside this class means the
    /// property unless a type is required by context.
    /// </summary>
    public DbSet<WarehouseOptions> WarehouseOptions { get; set; }

    public DbSet<WarehouseOutgoing> WarehouseOutgoings { get; set; }

    public DbSet<WarehousePackedSerialnumber> WarehousePackedSerialnumbers { get; set; }

    public DbSet<WarehouseStock> WarehouseStocks { get; set; }

    public DbSet<WarehouseStockOfWareHouse> WarehouseStockOfWareHouses { get; set; }

    /// <summary>
    /// View-backed types get ordinary DbSet properties here too. Nothing in the type stops Add or
    /// Remove on them, so a test can seed rows directly.
    /// </summary>
    public DbSet<WareneingangsarchivView> WareneingangsarchivViews { get; set; }

    public DbSet<WarenlagerArtikelOptionen> WarenlagerArtikelOptionens { get; set; }

    public DbSet<WarenLagerDimensionTyp> WarenLagerDimensionTyps { get; set; }

    public DbSet<WarenLagerEingangHistorie> WarenLagerEingangHistories { get; set; }

    public DbSet<WarenLagerFulFillmentDienstleister> WarenLagerFulFillmentDienstleisters { get; set; }

    public DbSet<WarenlagerOptionenArtikelbild> WarenlagerOptionenArtikelbilds { get; set; }

    public DbSet<WarenlagerOptionenAuftragDetail> WarenlagerOptionenAuftragDetails { get; set; }

    public DbSet<WarenlagerPlatzArtikelView> WarenlagerPlatzArtikelViews { get; set; }

    public DbSet<WarenLagerPlatzDefault> WarenLagerPlatzDefaults { get; set; }

    public DbSet<WarenLagerPrioGlobal> WarenLagerPrioGlobals { get; set; }

    public DbSet<WawiAttribut> WawiAttributs { get; set; }

    public DbSet<WawiAttributLanguage> WawiAttributLanguages { get; set; }

    public DbSet<WawiImage> WawiImages { get; set; }

    public DbSet<WebshopModule> WebshopModules { get; set; }

    public DbSet<Webversand> Webversands { get; set; }

    public DbSet<Widget> Widgets { get; set; }

    public DbSet<WidgetBenutzer> WidgetBenutzers { get; set; }

    public DbSet<WidgetLayout> WidgetLayouts { get; set; }

    public DbSet<WidgetSetting> WidgetSettings { get; set; }

    public DbSet<WidgetTemplate> WidgetTemplates { get; set; }

    public DbSet<WidgetTemplateSetting> WidgetTemplateSettings { get; set; }

    /// <summary>
    /// The underscore-prefixed WMS_ types come before the Wms types because the ordering compares
    /// an underscore with the following letter.
    /// </summary>
    public DbSet<WMS_StatistikEazyShipping> WMS_StatistikEazyShippings { get; set; }

    public DbSet<WMS_StatistikPicklisten> WMS_StatistikPicklistens { get; set; }

    public DbSet<WMS_TexteMitValue> WMS_TexteMitValues { get; set; }

    public DbSet<WmsArtikelSimpleView> WmsArtikelSimpleViews { get; set; }

    public DbSet<WmsArtikelView> WmsArtikelViews { get; set; }

    public DbSet<WmsArtikelWeView> WmsArtikelWeViews { get; set; }

    public DbSet<WmsBoxArtikelView> WmsBoxArtikelViews { get; set; }

    public DbSet<WmsByLight> WmsByLights { get; set; }

    public DbSet<WmsInventur> WmsInventurs { get; set; }

    public DbSet<WmsInventurlog> WmsInventurlogs { get; set; }

    public DbSet<WmsOptionen> WmsOptionens { get; set; }

    public DbSet<WmsPackItem> WmsPackItems { get; set; }

    public DbSet<WmsPackItemData> WmsPackItemDatas { get; set; }

    public DbSet<WmsVersandLock> WmsVersandLocks { get; set; }

    /// <summary>
    /// The plural is formed mechanically as Infoes, and code must use that spelling, not Infos.
    /// </summary>
    public DbSet<WorkerInfo> WorkerInfoes { get; set; }

    public DbSet<Workflow> Workflows { get; set; }

    public DbSet<WorkflowAction> WorkflowActions { get; set; }

    public DbSet<WorkflowCondition> WorkflowConditions { get; set; }

    public DbSet<WorkflowEvent> WorkflowEvents { get; set; }

    public DbSet<WorkflowLog> WorkflowLogs { get; set; }

    public DbSet<WorkflowProperty> WorkflowProperties { get; set; }

    public DbSet<WorkflowQueue> WorkflowQueues { get; set; }

    /// <summary>
    /// Worklog is a separate type from the Workflow family above, even though the names are close.
    /// </summary>
    public DbSet<Worklog> Worklogs { get; set; }

    public DbSet<XmlBestellImport> XmlBestellImports { get; set; }

    public DbSet<XmlGutschriftImport> XmlGutschriftImports { get; set; }

    public DbSet<XmlImportvorlage> XmlImportvorlages { get; set; }

    public DbSet<XSell> XSells { get; set; }

    public DbSet<XSellGruppe> XSellGruppes { get; set; }

    public DbSet<XSellGruppeArtikel> XSellGruppeArtikels { get; set; }

    public DbSet<Zahlen> Zahlens { get; set; }

    /// <summary>
    /// The Zahlungsabgleich_ views each get their own set. A query joining open items to their
    /// payments must read from both the posten and zahlung sets.
    /// </summary>
    public DbSet<Zahlungsabgleich_OffenerPostenEbayView> Zahlungsabgleich_OffenerPostenEbayViews { get; set; }

    public DbSet<Zahlungsabgleich_OffenerPostenEingangsrechnungView> Zahlungsabgleich_OffenerPostenEingangsrechnungViews { get; set; }

    public DbSet<Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungView> Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungViews { get; set; }

    public DbSet<Zahlungsabgleich_OffenerPostenView> Zahlungsabgleich_OffenerPostenViews { get; set; }

    public DbSet<Zahlungsabgleich_OffenerPostenZahlungView> Zahlungsabgleich_OffenerPostenZahlungViews { get; set; }

    public DbSet<Zahlungsabgleich_OffenerUmsatzView> Zahlungsabgleich_OffenerUmsatzViews { get; set; }

    /// <summary>
    /// The underscore-free Zahlungsabgleich types follow the underscore views, which matches the
    /// same alphabetical ordering used for the WMS names.
    /// </summary>
    public DbSet<ZahlungsabgleichAmaPayReportRequest> ZahlungsabgleichAmaPayReportRequests { get; set; }

    public DbSet<ZahlungsabgleichFilter> ZahlungsabgleichFilters { get; set; }

    public DbSet<ZahlungsabgleichLogeintrag> ZahlungsabgleichLogeintrags { get; set; }

    public DbSet<ZahlungsabgleichLogsitzung> ZahlungsabgleichLogsitzungs { get; set; }

    public DbSet<ZahlungsausgangLogeintrag> ZahlungsausgangLogeintrags { get; set; }

    public DbSet<ZaVorlage> ZaVorlages { get; set; }

    /// <summary>
    /// The last set in this part; the next alphabetical entity type would go after this line.
    /// </summary>
    public DbSet<ZustandsartikelView> ZustandsartikelViews { get; set; }
  }
}
