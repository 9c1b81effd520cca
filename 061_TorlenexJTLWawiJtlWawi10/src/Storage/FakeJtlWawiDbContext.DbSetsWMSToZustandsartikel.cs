/*
 * Declares public, settable `DbSet<T>` properties from Entity Framework's `System.Data.Entity`
 * namespace on the partial `FakeJtlWawiDbContext` class, one per entity type from the Entities
 * namespace. Each is a plain auto-implemented get/set pair with no initializer here, so it holds
 * exactly the `DbSet` last assigned to it, and reading one before any assignment yields null.
 * Because the class is partial, the compiler merges these members and the `IJtlWawiDbContext` and
 * `IDisposable` base list with every other declaration of the same class into one type.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, IDisposable
    {
        #region Interface definition

        /// <summary>
        /// Every property below follows this pattern. The public setter lets a caller swap in a
        /// different `DbSet` instance at any time. Later reads through the property see the new
        /// instance, while references obtained earlier keep pointing at the old one.
        /// </summary>
        public DbSet<WMS_PicklisteInBoxLock> WMS_PicklisteInBoxLocks { get; set; }

        public DbSet<WMS_PicklistenReservierungVorlagenLock> WMS_PicklistenReservierungVorlagenLocks { get; set; }

        public DbSet<WMS_PicklistenVorschauSyncro> WMS_PicklistenVorschauSyncroes { get; set; }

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
        /// `System.Data.Entity`'s `DbSet&lt;TEntity&gt;` has a protected constructor, so these
        /// properties accept a derived instance as well as one handed out by a real context. This
        /// holds for the view-named entity types from here on just as for the tables above.
        /// </summary>
        public DbSet<WmsArtikelSimpleView> WmsArtikelSimpleViews { get; set; }

        public DbSet<WmsArtikelUmlagerungView> WmsArtikelUmlagerungViews { get; set; }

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

        public DbSet<WmsVersandLock> WmsVersandLocks { get; set; }

        public DbSet<Worker_Errorlog> Worker_Errorlogs { get; set; }

        public DbSet<Worker_Schedule> Worker_Schedules { get; set; }

        public DbSet<Worker_Setup> Worker_Setups { get; set; }

        /// <summary>
        /// This property shares its name with its entity type, but its type is
        /// `DbSet&lt;Worker_Status&gt;`, not `Worker_Status`. Inside this class, the simple name
        /// `Worker_Status` in an expression therefore binds to the property. Reaching a static
        /// member of the entity type from here needs a qualified type name. Type positions, such as
        /// the generic argument on this line, still resolve to the entity type.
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

        public DbSet<ZahlungsabgleichUmsatzDetail> ZahlungsabgleichUmsatzDetails { get; set; }

        public DbSet<ZahlungsausgangLogeintrag> ZahlungsausgangLogeintrags { get; set; }

        public DbSet<ZaVorlage> ZaVorlages { get; set; }

        /// <summary>
        /// This is the last property of the region. Adding an entity means declaring another
        /// property of the same shape. Declaring the same property name twice, here or in any other
        /// declaration of this partial class, is a compile error.
        /// </summary>
        public DbSet<ZustandsartikelView> ZustandsartikelViews { get; set; }
        #endregion
    }
}
