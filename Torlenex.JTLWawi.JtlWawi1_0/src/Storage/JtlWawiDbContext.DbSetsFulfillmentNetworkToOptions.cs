/*
 * Exposes a block of Entity Framework 6 entity sets on the context, so code holding a
 * JtlWawiDbContext can query and change rows of each listed entity type through LINQ. The class is
 * partial, so at compile time these properties join the members declared in its other parts to
 * form one context type. When the context is constructed, DbContext finds the DbSet properties
 * that have a public setter and assigns each one a set bound to that instance, so none of them is
 * initialized here. Queries against a set run when enumerated. Entities added, changed or removed
 * through any set stay tracked by the context until SaveChanges writes them in one call.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Each property in this block is an auto-implemented DbSet with a public getter and
        /// setter. The public setter is what lets DbContext assign the set during construction, so
        /// callers can use the property right away. Only properties with a public setter get that
        /// automatic assignment, so making one private or get-only would leave it unset.
        /// </summary>
        public DbSet<FulfillmentNetwork_ReturnCommandQueue> FulfillmentNetwork_ReturnCommandQueues { get; set; }
        public DbSet<FulfillmentNetwork_ReturnInfoView> FulfillmentNetwork_ReturnInfoViews { get; set; }
        public DbSet<FulfillmentNetwork_ReturnItemInfoView> FulfillmentNetwork_ReturnItemInfoViews { get; set; }
        public DbSet<FulfillmentNetwork_ReturnItemRef> FulfillmentNetwork_ReturnItemRefs { get; set; }
        public DbSet<FulfillmentNetwork_ReturnItemView> FulfillmentNetwork_ReturnItemViews { get; set; }
        public DbSet<FulfillmentNetwork_ReturnPickupAddressView> FulfillmentNetwork_ReturnPickupAddressViews { get; set; }
        /// <summary>
        /// Under Entity Framework 6 conventions, the mapped table name comes from the entity type,
        /// not from the property name. Renaming a property such as this one changes how code
        /// reaches the set, but not which table it reads, unless the mapping is configured
        /// otherwise.
        /// </summary>
        public DbSet<FulfillmentNetwork_ReturnRef> FulfillmentNetwork_ReturnRefs { get; set; }
        public DbSet<FulfillmentNetwork_ScopeType> FulfillmentNetwork_ScopeTypes { get; set; }
        public DbSet<FulfillmentNetwork_Setting> FulfillmentNetwork_Settings { get; set; }
        public DbSet<FulfillmentNetwork_ShippingMethodMapping> FulfillmentNetwork_ShippingMethodMappings { get; set; }
        public DbSet<FulfillmentNetwork_StockRef> FulfillmentNetwork_StockRefs { get; set; }
        public DbSet<FulfillmentNetwork_UnkownConditionProductsView> FulfillmentNetwork_UnkownConditionProductsViews { get; set; }
        public DbSet<FulfillmentNetwork_UserType> FulfillmentNetwork_UserTypes { get; set; }
        public DbSet<FulfillmentNetwork_Vorgang> FulfillmentNetwork_Vorgangs { get; set; }
        public DbSet<FulfillmentNetwork_VorgangFulfillmentLog> FulfillmentNetwork_VorgangFulfillmentLogs { get; set; }
        public DbSet<FulfillmentNetwork_VorgangQueue> FulfillmentNetwork_VorgangQueues { get; set; }
        public DbSet<FulfillmentNetwork_VorgangType> FulfillmentNetwork_VorgangTypes { get; set; }
        public DbSet<FulfillmentNetwork_VorgangView> FulfillmentNetwork_VorgangViews { get; set; }
        public DbSet<FulfillmentNetwork_WarehouseMerchantView> FulfillmentNetwork_WarehouseMerchantViews { get; set; }
        public DbSet<FulfillmentNetwork_WarehouseView> FulfillmentNetwork_WarehouseViews { get; set; }
        /// <summary>
        /// EF6 discovers these properties by reflection and keys each set by its entity type, so
        /// the order of declarations has no effect on the model. Every entity type in this block
        /// appears in just one property. Declaring a second DbSet for a type already listed in any
        /// part of this partial class makes model creation fail.
        /// </summary>
        public DbSet<FulfillmentWorker> FulfillmentWorkers { get; set; }
        public DbSet<Gebinde> Gebindes { get; set; }
        public DbSet<Gebuehrtyp> Gebuehrtyps { get; set; }
        public DbSet<GlobaleTexteView> GlobaleTexteViews { get; set; }
        public DbSet<GlobalsQueue> GlobalsQueues { get; set; }
        public DbSet<Gutschein> Gutscheins { get; set; }
        public DbSet<Gutschrifteigenschaft> Gutschrifteigenschafts { get; set; }
        public DbSet<GutschriftStornierbarView> GutschriftStornierbarViews { get; set; }
        public DbSet<GutschriftStorno> GutschriftStornoes { get; set; }
        public DbSet<GutschriftStornogrund> GutschriftStornogrunds { get; set; }
        public DbSet<HintergrundDienst> HintergrundDiensts { get; set; }
        public DbSet<IncomingInvoice> IncomingInvoices { get; set; }
        /// <summary>
        /// The property has the same name as its entity type, which C# permits. Inside this class,
        /// a bare IncomingInvoiceAdditionalCosts in an expression binds to the property. In a type
        /// position, such as a declaration or a generic argument, it names the entity type.
        /// </summary>
        public DbSet<IncomingInvoiceAdditionalCosts> IncomingInvoiceAdditionalCosts { get; set; }
        public DbSet<IncomingInvoicePosition> IncomingInvoicePositions { get; set; }
        public DbSet<IncomingInvoicePositionAdditionalCosts> IncomingInvoicePositionAdditionalCosts { get; set; }
        public DbSet<Inetadress> Inetadresses { get; set; }
        public DbSet<InetAdresseShop> InetAdresseShops { get; set; }
        /// <summary>
        /// Like IncomingInvoiceAdditionalCosts, this property is named exactly like its entity
        /// type, so the same name-binding rule applies to code written inside the context.
        /// </summary>
        public DbSet<Inetbestellpos> Inetbestellpos { get; set; }
        public DbSet<Inetbestellposeigenschaft> Inetbestellposeigenschafts { get; set; }
        public DbSet<Inetbestellung> Inetbestellungs { get; set; }
        public DbSet<InetBestellungAttribute> InetBestellungAttributes { get; set; }
        public DbSet<Inetkunde> Inetkundes { get; set; }
        public DbSet<InetKundenAttribute> InetKundenAttributes { get; set; }
        public DbSet<InetKundeShop> InetKundeShops { get; set; }
        public DbSet<InetShopZahlung> InetShopZahlungs { get; set; }
        public DbSet<Inetzahlungsinfo> Inetzahlungsinfoes { get; set; }
        public DbSet<InkassoUser> InkassoUsers { get; set; }
        public DbSet<InteropQueue> InteropQueues { get; set; }
        public DbSet<Inventur> Inventurs { get; set; }
        public DbSet<InventurView> InventurViews { get; set; }
        /// <summary>
        /// Operators such as Where or Select on a set build an IQueryable that is translated to SQL
        /// and runs only when enumerated, for example by ToList or First. Find behaves differently:
        /// it first returns an entity with the given key that this context already tracks, and it
        /// queries the database only when none is tracked.
        /// </summary>
        public DbSet<Invoice> Invoices { get; set; }
        public DbSet<InvoiceAddress> InvoiceAddresses { get; set; }
        public DbSet<InvoiceLabel> InvoiceLabels { get; set; }
        public DbSet<IssuerColor> IssuerColors { get; set; }
        public DbSet<JtlConfiguration> JtlConfigurations { get; set; }
        public DbSet<KartonVersandArtMapping> KartonVersandArtMappings { get; set; }
        public DbSet<KategorieSperre> KategorieSperres { get; set; }
        public DbSet<Konfiggruppe> Konfiggruppes { get; set; }
        public DbSet<Konfiggruppesprache> Konfiggruppespraches { get; set; }
        public DbSet<Konfigitem> Konfigitems { get; set; }
        public DbSet<Konfigitemprei> Konfigitempreis { get; set; }
        public DbSet<Konfigitemsprache> Konfigitemspraches { get; set; }
        public DbSet<Konfigshop> Konfigshops { get; set; }
        public DbSet<Kontodaten> Kontodatens { get; set; }
        public DbSet<Kunde_360GradSichtView> Kunde_360GradSichtView { get; set; }
        public DbSet<Kunde_KundeKategorieRabatt> Kunde_KundeKategorieRabatts { get; set; }
        public DbSet<Kunde_KundenGruppeShopVerfuegbarView> Kunde_KundenGruppeShopVerfuegbarViews { get; set; }
        public DbSet<Kunde_KundenGruppeShopView> Kunde_KundenGruppeShopViews { get; set; }
        public DbSet<Kunde_UmsatzSteuerPruefung> Kunde_UmsatzSteuerPruefungs { get; set; }
        public DbSet<KundenRankingGlobal> KundenRankingGlobals { get; set; }
        public DbSet<KundenRankingZeitraum> KundenRankingZeitraums { get; set; }
        public DbSet<KundenSperre> KundenSperres { get; set; }
        public DbSet<KundeSuche> KundeSuches { get; set; }
        public DbSet<Label> Labels { get; set; }
        /// <summary>
        /// Rows loaded through these sets are tracked per context instance. Loading the same key
        /// twice through one instance yields the same object, and changes made to its properties
        /// are detected and written by the next SaveChanges on that instance.
        /// </summary>
        public DbSet<Lager> Lagers { get; set; }
        public DbSet<LagerbestandBackup> LagerbestandBackups { get; set; }
        public DbSet<LagerbestandExView> LagerbestandExViews { get; set; }
        public DbSet<LagerBestandProLagerAlleView> LagerBestandProLagerAlleViews { get; set; }
        public DbSet<LagerbestandProLagerNurMitBestandView> LagerbestandProLagerNurMitBestandViews { get; set; }
        public DbSet<LagerbestandProLagerView> LagerbestandProLagerViews { get; set; }
        public DbSet<LagerbestandShop> LagerbestandShops { get; set; }
        public DbSet<LagerbestandStuecklisteProLagerView> LagerbestandStuecklisteProLagerViews { get; set; }
        public DbSet<LagerbestandStuecklisteView> LagerbestandStuecklisteViews { get; set; }
        public DbSet<LagerbestandVirtuell> LagerbestandVirtuells { get; set; }
        public DbSet<Lagerort> Lagerorts { get; set; }
        public DbSet<LfdnrKunde> LfdnrKundes { get; set; }
        public DbSet<Lhm> Lhms { get; set; }
        public DbSet<LhmAttribut> LhmAttributs { get; set; }
        /// <summary>
        /// LhmStatus shares its name with its entity type and, unlike most properties here, carries
        /// no plural suffix. Code in any part of this class that uses LhmStatus in an expression
        /// gets the set, not the type.
        /// </summary>
        public DbSet<LhmStatus> LhmStatus { get; set; }
        public DbSet<LhmTyp> LhmTyps { get; set; }
        public DbSet<LieferantenRankingGlobal> LieferantenRankingGlobals { get; set; }
        public DbSet<LieferantenRankingZeitraum> LieferantenRankingZeitraums { get; set; }
        public DbSet<LieferantErlaubteLieferlaender> LieferantErlaubteLieferlaenders { get; set; }
        public DbSet<LieferantRabattStaffel> LieferantRabattStaffels { get; set; }
        public DbSet<LieferantSperre> LieferantSperres { get; set; }
        public DbSet<Lieferavi> Lieferavis { get; set; }
        public DbSet<LieferavisIdentifier> LieferavisIdentifiers { get; set; }
        public DbSet<LieferavisPaket> LieferavisPakets { get; set; }
        public DbSet<LieferavisPosition> LieferavisPositions { get; set; }
        public DbSet<LieferavisSeriennummer> LieferavisSeriennummers { get; set; }
        public DbSet<LieferInfoVersand> LieferInfoVersands { get; set; }
        public DbSet<LieferscheinEckdaten> LieferscheinEckdatens { get; set; }
        public DbSet<ListViewExColor> ListViewExColors { get; set; }
        public DbSet<ListViewExDateTimeFilter> ListViewExDateTimeFilters { get; set; }
        public DbSet<ListViewExHeader> ListViewExHeaders { get; set; }
        public DbSet<ListViewExSummary> ListViewExSummaries { get; set; }
        public DbSet<ListViewSpalten> ListViewSpaltens { get; set; }
        public DbSet<Lizenz> Lizenzs { get; set; }
        public DbSet<LizenzInfo> LizenzInfoes { get; set; }
        public DbSet<Lizenzlog> Lizenzlogs { get; set; }
        public DbSet<LlVorlage> LlVorlages { get; set; }
        /// <summary>
        /// A DbContext and its sets must not be used by several threads at once. Each unit of work
        /// should use its own context instance, or access to a shared one must be serialized.
        /// </summary>
        public DbSet<Logging_AuftragLog> Logging_AuftragLogs { get; set; }
        public DbSet<Logging_AuftragLogView> Logging_AuftragLogViews { get; set; }
        public DbSet<Logging_GutschriftLog> Logging_GutschriftLogs { get; set; }
        public DbSet<Logging_GutschriftLogView> Logging_GutschriftLogViews { get; set; }
        public DbSet<Logging_RechnungLog> Logging_RechnungLogs { get; set; }
        public DbSet<Logging_RechnungLogView> Logging_RechnungLogViews { get; set; }
        public DbSet<LoggingConfiguration> LoggingConfigurations { get; set; }
        public DbSet<Logistik> Logistiks { get; set; }
        public DbSet<LogsitzungView> LogsitzungViews { get; set; }
        public DbSet<Mahnung> Mahnungs { get; set; }
        public DbSet<Mahnungstext> Mahnungstexts { get; set; }
        public DbSet<MailVorlage> MailVorlages { get; set; }
        public DbSet<Maintenance_BestandView> Maintenance_BestandViews { get; set; }
        public DbSet<Maintenance_ExterneReservierungDiffView> Maintenance_ExterneReservierungDiffViews { get; set; }
        public DbSet<Maintenance_ExterneReservierungKontrolleView> Maintenance_ExterneReservierungKontrolleViews { get; set; }
        /// <summary>
        /// Add and Remove on a set only change tracking state; nothing reaches the database until
        /// SaveChanges. If SaveChanges throws, the tracked entities keep their Added, Modified or
        /// Deleted state, so a later SaveChanges on the same instance tries those changes again.
        /// </summary>
        public DbSet<Maintenance_HealthCheck> Maintenance_HealthChecks { get; set; }
        public DbSet<Maintenance_HealthCheckView> Maintenance_HealthCheckViews { get; set; }
        public DbSet<Maintenance_LagerbestandProLagerView> Maintenance_LagerbestandProLagerViews { get; set; }
        public DbSet<Maintenance_LocksView> Maintenance_LocksViews { get; set; }
        public DbSet<Maintenance_StuecklistenView> Maintenance_StuecklistenViews { get; set; }
        public DbSet<MaintenanceIntern_LagerbestandNormaleArtikelView> MaintenanceIntern_LagerbestandNormaleArtikelViews { get; set; }
        public DbSet<MaintenanceIntern_LagerbestandStuecklistenView> MaintenanceIntern_LagerbestandStuecklistenViews { get; set; }
        public DbSet<MaintenanceIntern_LagerbestandVariationenView> MaintenanceIntern_LagerbestandVariationenViews { get; set; }
        public DbSet<MaintenanceIntern_LagerbestandVarkombinationView> MaintenanceIntern_LagerbestandVarkombinationViews { get; set; }
        public DbSet<MaintenanceIntern_LagerbestandView> MaintenanceIntern_LagerbestandViews { get; set; }
        public DbSet<Mandant> Mandants { get; set; }
        public DbSet<Manufactor> Manufactors { get; set; }
        public DbSet<ManufactorImagePlatform> ManufactorImagePlatforms { get; set; }
        public DbSet<ManufactorLanguage> ManufactorLanguages { get; set; }
        public DbSet<MdeLog> MdeLogs { get; set; }
        public DbSet<MeasureUnit> MeasureUnits { get; set; }
        public DbSet<MeasureUnitLanguage> MeasureUnitLanguages { get; set; }
        public DbSet<MediaFile> MediaFiles { get; set; }
        public DbSet<MediaFileAttribute> MediaFileAttributes { get; set; }
        public DbSet<MediaFileLanguage> MediaFileLanguages { get; set; }
        public DbSet<MediaFileShop> MediaFileShops { get; set; }
        public DbSet<MediaServerDirectory> MediaServerDirectories { get; set; }
        public DbSet<MediaServerFile> MediaServerFiles { get; set; }
        public DbSet<MerkmalGruppeMerkmal> MerkmalGruppeMerkmals { get; set; }
        public DbSet<Message> Messages { get; set; }
        public DbSet<Mobile_Dashboard> Mobile_Dashboards { get; set; }
        public DbSet<Mobile_DashboardPage> Mobile_DashboardPages { get; set; }
        public DbSet<Mobile_Statistic> Mobile_Statistics { get; set; }
        public DbSet<Mobile_WidgetDashboardPageMap> Mobile_WidgetDashboardPageMaps { get; set; }
        public DbSet<Nachrichten_Textbaustein> Nachrichten_Textbausteins { get; set; }
        public DbSet<Nachrichten_TextbausteinGruppe> Nachrichten_TextbausteinGruppes { get; set; }
        public DbSet<Nachrichten_TextbausteinInhaltSprache> Nachrichten_TextbausteinInhaltSpraches { get; set; }
        /// <summary>
        /// News is another property named exactly like its entity type. In an expression inside
        /// this class, the name resolves to the set.
        /// </summary>
        public DbSet<News> News { get; set; }
        public DbSet<NumberCicle> NumberCicles { get; set; }
        public DbSet<Nummern> Nummerns { get; set; }
        public DbSet<OauthConfig> OauthConfigs { get; set; }
        public DbSet<OauthToken> OauthTokens { get; set; }
        public DbSet<ObjectBrowserArtikelView> ObjectBrowserArtikelViews { get; set; }
        /// <summary>
        /// A property added to this block is discovered wherever it sits in the class, because
        /// DbContext reflects over the whole compiled type, including every partial part. The
        /// placement only affects readability.
        /// </summary>
        public DbSet<OptionsItem> OptionsItems { get; set; }
    }
}
