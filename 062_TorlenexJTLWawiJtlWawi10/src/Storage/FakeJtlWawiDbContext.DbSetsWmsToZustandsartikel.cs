/*
 * Adds to the partial FakeJtlWawiDbContext one public, settable auto-property per entity or view
 * type, each typed as an Entity Framework DbSet<T>, from WmsArtikelSimpleView through
 * ZustandsartikelView. The properties carry no logic. Each returns whatever was last assigned, and
 * nothing in this part assigns them, so their values depend on other code that sets them.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	using System;
	using System.Data.Entity;

    public partial class FakeJtlWawiDbContext : IDisposable, IJtlWawiDbContext
    {
        /// <summary>
        /// Every element type is written fully qualified because this file imports only System and
        /// System.Data.Entity. Adding a using for the Entities namespace would allow short names,
        /// but one property below shares its name with its type.
        /// </summary>
        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsArtikelSimpleView> WmsArtikelSimpleViews { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsArtikelView> WmsArtikelViews { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsArtikelWeView> WmsArtikelWeViews { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsBoxArtikelView> WmsBoxArtikelViews { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsByLight> WmsByLights { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsInventur> WmsInventurs { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsInventurlog> WmsInventurlogs { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsInventurlogSubset> WmsInventurlogSubsets { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsInventurlogSubsetDetail> WmsInventurlogSubsetDetails { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsOptionen> WmsOptionens { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsPackItem> WmsPackItems { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsPackItemData> WmsPackItemDatas { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsVersandLock> WmsVersandLocks { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Worker_Errorlog> Worker_Errorlogs { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Worker_Schedule> Worker_Schedules { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Worker_Setup> Worker_Setups { get; set; }

        /// <summary>
        /// This property's name is identical to its element type's simple name, where its
        /// neighbours use a plural form. Inside this class, a bare Worker_Status used as a value
        /// therefore finds this property, not the type.
        /// </summary>
        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Worker_Status> Worker_Status { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WorkerInfo> WorkerInfoes { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Workflow> Workflows { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WorkflowAction> WorkflowActions { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WorkflowCondition> WorkflowConditions { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WorkflowEvent> WorkflowEvents { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WorkflowEventGroup> WorkflowEventGroups { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WorkflowEventGroupMapping> WorkflowEventGroupMappings { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WorkflowLog> WorkflowLogs { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WorkflowProperty> WorkflowProperties { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WorkflowQueue> WorkflowQueues { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Worklog> Worklogs { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.XmlBestellImport> XmlBestellImports { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.XmlGutschriftImport> XmlGutschriftImports { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.XmlImportvorlage> XmlImportvorlages { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.XSell> XSells { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.XSellGruppe> XSellGruppes { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.XSellGruppeArtikel> XSellGruppeArtikels { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Zahlen> Zahlens { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Zahlungsabgleich_OffenerPostenAuftragView> Zahlungsabgleich_OffenerPostenAuftragViews { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Zahlungsabgleich_OffenerPostenAuftragZahlungView> Zahlungsabgleich_OffenerPostenAuftragZahlungViews { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Zahlungsabgleich_OffenerPostenEbayView> Zahlungsabgleich_OffenerPostenEbayViews { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Zahlungsabgleich_OffenerPostenEingangsrechnungView> Zahlungsabgleich_OffenerPostenEingangsrechnungViews { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungView> Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungViews { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Zahlungsabgleich_OffenerPostenRechnungView> Zahlungsabgleich_OffenerPostenRechnungViews { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Zahlungsabgleich_OffenerPostenRechnungZahlungView> Zahlungsabgleich_OffenerPostenRechnungZahlungViews { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Zahlungsabgleich_OffenerUmsatzView> Zahlungsabgleich_OffenerUmsatzViews { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ZahlungsabgleichAmaPayReportRequest> ZahlungsabgleichAmaPayReportRequests { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ZahlungsabgleichFilter> ZahlungsabgleichFilters { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ZahlungsabgleichLogeintrag> ZahlungsabgleichLogeintrags { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ZahlungsabgleichLogsitzung> ZahlungsabgleichLogsitzungs { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ZahlungsausgangLogeintrag> ZahlungsausgangLogeintrags { get; set; }

        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ZaVorlage> ZaVorlages { get; set; }

        /// <summary>
        /// The setters accept any value, including null, without checks. Assigning a new DbSet
        /// replaces only the reference held here, so a caller that kept the earlier DbSet keeps
        /// using that one.
        /// </summary>
        public DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ZustandsartikelView> ZustandsartikelViews { get; set; }

    }
}
