/*
 * Exposes Entity Framework 6 sets for a block of tables and views, running alphabetically from
 * VersandIntern to Zustandsartikel, as one part of the shared partial context class. It also turns
 * off database initialization for the whole context type and defines the constructors, each of
 * which ends by calling the InitializePartial hook. A helper is included to tell whether a
 * SqlClient parameter holds a SQL null, whether that null is typed, a null reference or DBNull.
 * State set up in one partial part, such as configuration done in InitializePartial, applies to
 * every set declared here because they all belong to the same context instance.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// DbContext finds public DbSet properties that have setters and fills them in when the
        /// context is constructed, so none of them needs manual initialization. The pluralization
        /// of property names is uneven: some end in Views or an added suffix, while others, such as
        /// this one, VersionCls and WarehouseOptions, repeat the type name. Callers and the
        /// IJtlWawiDbContext interface must use the names exactly as written.
        /// </summary>
        public DbSet<VersandIntern_BestellPosLieferInfoProLagerFifo2012View> VersandIntern_BestellPosLieferInfoProLagerFifo2012View { get; set; } // VersandIntern_BestellPosLieferInfoProLagerFifo2012View
        public DbSet<VersandIntern_BestellPosLieferInfoProLagerNonFifoView> VersandIntern_BestellPosLieferInfoProLagerNonFifoViews { get; set; } // VersandIntern_BestellPosLieferInfoProLagerNonFifoView
        public DbSet<VersandIntern_BestellPosOffenFifo2012View> VersandIntern_BestellPosOffenFifo2012View { get; set; } // VersandIntern_BestellPosOffenFifo2012View
        public DbSet<VersandIntern_BestellPosOffenNonFifoView> VersandIntern_BestellPosOffenNonFifoViews { get; set; } // VersandIntern_BestellPosOffenNonFifoView
        public DbSet<VersandIntern_VersandlagerView> VersandIntern_VersandlagerViews { get; set; } // VersandIntern_VersandlagerView
        public DbSet<VersandKonfiguration> VersandKonfigurations { get; set; } // VersandKonfiguration
        public DbSet<VersandKonfigurationArtikelZustand> VersandKonfigurationArtikelZustands { get; set; } // VersandKonfigurationArtikelZustand
        public DbSet<VersandKonfigurationEigeneFelder> VersandKonfigurationEigeneFelders { get; set; } // VersandKonfigurationEigeneFelder
        public DbSet<VersandschnittstellenKonfiguration> VersandschnittstellenKonfigurations { get; set; } // VersandschnittstellenKonfiguration
        public DbSet<VersandtoolDruckEinstellung> VersandtoolDruckEinstellungs { get; set; } // VersandtoolDruckEinstellung
        public DbSet<VersandVorlage> VersandVorlages { get; set; } // VersandVorlage
        public DbSet<VersionCls> VersionCls { get; set; } // version_cls
        public DbSet<WaehrungAlt> WaehrungAlts { get; set; } // WaehrungAlt
        public DbSet<WaehrungIso> WaehrungIsoes { get; set; } // WaehrungIso
        public DbSet<Warehouse> Warehouses { get; set; } // Warehouse
        public DbSet<WarehouseArea> WarehouseAreas { get; set; } // WarehouseArea
        public DbSet<WarehouseAreaPlace> WarehouseAreaPlaces { get; set; } // WarehouseAreaPlace
        public DbSet<WarehouseArticle> WarehouseArticles { get; set; } // WarehouseArticle
        public DbSet<WarehouseIncomming> WarehouseIncommings { get; set; } // WarehouseIncomming
        public DbSet<WarehouseOptions> WarehouseOptions { get; set; } // WarehouseOptions
        public DbSet<WarehouseOutgoing> WarehouseOutgoings { get; set; } // WarehouseOutgoing
        public DbSet<WarehousePackedSerialnumber> WarehousePackedSerialnumbers { get; set; } // WarehousePackedSerialnumber
        public DbSet<WarehouseStock> WarehouseStocks { get; set; } // WarehouseStock
        public DbSet<WarehouseStockOfWareHouse> WarehouseStockOfWareHouses { get; set; } // WarehouseStockOfWareHouse
        /// <summary>
        /// Sets whose type names end in View are queried the same way as table sets; nothing in
        /// this part marks them as read-only.
        /// </summary>
        public DbSet<WareneingangsarchivView> WareneingangsarchivViews { get; set; } // WareneingangsarchivView
        public DbSet<WarenlagerArtikelOptionen> WarenlagerArtikelOptionens { get; set; } // WarenlagerArtikelOptionen
        public DbSet<WarenLagerDimensionTyp> WarenLagerDimensionTyps { get; set; } // WarenLagerDimensionTyp
        public DbSet<WarenLagerEingangHistorie> WarenLagerEingangHistories { get; set; } // WarenLagerEingangHistorie
        public DbSet<WarenLagerFulFillmentDienstleister> WarenLagerFulFillmentDienstleisters { get; set; } // WarenLagerFulFillmentDienstleister
        public DbSet<WarenlagerOptionenArtikelbild> WarenlagerOptionenArtikelbilds { get; set; } // WarenlagerOptionenArtikelbild
        public DbSet<WarenlagerOptionenAuftragDetail> WarenlagerOptionenAuftragDetails { get; set; } // WarenlagerOptionenAuftragDetail
        public DbSet<WarenlagerPlatzArtikelView> WarenlagerPlatzArtikelViews { get; set; } // WarenlagerPlatzArtikelView
        public DbSet<WarenLagerPlatzDefault> WarenLagerPlatzDefaults { get; set; } // WarenLagerPlatzDefault
        public DbSet<WarenLagerPrioGlobal> WarenLagerPrioGlobals { get; set; } // WarenLagerPrioGlobal
        public DbSet<WawiAttribut> WawiAttributs { get; set; } // WawiAttribut
        public DbSet<WawiAttributLanguage> WawiAttributLanguages { get; set; } // WawiAttributLanguage
        public DbSet<WawiImage> WawiImages { get; set; } // WawiImage
        public DbSet<WebshopModule> WebshopModules { get; set; } // WebshopModule
        public DbSet<Webversand> Webversands { get; set; } // Webversand
        public DbSet<Widget> Widgets { get; set; } // Widget
        public DbSet<WidgetBenutzer> WidgetBenutzers { get; set; } // WidgetBenutzer
        public DbSet<WidgetLayout> WidgetLayouts { get; set; } // WidgetLayout
        public DbSet<WidgetSetting> WidgetSettings { get; set; } // WidgetSetting
        public DbSet<WidgetTemplate> WidgetTemplates { get; set; } // WidgetTemplate
        public DbSet<WidgetTemplateSetting> WidgetTemplateSettings { get; set; } // WidgetTemplateSetting
        public DbSet<WMS_StatistikEazyShipping> WMS_StatistikEazyShippings { get; set; } // WMS_StatistikEazyShipping
        public DbSet<WMS_StatistikPicklisten> WMS_StatistikPicklistens { get; set; } // WMS_StatistikPicklisten
        public DbSet<WMS_TexteMitValue> WMS_TexteMitValues { get; set; } // WMS_TexteMitValue
        public DbSet<WmsArtikelSimpleView> WmsArtikelSimpleViews { get; set; } // WmsArtikelSimpleView
        public DbSet<WmsArtikelView> WmsArtikelViews { get; set; } // WmsArtikelView
        public DbSet<WmsArtikelWeView> WmsArtikelWeViews { get; set; } // WmsArtikelWeView
        public DbSet<WmsBoxArtikelView> WmsBoxArtikelViews { get; set; } // WmsBoxArtikelView
        public DbSet<WmsByLight> WmsByLights { get; set; } // WmsByLight
        public DbSet<WmsInventur> WmsInventurs { get; set; } // WmsInventur
        public DbSet<WmsInventurlog> WmsInventurlogs { get; set; } // WmsInventurlog
        public DbSet<WmsOptionen> WmsOptionens { get; set; } // WmsOptionen
        public DbSet<WmsPackItem> WmsPackItems { get; set; } // WmsPackItem
        public DbSet<WmsPackItemData> WmsPackItemDatas { get; set; } // WmsPackItemData
        public DbSet<WmsVersandLock> WmsVersandLocks { get; set; } // WmsVersandLock
        public DbSet<WorkerInfo> WorkerInfoes { get; set; } // WorkerInfo
        public DbSet<Workflow> Workflows { get; set; } // Workflow
        public DbSet<WorkflowAction> WorkflowActions { get; set; } // WorkflowAction
        public DbSet<WorkflowCondition> WorkflowConditions { get; set; } // WorkflowCondition
        public DbSet<WorkflowEvent> WorkflowEvents { get; set; } // WorkflowEvent
        public DbSet<WorkflowLog> WorkflowLogs { get; set; } // WorkflowLog
        public DbSet<WorkflowProperty> WorkflowProperties { get; set; } // WorkflowProperty
        public DbSet<WorkflowQueue> WorkflowQueues { get; set; } // WorkflowQueue
        public DbSet<Worklog> Worklogs { get; set; } // Worklog
        public DbSet<XmlBestellImport> XmlBestellImports { get; set; } // XmlBestellImport
        public DbSet<XmlGutschriftImport> XmlGutschriftImports { get; set; } // XmlGutschriftImport
        public DbSet<XmlImportvorlage> XmlImportvorlages { get; set; } // XmlImportvorlage
        public DbSet<XSell> XSells { get; set; } // XSell
        public DbSet<XSellGruppe> XSellGruppes { get; set; } // XSellGruppe
        public DbSet<XSellGruppeArtikel> XSellGruppeArtikels { get; set; } // XSellGruppeArtikel
        /// <summary>
        /// The Zahlungsabgleich sets that follow sit next to each other only because the list is
        /// alphabetical; this part declares no relationship between them.
        /// </summary>
        public DbSet<Zahlen> Zahlens { get; set; } // Zahlen
        public DbSet<Zahlungsabgleich_OffenerPostenEbayView> Zahlungsabgleich_OffenerPostenEbayViews { get; set; } // Zahlungsabgleich_OffenerPostenEbayView
        public DbSet<Zahlungsabgleich_OffenerPostenEingangsrechnungView> Zahlungsabgleich_OffenerPostenEingangsrechnungViews { get; set; } // Zahlungsabgleich_OffenerPostenEingangsrechnungView
        public DbSet<Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungView> Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungViews { get; set; } // Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungView
        public DbSet<Zahlungsabgleich_OffenerPostenView> Zahlungsabgleich_OffenerPostenViews { get; set; } // Zahlungsabgleich_OffenerPostenView
        public DbSet<Zahlungsabgleich_OffenerPostenZahlungView> Zahlungsabgleich_OffenerPostenZahlungViews { get; set; } // Zahlungsabgleich_OffenerPostenZahlungView
        public DbSet<Zahlungsabgleich_OffenerUmsatzView> Zahlungsabgleich_OffenerUmsatzViews { get; set; } // Zahlungsabgleich_OffenerUmsatzView
        public DbSet<ZahlungsabgleichAmaPayReportRequest> ZahlungsabgleichAmaPayReportRequests { get; set; } // ZahlungsabgleichAmaPayReportRequest
        public DbSet<ZahlungsabgleichFilter> ZahlungsabgleichFilters { get; set; } // ZahlungsabgleichFilter
        public DbSet<ZahlungsabgleichLogeintrag> ZahlungsabgleichLogeintrags { get; set; } // ZahlungsabgleichLogeintrag
        public DbSet<ZahlungsabgleichLogsitzung> ZahlungsabgleichLogsitzungs { get; set; } // ZahlungsabgleichLogsitzung
        public DbSet<ZahlungsausgangLogeintrag> ZahlungsausgangLogeintrags { get; set; } // ZahlungsausgangLogeintrag
        public DbSet<ZaVorlage> ZaVorlages { get; set; } // ZaVorlage
        public DbSet<ZustandsartikelView> ZustandsartikelViews { get; set; } // ZustandsartikelView

        private readonly object _pkLockObject = new object();
        private readonly Catel.Threading.SynchronizationContext _syncContext = new Catel.Threading.SynchronizationContext();

        /// <summary>
        /// A static constructor runs once per AppDomain, before the first instance is created or
        /// any static member is used. Passing null to SetInitializer disables Entity Framework's
        /// database initialization for this context type. As a result, the context never creates,
        /// checks or migrates the database, and the schema must already match the model.
        /// </summary>
        static JtlWawiDbContext()
        {
            Database.SetInitializer<JtlWawiDbContext>(null);
        }

        /// <summary>
        /// With no argument, Entity Framework decides the connection by convention. It first looks
        /// for a configured connection string named after the context type, and otherwise falls
        /// back to a default database derived from that name.
        /// </summary>
        public JtlWawiDbContext()
         : base()
        {
            // The hook is called last, after the base constructor has finished, so any
            // per-instance setup in it can rely on the context already being constructed.
            InitializePartial();
        }

        /// <summary>
        /// The base constructor accepts either a full connection string or a "name=..." reference
        /// to a configured connection string.
        /// </summary>
        public JtlWawiDbContext(string connectionString)
            : base(connectionString)
        {
            InitializePartial();
        }

        /// <summary>
        /// Supplying a compiled model lets callers build the model once and reuse it across
        /// instances. Entity Framework then uses that model as it is and does not build one from
        /// the context's own model configuration.
        /// </summary>
        public JtlWawiDbContext(string connectionString, DbCompiledModel model)
            : base(connectionString, model)
        {
            InitializePartial();
        }

        /// <summary>
        /// If no other part of the class provides a body, this declaration and every call to it in
        /// the constructors have no effect.
        /// </summary>
        partial void InitializePartial();

        /// <summary>
        /// This override only forwards to the base, which releases the context's resources. Any
        /// cleanup added here must still reach base.Dispose, or the connection and tracked state
        /// would not be released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns true for any of the three ways a parameter value can mean SQL NULL. Examples: a
        /// SqlValue of SqlInt32.Null gives true, SqlString("a") gives false, and DBNull.Value or a
        /// null reference gives true. Passing a null parameter throws NullReferenceException when
        /// SqlValue is read.
        /// </summary>
        public bool IsSqlParameterNull(System.Data.SqlClient.SqlParameter param)
        {
            // SqlValue is read instead of Value because it exposes the value as a
            // System.Data.SqlTypes type when one applies, and those types carry their own null
            // state.
            var sqlValue = param.SqlValue;
            // Every SqlTypes struct implements INullable, so a typed null such as SqlDecimal.Null
            // is not a null reference and has to be detected through IsNull.
            var nullableValue = sqlValue as System.Data.SqlTypes.INullable;
            if (nullableValue != null)
                return nullableValue.IsNull;

            // This is the fallback for values that are not SqlTypes. Because both operands are
            // typed as object, == compares references; that works for DBNull, because DBNull.Value
            // is its only instance.
            return (sqlValue == null) || (sqlValue == System.DBNull.Value);
        }
    }
}
