/*
 * Declares the part of an Entity Framework 6 context that exposes the WMS, worker, workflow, XML
 * import, cross-selling, payment-matching and condition-article tables and views as queryable
 * sets. It also holds the constructors, two per-instance synchronization fields and a static
 * helper for reading SQL parameter nulls. A static constructor turns off database initialization
 * once per context type. Each constructor passes its arguments to the DbContext base and then
 * calls the InitializePartial hook, so every instance goes through the same setup however it is
 * created.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using Common.Logging;


    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Runs once per AppDomain, before the first instance is created or any static member is
        /// used, so the initializer setting below is in place before any query runs.
        /// </summary>
        static JtlWawiDbContext()
        {
            // Passing null removes the default initializer, so EF neither creates the database nor
            // compares it with the model; the schema must already exist and match the entity
            // mappings.
            Database.SetInitializer<JtlWawiDbContext>(null);
        }
        
        #region Models
    
        /// <summary>
        /// DbContext finds public DbSet properties with setters and assigns each of them when the
        /// context is built, so these are never null on a constructed instance.
        /// </summary>
        public DbSet<WMS_PermanentInventurWarenLagerPlatzType> WMS_PermanentInventurWarenLagerPlatzTypes { get; set; }
        public DbSet<WMS_PicklisteBenutzerSichtbarkeit> WMS_PicklisteBenutzerSichtbarkeits { get; set; }
        public DbSet<WMS_PicklisteInBoxLock> WMS_PicklisteInBoxLocks { get; set; }
        public DbSet<WMS_PicklistenVorschauSyncro> WMS_PicklistenVorschauSyncroes { get; set; }
        public DbSet<WMS_PicklisteEntnahme> WMS_PicklisteEntnahmes { get; set; }
        public DbSet<WMS_PicklisteVorlageArtikelLabel> WMS_PicklisteVorlageArtikelLabels { get; set; }
        public DbSet<WMS_PicklisteVorlageAuftraege> WMS_PicklisteVorlageAuftraeges { get; set; }
        public DbSet<WMS_PicklisteVorlageHersteller> WMS_PicklisteVorlageHerstellers { get; set; }
        public DbSet<WMS_PicklisteVorlageSichtbarkeitBenutzer> WMS_PicklisteVorlageSichtbarkeitBenutzers { get; set; }
        public DbSet<WMS_PicklisteVorlageSichtbarkeitPickwagen> WMS_PicklisteVorlageSichtbarkeitPickwagens { get; set; }
        public DbSet<WMS_PicklisteVorlageSichtbarkeitVersandBox> WMS_PicklisteVorlageSichtbarkeitVersandBoxes { get; set; }
        public DbSet<WMS_PicklisteVorlageSortierungsKriterium> WMS_PicklisteVorlageSortierungsKriteriums { get; set; }
        public DbSet<WMS_PicklisteVorlageStartZielLager> WMS_PicklisteVorlageStartZielLagers { get; set; }
        public DbSet<WMS_PicklisteVorlageVorgangsstatu> WMS_PicklisteVorlageVorgangsstatus { get; set; }
        public DbSet<WMS_PicklisteVorlageVorgangsTypen> WMS_PicklisteVorlageVorgangsTypens { get; set; }
        public DbSet<WMS_ReplenishmentDestination> WMS_ReplenishmentDestinations { get; set; }
        public DbSet<WMS_SerialNumber> WMS_SerialNumbers { get; set; }
        public DbSet<WMS_StatistikEazyShipping> WMS_StatistikEazyShippings { get; set; }
        public DbSet<WMS_StatistikPicklisten> WMS_StatistikPicklistens { get; set; }
        public DbSet<WMS_TexteMitValue> WMS_TexteMitValues { get; set; }
        public DbSet<WMS_VerpackenSubset> WMS_VerpackenSubsets { get; set; }
        public DbSet<WMS_VerpackenSubsetDetail> WMS_VerpackenSubsetDetails { get; set; }
        public DbSet<WMS_VersandKartonage> WMS_VersandKartonages { get; set; }
        public DbSet<WMS_WarehouseBinDevice> WMS_WarehouseBinDevices { get; set; }
        public DbSet<WMS_WarenLagerEingangHistorieSerialnumber> WMS_WarenLagerEingangHistorieSerialnumbers { get; set; }
        public DbSet<WMS_WmsErrorLog> WMS_WmsErrorLogs { get; set; }
        public DbSet<WMS_WmsErrorLogController> WMS_WmsErrorLogControllers { get; set; }
        /// <summary>
        /// Sets whose type names end in View are mapped like tables and are queried the same way;
        /// whether inserts or updates work depends on the database object behind each one.
        /// </summary>
        public DbSet<WmsArtikelSimpleView> WmsArtikelSimpleViews { get; set; }
        public DbSet<WmsArtikelView> WmsArtikelViews { get; set; }
        public DbSet<WmsArtikelWeView> WmsArtikelWeViews { get; set; }
        public DbSet<WmsBoxArtikelView> WmsBoxArtikelViews { get; set; }
        public DbSet<WmsByLight> WmsByLights { get; set; }
        public DbSet<WmsInventur> WmsInventurs { get; set; }
        public DbSet<WmsInventurlog> WmsInventurlogs { get; set; }
        public DbSet<WmsInventurlogSubset> WmsInventurlogSubsets { get; set; }
        public DbSet<WmsInventurlogSubsetDetail> WmsInventurlogSubsetDetails { get; set; }
        public DbSet<WmsOptionen> WmsOptionens { get; set; }
        public DbSet<WmsPackItem> WmsPackItems { get; set; }
        public DbSet<WmsPackItemData> WmsPackItemDatas { get; set; }
        public DbSet<InventoryMovement> InventoryMovements { get; set; }
        public DbSet<WmsVersandLock> WmsVersandLocks { get; set; }
        public DbSet<Worker_Errorlog> Worker_Errorlogs { get; set; }
        public DbSet<Worker_Schedule> Worker_Schedules { get; set; }
        public DbSet<Worker_Setup> Worker_Setups { get; set; }
        /// <summary>
        /// The property shares its name with its entity type, so code in this class that means the
        /// type may need to name it in full.
        /// </summary>
        public DbSet<Worker_Status> Worker_Status { get; set; }
        public DbSet<WorkerInfo> WorkerInfoes { get; set; }
        public DbSet<Workflow> Workflows { get; set; }
        public DbSet<WorkflowAction> WorkflowActions { get; set; }
        public DbSet<WorkflowCondition> WorkflowConditions { get; set; }
        public DbSet<WorkflowEvent> WorkflowEvents { get; set; }
        public DbSet<WorkflowEventGroup> WorkflowEventGroups { get; set; }
        public DbSet<WorkflowEventGroupMapping> WorkflowEventGroupMappings { get; set; }
        public DbSet<WorkflowLog> WorkflowLogs { get; set; }
        public DbSet<WorkflowProperty> WorkflowProperties { get; set; }
        public DbSet<WorkflowQueue> WorkflowQueues { get; set; }
        public DbSet<Worklog> Worklogs { get; set; }
        public DbSet<XmlBestellImport> XmlBestellImports { get; set; }
        public DbSet<XmlGutschriftImport> XmlGutschriftImports { get; set; }
        public DbSet<XmlImportvorlage> XmlImportvorlages { get; set; }
        public DbSet<XSell> XSells { get; set; }
        public DbSet<XSellGruppe> XSellGruppes { get; set; }
        public DbSet<XSellGruppeArtikel> XSellGruppeArtikels { get; set; }
        public DbSet<Zahlen> Zahlens { get; set; }
        /// <summary>
        /// These views are read through the same change-tracking context as the tables, so query
        /// them with AsNoTracking when only reading.
        /// </summary>
        public DbSet<Zahlungsabgleich_OffenerPostenAuftragView> Zahlungsabgleich_OffenerPostenAuftragViews { get; set; }
        public DbSet<Zahlungsabgleich_OffenerPostenAuftragZahlungView> Zahlungsabgleich_OffenerPostenAuftragZahlungViews { get; set; }
        public DbSet<Zahlungsabgleich_OffenerPostenEbayView> Zahlungsabgleich_OffenerPostenEbayViews { get; set; }
        public DbSet<Zahlungsabgleich_OffenerPostenEingangsrechnungView> Zahlungsabgleich_OffenerPostenEingangsrechnungViews { get; set; }
        public DbSet<Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungView> Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungViews { get; set; }
        public DbSet<Zahlungsabgleich_OffenerPostenRechnungView> Zahlungsabgleich_OffenerPostenRechnungViews { get; set; }
        public DbSet<Zahlungsabgleich_OffenerPostenRechnungZahlungView> Zahlungsabgleich_OffenerPostenRechnungZahlungViews { get; set; }
        public DbSet<Zahlungsabgleich_OffenerUmsatzView> Zahlungsabgleich_OffenerUmsatzViews { get; set; }
        public DbSet<ZahlungsabgleichAmaPayReportRequest> ZahlungsabgleichAmaPayReportRequests { get; set; }
        public DbSet<ZahlungsabgleichFilter> ZahlungsabgleichFilters { get; set; }
        public DbSet<ZahlungsabgleichLogeintrag> ZahlungsabgleichLogeintrags { get; set; }
        public DbSet<ZahlungsabgleichLogsitzung> ZahlungsabgleichLogsitzungs { get; set; }
        public DbSet<ZahlungsausgangLogeintrag> ZahlungsausgangLogeintrags { get; set; }
        public DbSet<ZaVorlage> ZaVorlages { get; set; }
        public DbSet<ZustandsartikelView> ZustandsartikelViews { get; set; }

        #endregion

        /// <summary>
        /// Readonly and created per instance, so a lock on it only serializes callers that share
        /// one context object, never separate contexts.
        /// </summary>
        private readonly object _pkLockObject = new object();
        /// <summary>
        /// Also created per instance; two contexts do not share this synchronization context.
        /// </summary>
        private readonly Catel.Threading.SynchronizationContext _syncContext = new Catel.Threading.SynchronizationContext();

        /// <summary>
        /// Static, so it can be used on output or return parameters after a stored procedure call
        /// with no context at hand; param must not be null, because SqlValue is read at once.
        /// </summary>
        public static bool IsSqlParameterNull(System.Data.SqlClient.SqlParameter param)
        {
            var sqlValue = param.SqlValue;
            // SqlTypes values such as SqlInt32.Null or SqlString.Null are not null references, so
            // their own IsNull flag is the only reliable test.
            var nullable = sqlValue as System.Data.SqlTypes.INullable;
            if (nullable != null)
                return nullable.IsNull;
            // Fallback for values that do not implement INullable: a plain null or DBNull.Value
            // counts as null, and any other value does not.
            return (sqlValue == null || sqlValue == System.DBNull.Value);
        }
    
        /// <summary>
        /// The parameterless base constructor gets its connection from the context type by
        /// convention, which is a config entry or a database named after the class.
        /// </summary>
        public JtlWawiDbContext() : base()
        {
            InitializePartial();
        }
        /// <summary>
        /// The string is handed to DbContext as is, so it may be a full connection string or a
        /// name=Key reference to a configuration entry.
        /// </summary>
        public JtlWawiDbContext(string connectionString) : base(connectionString)
        {
            InitializePartial();
        }
        /// <summary>
        /// With a precompiled model, EF skips building the model from OnModelCreating, so any
        /// mapping changes must already be in the model that is passed in.
        /// </summary>
        public JtlWawiDbContext(string connectionString, System.Data.Entity.Infrastructure.DbCompiledModel model) : base(connectionString, model)
        {
            InitializePartial();
        }

        /// <summary>
        /// If no other part of the class implements this hook, the compiler removes the calls to it
        /// and the constructors only run the base setup.
        /// </summary>
        partial void InitializePartial();
        
        /// <summary>
        /// Adds nothing to the base disposal, so the base class alone decides what is released when
        /// the context is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
