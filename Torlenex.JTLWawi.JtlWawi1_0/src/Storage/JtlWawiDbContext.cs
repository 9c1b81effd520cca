/*
 * Declares an Entity Framework 6 context whose public DbSet properties are the entry points for
 * querying, adding and removing each mapped entity type. When an instance is constructed,
 * DbContext finds every DbSet property with a public setter and assigns it a set bound to that
 * instance, so callers read these properties instead of creating sets themselves. Queries written
 * against any set are translated to SQL and run when enumerated. Changes tracked through all the
 * sets are written together by the context's SaveChanges. The class is partial and also implements
 * IJtlWawiDbContext.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System.Data.Common;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Static, so one logger is shared by every instance of the context. Because it is
        /// readonly, only a field initializer or the static constructor of this class can assign
        /// it.
        /// </summary>
        private static readonly global::Common.Logging.ILog logger;
        /// <summary>
        /// Per-instance transaction handle, so each context object carries its own and it starts
        /// out null. A DbContext is not meant for use from several threads at once, and nothing
        /// here guards this field either, so one instance should serve one unit of work at a time.
        /// </summary>
        private DbTransaction _currentTransaction;

        /// <summary>
        /// Each property of this shape puts its entity type into the model that EF builds by
        /// convention. If the property is dropped, the type leaves the model unless a navigation
        /// property or explicit configuration still reaches it, and queries against that type then
        /// fail.
        /// </summary>
        public DbSet<Abgleich_NaechsterZulaufLagerartikelView> Abgleich_NaechsterZulaufLagerartikelViews { get; set; }
        public DbSet<Abgleich_OffeneBestellpositionenView> Abgleich_OffeneBestellpositionenViews { get; set; }
        public DbSet<Abgleich_ZulaufLagerartikelView> Abgleich_ZulaufLagerartikelViews { get; set; }
        /// <summary>
        /// Find on a set such as this one returns an already-tracked entity with the given key
        /// without a database round trip, and queries the database only when none is tracked. LINQ
        /// queries over the set, by contrast, always run against the database.
        /// </summary>
        public DbSet<Address> Addresses { get; set; }
        public DbSet<AdressExportFelder> AdressExportFelders { get; set; }
        public DbSet<AdressExportFelderErweitert> AdressExportFelderErweiterts { get; set; }
        public DbSet<AdressExportVorlage> AdressExportVorlages { get; set; }
        /// <summary>
        /// Under EF6's default conventions the table name comes from the entity type, not from this
        /// property's name. Renaming the property therefore leaves the mapping alone but breaks
        /// every caller that uses the old name.
        /// </summary>
        public DbSet<Amazon_AbgleichBestandHistory> Amazon_AbgleichBestandHistories { get; set; }
        public DbSet<Amazon_AbgleichBestandLoggingView> Amazon_AbgleichBestandLoggingViews { get; set; }
        public DbSet<Amazon_AbgleichBestandView> Amazon_AbgleichBestandViews { get; set; }
        /// <summary>
        /// Add and Remove on a set only change the tracked state of the entity. Nothing reaches the
        /// database until SaveChanges runs, and a failed save leaves those pending changes in the
        /// context.
        /// </summary>
        public DbSet<Amazon_AbgleichEventQueue> Amazon_AbgleichEventQueues { get; set; }
        public DbSet<Amazon_AmazonabgleichLogsitzung> Amazon_AmazonabgleichLogsitzungs { get; set; }
        public DbSet<Amazon_AmazonAngebotFehler> Amazon_AmazonAngebotFehlers { get; set; }
        public DbSet<Amazon_AmazonbestellpositionVcsZuordnung> Amazon_AmazonbestellpositionVcsZuordnungs { get; set; }
        public DbSet<Amazon_BestelldatumLand> Amazon_BestelldatumLands { get; set; }
        public DbSet<Amazon_FbaBestandView> Amazon_FbaBestandViews { get; set; }
        /// <summary>
        /// Entities added through different sets in the same context are saved in one SaveChanges
        /// call. For example, adding one row here and one row via Amazon_IduUploadViews, then
        /// saving once, sends both inserts together.
        /// </summary>
        public DbSet<Amazon_IduUploadQueue> Amazon_IduUploadQueues { get; set; }
        public DbSet<Amazon_IduUploadView> Amazon_IduUploadViews { get; set; }
        public DbSet<Amazon_RetourenpositionView> Amazon_RetourenpositionViews { get; set; }
        public DbSet<Amazon_RetourenView> Amazon_RetourenViews { get; set; }
        public DbSet<Amazon_RetourPosGutschriftMapping> Amazon_RetourPosGutschriftMappings { get; set; }
        public DbSet<Amazon_SettlementPosKostentypen> Amazon_SettlementPosKostentypens { get; set; }
        public DbSet<Amazon_SfpVersand> Amazon_SfpVersands { get; set; }
        public DbSet<Amazon_UmlagerungVersandView> Amazon_UmlagerungVersandViews { get; set; }
        public DbSet<Amazon_Vc> Amazon_Vcs { get; set; }
        public DbSet<Amazon_VcsBestelldatumLandView> Amazon_VcsBestelldatumLandViews { get; set; }
        public DbSet<Amazon_VcsHistory> Amazon_VcsHistories { get; set; }
        public DbSet<Amazon_VcsLite> Amazon_VcsLites { get; set; }
        public DbSet<Amazon_VcsLiteGutschriftErneuterUploadView> Amazon_VcsLiteGutschriftErneuterUploadViews { get; set; }
        public DbSet<Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegView> Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegViews { get; set; }
        public DbSet<Amazon_VcsLiteGutschriftOffenerBelegView> Amazon_VcsLiteGutschriftOffenerBelegViews { get; set; }
        public DbSet<Amazon_VcsLiteGutschriftView> Amazon_VcsLiteGutschriftViews { get; set; }
        public DbSet<Amazon_VcsLiteHistory> Amazon_VcsLiteHistories { get; set; }
        public DbSet<Amazon_VcsLiteRechnungErneuterUploadView> Amazon_VcsLiteRechnungErneuterUploadViews { get; set; }
        public DbSet<Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegView> Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegViews { get; set; }
        public DbSet<Amazon_VcsLiteRechnungOffenerBelegView> Amazon_VcsLiteRechnungOffenerBelegViews { get; set; }
        public DbSet<Amazon_VcsLiteRechnungView> Amazon_VcsLiteRechnungViews { get; set; }
        public DbSet<Amazon_VcsLiteUploadQueue> Amazon_VcsLiteUploadQueues { get; set; }
        public DbSet<Amazon_VcsLiteUploadView> Amazon_VcsLiteUploadViews { get; set; }
        public DbSet<Amazon_VcsRechnungsherkunft> Amazon_VcsRechnungsherkunfts { get; set; }
        public DbSet<Amazon_VcsRechnungskorrekturherkunft> Amazon_VcsRechnungskorrekturherkunfts { get; set; }
        public DbSet<Amazon_VcsSelfInvoice> Amazon_VcsSelfInvoices { get; set; }
        public DbSet<Amazon_VcsSelfInvoiceHistory> Amazon_VcsSelfInvoiceHistories { get; set; }
        public DbSet<Amazon_VcsSelfInvoiceLogeintrag> Amazon_VcsSelfInvoiceLogeintrags { get; set; }
        public DbSet<Amazon_VcsSelfInvoicePosMapping> Amazon_VcsSelfInvoicePosMappings { get; set; }
        /// <summary>
        /// Property names in this list are formed by appending a plural ending to the type name,
        /// for example Amazon_VcsUploadData becoming Amazon_VcsUploadDatas. They are identifiers
        /// only, so their spelling has no effect on the database mapping.
        /// </summary>
        public DbSet<Amazon_VcsUploadData> Amazon_VcsUploadDatas { get; set; }
        public DbSet<Amazon_VcsUploadDataQueue> Amazon_VcsUploadDataQueues { get; set; }
        public DbSet<Amazon_WarenlagerMarktplatzMappingView> Amazon_WarenlagerMarktplatzMappingViews { get; set; }
        public DbSet<AmazonShippingDruckereinstellungen> AmazonShippingDruckereinstellungens { get; set; }
        public DbSet<AmazonVersandschnittstellenkonfiguration> AmazonVersandschnittstellenkonfigurations { get; set; }
        public DbSet<AmeiseStandardArtikelView> AmeiseStandardArtikelViews { get; set; }
        /// <summary>
        /// The getter returns the set that DbContext assigned at construction, so it is not null on
        /// a normally built context. Assigning another set through the public setter replaces the
        /// one EF bound to this instance.
        /// </summary>
        public DbSet<AnfangsNr> AnfangsNrs { get; set; }
        public DbSet<Angebotnr> Angebotnrs { get; set; }
        public DbSet<ArticleSpecialPrice> ArticleSpecialPrices { get; set; }
        public DbSet<Artikel_ArtikelAsin> Artikel_ArtikelAsins { get; set; }
        public DbSet<Artikel_ArtikelDimension> Artikel_ArtikelDimensions { get; set; }
        public DbSet<Artikel_Artikelkosten> Artikel_Artikelkostens { get; set; }
        public DbSet<Artikel_ArtikelMehrzweckGutschein> Artikel_ArtikelMehrzweckGutscheins { get; set; }
        public DbSet<Artikel_ArtikelMindestLagerbestandProLager> Artikel_ArtikelMindestLagerbestandProLagers { get; set; }
        public DbSet<Artikel_ArtikelStateNotification> Artikel_ArtikelStateNotifications { get; set; }
        public DbSet<Artikel_ArtikelTeilmengen> Artikel_ArtikelTeilmengens { get; set; }
        public DbSet<Artikel_ArtikelType> Artikel_ArtikelTypes { get; set; }
        public DbSet<Artikel_GutscheinView> Artikel_GutscheinViews { get; set; }
        public DbSet<ArtikelAbnahme> ArtikelAbnahmes { get; set; }
        public DbSet<ArtikelAttributSprachePlattformView> ArtikelAttributSprachePlattformViews { get; set; }
        public DbSet<Artikeldownload> Artikeldownloads { get; set; }
        public DbSet<ArtikelEpid> ArtikelEpids { get; set; }
        /// <summary>
        /// Entities returned by queries on this set are tracked by default, and each tracked entity
        /// adds change-detection cost to SaveChanges. AsNoTracking on a query skips that, but
        /// entities loaded that way are not saved when changed.
        /// </summary>
        public DbSet<ArtikelHistory> ArtikelHistories { get; set; }
        public DbSet<ArtikelHistoryView> ArtikelHistoryViews { get; set; }
        public DbSet<Artikelkonfiggruppe> Artikelkonfiggruppes { get; set; }
        public DbSet<ArtikelLagerOrt> ArtikelLagerOrts { get; set; }
        public DbSet<ArtikelMerkmalWertKombinationView> ArtikelMerkmalWertKombinationViews { get; set; }
        public DbSet<ArtikelRankingGlobal> ArtikelRankingGlobals { get; set; }
        public DbSet<ArtikelRankingZeitraum> ArtikelRankingZeitraums { get; set; }
        public DbSet<ArtikelSichtbarkeit> ArtikelSichtbarkeits { get; set; }
        public DbSet<ArtikelSpeicher> ArtikelSpeichers { get; set; }
        public DbSet<ArtikelSperre> ArtikelSperres { get; set; }
        public DbSet<ArtikelUpload> ArtikelUploads { get; set; }
        public DbSet<ArtikelUploadSprache> ArtikelUploadSpraches { get; set; }
        public DbSet<ArtikelVerwaltung_ArtikellisteMitLagerbestaendenView> ArtikelVerwaltung_ArtikellisteMitLagerbestaendenViews { get; set; }
        public DbSet<ArtikelVerwaltung_ArtikellisteView> ArtikelVerwaltung_ArtikellisteViews { get; set; }
        public DbSet<ArtikelVerwaltung_ArtikelStuecklistenKomponentenView> ArtikelVerwaltung_ArtikelStuecklistenKomponentenViews { get; set; }
        public DbSet<ArtikelVerwaltung_EbayVorlagenView> ArtikelVerwaltung_EbayVorlagenViews { get; set; }
        public DbSet<ArtikelZustandMitStandardZustandView> ArtikelZustandMitStandardZustandViews { get; set; }
        /// <summary>
        /// Related entities are not loaded with a query on this set unless requested with Include,
        /// or loaded lazily if the entity types allow it. Leaving related entities unloaded can
        /// issue one extra query per entity when they are accessed.
        /// </summary>
        public DbSet<Attribut> Attributs { get; set; }
        public DbSet<AttributLanguage> AttributLanguages { get; set; }
        public DbSet<AttributShop> AttributShops { get; set; }
        public DbSet<AttributWarengruppe> AttributWarengruppes { get; set; }
        public DbSet<Auftrag_ProzentGeliefertView> Auftrag_ProzentGeliefertViews { get; set; }
        public DbSet<Auslieferung_BestandView> Auslieferung_BestandViews { get; set; }
        public DbSet<Auslieferung_BestellPosView> Auslieferung_BestellPosViews { get; set; }
        public DbSet<Auslieferung_BestellungView> Auslieferung_BestellungViews { get; set; }
        public DbSet<Auslieferung_LagerartikelView> Auslieferung_LagerartikelViews { get; set; }
        public DbSet<Auslieferung_LieferscheinPosDetailView> Auslieferung_LieferscheinPosDetailViews { get; set; }
        public DbSet<Auslieferung_LieferscheinPosView> Auslieferung_LieferscheinPosViews { get; set; }
        public DbSet<Auslieferung_LieferscheinView> Auslieferung_LieferscheinViews { get; set; }
        public DbSet<Auslieferung_WarenlagerEingangView> Auslieferung_WarenlagerEingangViews { get; set; }
        public DbSet<B2BNetzwerk_MappedProductKeysView> B2BNetzwerk_MappedProductKeysViews { get; set; }
        public DbSet<B2BNetzwerk_ProductAttrAndValuesView> B2BNetzwerk_ProductAttrAndValuesViews { get; set; }
        public DbSet<B2BNetzwerk_ProductView> B2BNetzwerk_ProductViews { get; set; }
        /// <summary>
        /// Inside this class the simple name B2BProduct in an expression binds to this property,
        /// not to the entity type. The property's type is DbSet&lt;B2BProduct&gt; rather than
        /// B2BProduct itself, so C#'s rule for a member named like its own type does not apply
        /// here.
        /// </summary>
        public DbSet<B2BProduct> B2BProduct { get; set; }
        public DbSet<Backup> Backups { get; set; }
        public DbSet<Bedarfsgrundlage> Bedarfsgrundlages { get; set; }
        public DbSet<BedarfsgrundlagePosition> BedarfsgrundlagePositions { get; set; }
        public DbSet<Bemerkungen> Bemerkungens { get; set; }
        /// <summary>
        /// The Local property of a set lists only entities this context instance currently tracks,
        /// including added ones not yet saved. It never reflects rows that have not been loaded.
        /// </summary>
        public DbSet<Benutzer> Benutzers { get; set; }
        public DbSet<BenutzerAktiv> BenutzerAktivs { get; set; }
        public DbSet<BenutzerFeature> BenutzerFeatures { get; set; }
        public DbSet<BenutzerFirma> BenutzerFirmas { get; set; }
        public DbSet<BenutzerLog> BenutzerLogs { get; set; }
        public DbSet<BenutzerLogin> BenutzerLogins { get; set; }
        public DbSet<Benutzerrechte> Benutzerrechtes { get; set; }
        public DbSet<BenutzerSearchFilter> BenutzerSearchFilters { get; set; }
        public DbSet<BenutzerSuchfilter> BenutzerSuchfilters { get; set; }
        /// <summary>
        /// Each DbSet is tied to the context that created it. Entities from one context instance
        /// cannot be attached through a set of another while the first still tracks them.
        /// </summary>
        public DbSet<Beschaffung_BestellvorschlagVorlage> Beschaffung_BestellvorschlagVorlages { get; set; }
        public DbSet<Beschaffung_BestellvorschlagVorlageStandardZielbereich> Beschaffung_BestellvorschlagVorlageStandardZielbereiches { get; set; }
        public DbSet<Beschaffung_ItemStockDemand> Beschaffung_ItemStockDemands { get; set; }
        public DbSet<Beschaffung_ItemStockDemandStatusTransition> Beschaffung_ItemStockDemandStatusTransitions { get; set; }
        public DbSet<Beschaffung_UmlagerungVersandartenMapping> Beschaffung_UmlagerungVersandartenMappings { get; set; }
        public DbSet<Bestand_AufEinkaufslisteView> Bestand_AufEinkaufslisteViews { get; set; }
        public DbSet<Bestand_BestandBestandsartikelProLagerView> Bestand_BestandBestandsartikelProLagerViews { get; set; }
        public DbSet<Bestand_BestandBestandsartikelView> Bestand_BestandBestandsartikelViews { get; set; }
        public DbSet<Bestand_BestandEinfacheVariationView> Bestand_BestandEinfacheVariationViews { get; set; }
        public DbSet<Bestand_BestandLieferantenView> Bestand_BestandLieferantenViews { get; set; }
        public DbSet<Bestand_BestandsartikelView> Bestand_BestandsartikelViews { get; set; }
        public DbSet<Bestand_BestandStuecklisteView> Bestand_BestandStuecklisteViews { get; set; }
        public DbSet<Bestand_BestandVarkombivaterView> Bestand_BestandVarkombivaterViews { get; set; }
        public DbSet<Bestand_BestandVirtuellView> Bestand_BestandVirtuellViews { get; set; }
        public DbSet<Bestand_NaechsterZulaufView> Bestand_NaechsterZulaufViews { get; set; }
        public DbSet<Bestand_WarenlagerView> Bestand_WarenlagerViews { get; set; }
        public DbSet<Bestand_ZulaufView> Bestand_ZulaufViews { get; set; }
        /// <summary>
        /// As with every set here, enumerating a query twice runs it twice against the database.
        /// Materialise results with ToList when they are read more than once.
        /// </summary>
        public DbSet<BestellungAttributeKeyView> BestellungAttributeKeyViews { get; set; }
        public DbSet<BestellungEckdatenView> BestellungEckdatenViews { get; set; }
        public DbSet<BestellungPicklisteLock> BestellungPicklisteLocks { get; set; }
        public DbSet<BestellungSperre> BestellungSperres { get; set; }
        public DbSet<BestellvorschlagEinstellungsSpeicher> BestellvorschlagEinstellungsSpeichers { get; set; }
        /// <summary>
        /// Sets are typically accessed through the IJtlWawiDbContext interface, so the property
        /// type and name must keep matching whatever that interface declares.
        /// </summary>
        public DbSet<BI_AbgleichConfig> BI_AbgleichConfigs { get; set; }
        public DbSet<BI_AbgleichOption> BI_AbgleichOptions { get; set; }
        public DbSet<BI_AbgleichSync> BI_AbgleichSyncs { get; set; }
        public DbSet<BI_AbgleichToken> BI_AbgleichTokens { get; set; }
        public DbSet<BI_KostenTyp> BI_KostenTyps { get; set; }
        public DbSet<BI_Logeintrag> BI_Logeintrags { get; set; }
        public DbSet<BI_Logsitzung> BI_Logsitzungs { get; set; }
        public DbSet<BlockingReason> BlockingReasons { get; set; }
        public DbSet<Blockly_Directory> Blockly_Directories { get; set; }
        public DbSet<Blockly_Script> Blockly_Scripts { get; set; }
        /// <summary>
        /// BrokenCls, BundeslandCls and CashTuningSales also share their exact names with their
        /// entity types. The same name-binding rule described for B2BProduct applies to each of
        /// them inside this class.
        /// </summary>
        public DbSet<BrokenCls> BrokenCls { get; set; }
        public DbSet<BuchungsArt> BuchungsArts { get; set; }
        public DbSet<BundeslandCls> BundeslandCls { get; set; }
        /// <summary>
        /// Queries on separate sets can be combined in one LINQ expression, for example a join
        /// between this set and CashTuningOutgoingsQueues, and EF turns that into a single SQL
        /// statement as long as both sets come from the same context.
        /// </summary>
        public DbSet<CashTuningAccount> CashTuningAccounts { get; set; }
        public DbSet<CashTuningOutgoingsQueue> CashTuningOutgoingsQueues { get; set; }
        public DbSet<CashTuningSales> CashTuningSales { get; set; }
        /// <summary>
        /// A new entity type can be exposed by adding a property of this same shape, with a public
        /// getter and setter. That lets DbContext's discovery at construction fill it and include
        /// the type in the model.
        /// </summary>
        public DbSet<Category> Categories { get; set; }
    }
}
