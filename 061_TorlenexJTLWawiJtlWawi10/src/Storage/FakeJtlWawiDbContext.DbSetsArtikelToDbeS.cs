/*
 * Declares, as one part of the partial FakeJtlWawiDbContext, a public read-write Entity Framework
 * 6 DbSet<T> auto-property for each entity or view type from the Entities namespace whose name
 * falls alphabetically between Artikel_GutscheinView and DbeS_ArtikelBildView. Nothing here
 * creates or fills a set. Each property holds whichever DbSet<T> instance was last assigned to it,
 * so the code that assigns a set and every later reader of that property share one object and see
 * the same contents. The parts of the partial class compile into one type that implements
 * IJtlWawiDbContext. A property here implicitly implements any interface member with the same name
 * and type, so renaming one or changing its element type breaks that match.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    /// <summary>
    /// Fake database context containing DbSets for all entity classes
    /// </summary>
    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext
    {
        //
        // Tables
        //
        
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikel_GutscheinView> Artikel_GutscheinViews { get; set; }
        /// <summary>
        /// Every property follows one pattern: its type is DbSet&lt;Entities.X&gt;, its name is X
        /// with a plural ending, it has a public getter and setter, and it has no initializer. The
        /// public setter lets test or setup code assign its own set. EF6 gives DbSet&lt;TEntity&gt;
        /// a protected constructor, so an in-memory subclass can be created and stored here.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelAbnahme> ArtikelAbnahmes { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelAttributSprachePlattformView> ArtikelAttributSprachePlattformViews { get; set; } 
        /// <summary>
        /// Declarations are ordered by entity name ignoring case. Artikeldownload, with its
        /// lowercase d, therefore sits between ArtikelAttributSprachePlattformView and ArtikelEpid
        /// rather than after all the capitalised names. A new entity belongs between the neighbours
        /// it sorts between.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikeldownload> Artikeldownloads { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelEpid> ArtikelEpids { get; set; } 
        /// <summary>
        /// Types ending in View get the same read-write property as table types. Nothing in this
        /// class tells them apart or stops items being added to or removed from their sets.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelHistorieView> ArtikelHistorieViews { get; set; }
        /// <summary>
        /// ArtikelHistory takes the plural Histories, while the neighbouring ArtikelHistoryView
        /// just adds s. Callers must use the declared names, because a name built by a single
        /// pluralising rule would not compile.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelHistory> ArtikelHistories { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelHistoryView> ArtikelHistoryViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Artikelkonfiggruppe> Artikelkonfiggruppes { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelLagerOrt> ArtikelLagerOrts { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelMerkmalWertKombinationView> ArtikelMerkmalWertKombinationViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelRankingGlobal> ArtikelRankingGlobals { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelRankingZeitraum> ArtikelRankingZeitraums { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelSichtbarkeit> ArtikelSichtbarkeits { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelSpeicher> ArtikelSpeichers { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelSperre> ArtikelSperres { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelUpload> ArtikelUploads { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelUploadSprache> ArtikelUploadSpraches { get; set; } 
        /// <summary>
        /// Under the case-insensitive order, ArtikellisteMitLagerbestaendenView precedes
        /// ArtikellisteView because m comes before v. ArtikelStuecklistenKomponentenView follows
        /// both because, after Artikel, l comes before s.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteMitLagerbestaendenView> ArtikelVerwaltung_ArtikellisteMitLagerbestaendenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView> ArtikelVerwaltung_ArtikellisteViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikelStuecklistenKomponentenView> ArtikelVerwaltung_ArtikelStuecklistenKomponentenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_EbayVorlagenView> ArtikelVerwaltung_EbayVorlagenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelZustandMitStandardZustandView> ArtikelZustandMitStandardZustandViews { get; set; }
        /// <summary>
        /// The Attribut entries begin here, after every Artikel entry, because t follows r in the
        /// second letter.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Attribut> Attributs { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.AttributLanguage> AttributLanguages { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.AttributShop> AttributShops { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.AttributWarengruppe> AttributWarengruppes { get; set; } 
        /// <summary>
        /// Prefixed names such as Auftrag_ and Auslieferung_ keep their underscore in the property
        /// name and only gain the plural ending. For example, Auslieferung_BestandView becomes
        /// Auslieferung_BestandViews.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auftrag_ProzentGeliefertView> Auftrag_ProzentGeliefertViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_BestandView> Auslieferung_BestandViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_BestellPosView> Auslieferung_BestellPosViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_BestellungView> Auslieferung_BestellungViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_LagerartikelView> Auslieferung_LagerartikelViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_LieferscheinPosDetailView> Auslieferung_LieferscheinPosDetailViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_LieferscheinPosView> Auslieferung_LieferscheinPosViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_LieferscheinView> Auslieferung_LieferscheinViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_WarenlagerEingangView> Auslieferung_WarenlagerEingangViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.B2BNetzwerk_MappedProductKeysView> B2BNetzwerk_MappedProductKeysViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.B2BNetzwerk_ProductAttrAndValuesView> B2BNetzwerk_ProductAttrAndValuesViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.B2BNetzwerk_ProductView> B2BNetzwerk_ProductViews { get; set; }
        /// <summary>
        /// Unlike its neighbours, B2BProduct keeps its entity name without a plural ending. Any
        /// code that derives property names from type names has to treat it as an exception.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.B2BProduct> B2BProduct { get; set; } 
        /// <summary>
        /// Backup sorts after all the B2B entries because the digit 2 sorts before any letter.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Backup> Backups { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bedarfsgrundlage> Bedarfsgrundlages { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BedarfsgrundlagePosition> BedarfsgrundlagePositions { get; set; } 
        /// <summary>
        /// Bemerkungen already ends in n, and the property still appends s, giving Bemerkungens.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bemerkungen> Bemerkungens { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Benutzer> Benutzers { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerAktiv> BenutzerAktivs { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerFeature> BenutzerFeatures { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerFirma> BenutzerFirmas { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerLog> BenutzerLogs { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerLogin> BenutzerLogins { get; set; } 
        /// <summary>
        /// Benutzerrechte, with its lowercase r, sorts between BenutzerLogin and
        /// BenutzerSearchFilter because case is ignored.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Benutzerrechte> Benutzerrechtes { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerSearchFilter> BenutzerSearchFilters { get; set; } 
        /// <summary>
        /// BenutzerSearchFilter and BenutzerSuchfilter are distinct entity types with separate
        /// properties. Each property holds its own set, so items added through one are not visible
        /// through the other.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BenutzerSuchfilter> BenutzerSuchfilters { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Beschaffung_BestellvorschlagVorlage> Beschaffung_BestellvorschlagVorlages { get; set; } 
        /// <summary>
        /// This entity takes an es ending, giving Zielbereiches, instead of the plain s used for
        /// most entries.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Beschaffung_BestellvorschlagVorlageStandardZielbereich> Beschaffung_BestellvorschlagVorlageStandardZielbereiches { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Beschaffung_ItemStockDemand> Beschaffung_ItemStockDemands { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Beschaffung_ItemStockDemandStatusTransition> Beschaffung_ItemStockDemandStatusTransitions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Beschaffung_UmlagerungVersandartenMapping> Beschaffung_UmlagerungVersandartenMappings { get; set; } 
        /// <summary>
        /// The Bestand_ group follows Beschaffung_ because c precedes t at the fourth letter.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_AufEinkaufslisteView> Bestand_AufEinkaufslisteViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandBestandsartikelProLagerView> Bestand_BestandBestandsartikelProLagerViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandBestandsartikelView> Bestand_BestandBestandsartikelViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandEinfacheVariationView> Bestand_BestandEinfacheVariationViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandLieferantenView> Bestand_BestandLieferantenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandsartikelView> Bestand_BestandsartikelViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandStuecklisteView> Bestand_BestandStuecklisteViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandVarkombivaterView> Bestand_BestandVarkombivaterViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_BestandVirtuellView> Bestand_BestandVirtuellViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_NaechsterZulaufView> Bestand_NaechsterZulaufViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_WarenlagerView> Bestand_WarenlagerViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Bestand_ZulaufView> Bestand_ZulaufViews { get; set; }
        /// <summary>
        /// The Bestellung entries follow the Bestand_ group because e follows a at the fifth
        /// letter. BestellvorschlagEinstellungsSpeicher comes after them because v follows u.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungAttributeKeyView> BestellungAttributeKeyViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungEckdatenView> BestellungEckdatenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungPicklisteLock> BestellungPicklisteLocks { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungSperre> BestellungSperres { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellvorschlagEinstellungsSpeicher> BestellvorschlagEinstellungsSpeichers { get; set; } 
        /// <summary>
        /// BI_ entries sort after Bestellvorschlag because i follows e. They sort before
        /// BlockingReason because i precedes l.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BI_AbgleichConfig> BI_AbgleichConfigs { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BI_AbgleichOption> BI_AbgleichOptions { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BI_AbgleichSync> BI_AbgleichSyncs { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BI_AbgleichToken> BI_AbgleichTokens { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BI_KostenTyp> BI_KostenTyps { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BI_Logeintrag> BI_Logeintrags { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BI_Logsitzung> BI_Logsitzungs { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BI_Statistic> BI_Statistics { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BlockingReason> BlockingReasons { get; set; } 
        /// <summary>
        /// Blockly_Directory becomes Blockly_Directories, while Blockly_Script just adds s.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Blockly_Directory> Blockly_Directories { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Blockly_Script> Blockly_Scripts { get; set; } 
        /// <summary>
        /// BrokenCls, like BundeslandCls and DateitypCls below, uses the entity's simple name
        /// unchanged as the property name. Each of these properties is typed with the fully
        /// qualified entity name, so the two names appear side by side in the declaration.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BrokenCls> BrokenCls { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BuchungsArt> BuchungsArts { get; set; } 
        /// <summary>
        /// This is the second entry whose property name equals its entity type name, with no plural
        /// ending.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.BundeslandCls> BundeslandCls { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CashTuningAccount> CashTuningAccounts { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CashTuningOutgoingsQueue> CashTuningOutgoingsQueues { get; set; } 
        /// <summary>
        /// CashTuningSales already ends in s, and the property reuses the entity name exactly.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CashTuningSales> CashTuningSales { get; set; } 
        /// <summary>
        /// Category becomes Categories. CategoryVisibility and CustomerCategory below follow the
        /// same y to ies change.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Category> Categories { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryAttribut> CategoryAttributs { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryAttributLanguage> CategoryAttributLanguages { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryDiscount> CategoryDiscounts { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryLanguage> CategoryLanguages { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryMapping> CategoryMappings { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryPlattformImage> CategoryPlattformImages { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryProduct> CategoryProducts { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryShop> CategoryShops { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryVisibility> CategoryVisibilities { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Characteristic> Characteristics { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CharacteristicLanguage> CharacteristicLanguages { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CharacteristicValue> CharacteristicValues { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CharacteristicValueLanguage> CharacteristicValueLanguages { get; set; } 
        /// <summary>
        /// The ChararisticGroup, ChararisticImage and ChararisticValueImage entries must be
        /// referenced as spelled. They sort after the Characteristic entries because c precedes r
        /// at the sixth letter.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ChararisticGroup> ChararisticGroups { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ChararisticImage> ChararisticImages { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ChararisticValueImage> ChararisticValueImages { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CommodityGroup> CommodityGroups { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ConnectorKategorieTemp> ConnectorKategorieTemps { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.ConnectorStuecklisteTemp> ConnectorStuecklisteTemps { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Contact> Contacts { get; set; } 
        /// <summary>
        /// Contact_Address becomes Contact_Addresses with an es ending.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Contact_Address> Contact_Addresses { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Contact_Contact> Contact_Contacts { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Contact_ProductComplianceContact> Contact_ProductComplianceContacts { get; set; } 
        /// <summary>
        /// CountryRateOfTax becomes CountryRateOfTaxes with an es ending.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CountryRateOfTax> CountryRateOfTaxes { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CountryState> CountryStates { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CreditNote> CreditNotes { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CreditNotePosition> CreditNotePositions { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CryptoSlot> CryptoSlots { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CryptoVault> CryptoVaults { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CsvSetting> CsvSettings { get; set; } 
        /// <summary>
        /// Currency becomes Currencies.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Currency> Currencies { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Customer> Customers { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerCategory> CustomerCategories { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerGroupAttribute> CustomerGroupAttributes { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerGroupLanguage> CustomerGroupLanguages { get; set; } 
        /// <summary>
        /// CustomerHistory becomes CustomerHistories, matching the ArtikelHistories pattern.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerHistory> CustomerHistories { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerLabel> CustomerLabels { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerNotice> CustomerNotices { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerOwnField> CustomerOwnFields { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerPrintText> CustomerPrintTexts { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerPrintTextLanguage> CustomerPrintTextLanguages { get; set; } 
        /// <summary>
        /// CustomerQuery becomes CustomerQueries. The related CustomerQueryColumn,
        /// CustomerQueryOverview and CustomerQueryRecht entries simply add s.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQuery> CustomerQueries { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryColumn> CustomerQueryColumns { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryOverview> CustomerQueryOverviews { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryOverviewColumn> CustomerQueryOverviewColumns { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryOverviewRecht> CustomerQueryOverviewRechts { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryRecht> CustomerQueryRechts { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryUser> CustomerQueryUsers { get; set; } 
        /// <summary>
        /// CustomWorkflows_ entries come after every Customer entry because, ignoring case, w
        /// follows e at the seventh letter.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomWorkflows_AllowedDatatype> CustomWorkflows_AllowedDatatypes { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomWorkflows_CustomActionCheckView> CustomWorkflows_CustomActionCheckViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomWorkflows_CustomActionView> CustomWorkflows_CustomActionViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomWorkflows_WorkflowObject> CustomWorkflows_WorkflowObjects { get; set; } 
        /// <summary>
        /// Even the longest view names keep every character and only gain an s, so the property
        /// name is always the full entity name followed by its plural ending.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Dashboard_AllgemeinDoppelteIdentnummernMitZustandsartikelView> Dashboard_AllgemeinDoppelteIdentnummernMitZustandsartikelViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Dashboard_AllgemeinDoppelteIdentnummernOhneZustandsartikelView> Dashboard_AllgemeinDoppelteIdentnummernOhneZustandsartikelViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Dashboard_VerkaufOffeneAuftraegeView> Dashboard_VerkaufOffeneAuftraegeViews { get; set; }
        /// <summary>
        /// DateitypCls is the third property named exactly after its entity type, with no plural
        /// ending.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DateitypCls> DateitypCls { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DatevConfig> DatevConfigs { get; set; } 
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DatevLog> DatevLogs { get; set; } 
        /// <summary>
        /// DB_ExtendedPropertiesView precedes DbErrorlog and the DbeS_ entries because, once case
        /// is ignored, the underscore sorts below the letter e. DbErrorlog then precedes DbeS_
        /// because r comes before s.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DB_ExtendedPropertiesView> DB_ExtendedPropertiesViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbErrorlog> DbErrorlogs { get; set; } 
        /// <summary>
        /// The DbeS_ entries start here and close this part.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AdresseView> DbeS_AdresseViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelAbnahmeView> DbeS_ArtikelAbnahmeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelAttributEigeneFelderView> DbeS_ArtikelAttributEigeneFelderViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelAttributEinsprachigView> DbeS_ArtikelAttributEinsprachigViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelAttributMehrsprachigView> DbeS_ArtikelAttributMehrsprachigViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelBeschreibungView> DbeS_ArtikelBeschreibungViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelBildPlattformView> DbeS_ArtikelBildPlattformViews { get; set; }
        /// <summary>
        /// This is the last declaration in this part. Entities that sort after DbeS_ArtikelBildView
        /// get no property here.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelBildView> DbeS_ArtikelBildViews { get; set; }
    }
}
