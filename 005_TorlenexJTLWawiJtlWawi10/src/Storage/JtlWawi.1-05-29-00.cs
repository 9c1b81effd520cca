/*
 * Exposes the database to the rest of the program as an Entity Framework 6 context. This part of
 * the partial class declares one DbSet property per entity type from the Entities namespace, and
 * the DbContext base constructor assigns each of them. Callers query rows through these
 * properties, and the base class's SaveChanges writes tracked changes. One static Common.Logging
 * logger, named after the context type, is created once and shared by every instance. Each
 * instance holds its own DbTransaction field, which starts as null. The class also implements
 * IJtlWawiDbContext, and further members may be declared in other parts of the partial class.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System.Data.Common;
    using System.Data.Entity;
    using Common.Logging;

    /// <summary>
    /// DbContext for JTL Wawi DB
    /// </summary>
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        #region Static Fields

        /// <summary>
        /// The logger.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger<JtlWawiDbContext>();

        #endregion

        #region Fields

        /// <summary>
        /// Each context instance gets its own slot for an ADO.NET transaction from
        /// System.Data.Common. As a reference field it stays null until code assigns it, so any
        /// reader has to handle the null case before using it. A DbContext instance is not meant
        /// for concurrent use from several threads, and sharing one context would share this field
        /// as well.
        /// </summary>
        private DbTransaction _currentTransaction;

        #endregion

        #region Public Properties

        /// <summary>
        /// Every property in this region has the same shape: a DbSet&lt;T&gt; with a public getter
        /// and setter. EF6 finds such properties when the context is constructed, sets each one to
        /// the set for T and includes T in the model, so none of them needs an explicit
        /// initializer. Each set is bound to the context instance that assigned it, so entities it
        /// loads are tracked by that instance only. Because the setter is public, other code could
        /// overwrite a set, and assigning null would make later use of that property throw a
        /// NullReferenceException.
        /// </summary>
        public DbSet<JTLWawi.JtlWawi1_0.Entities.Abgleich_NaechsterZulaufLagerartikelView> Abgleich_NaechsterZulaufLagerartikelViews { get; set; }

        /// <summary>
        /// Type names are written as JTLWawi.JtlWawi1_0.Entities.X with no global:: qualifier.
        /// JTLWawi is therefore looked up outward from Torlenex.JTLWawi.JtlWawi1_0.Storage and
        /// binds to Torlenex.JTLWawi, unless a namespace nearer in that chain declares its own
        /// member named JTLWawi.
        /// </summary>
        public DbSet<JTLWawi.JtlWawi1_0.Entities.Abgleich_OffeneBestellpositionenView> Abgleich_OffeneBestellpositionenViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Abgleich_ZulaufLagerartikelView> Abgleich_ZulaufLagerartikelViews { get; set; }

        /// <summary>
        /// Property names are the entity type name plus an English plural ending, applied
        /// mechanically whatever the language of the type name: Address becomes Addresses here, and
        /// AdressExportFelder becomes AdressExportFelders next. C# callers bind to these names, so
        /// renaming a property breaks them even though the entity type stays the same.
        /// </summary>
        public DbSet<JTLWawi.JtlWawi1_0.Entities.Address> Addresses { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.AdressExportFelder> AdressExportFelders { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.AdressExportFelderErweitert> AdressExportFelderErweiterts { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.AdressExportVorlage> AdressExportVorlages { get; set; }

        /// <summary>
        /// Prefixes ending in an underscore, such as Amazon_ from here on, are part of the entity
        /// type name itself rather than a separate namespace. The property keeps the prefix
        /// unchanged and only adds the plural ending.
        /// </summary>
        public DbSet<JTLWawi.JtlWawi1_0.Entities.Amazon_AmazonabgleichLogsitzung> Amazon_AmazonabgleichLogsitzungs { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Amazon_AmazonbestellpositionVcsZuordnung> Amazon_AmazonbestellpositionVcsZuordnungs { get; set; }

        /// <summary>
        /// Types whose names end in View get a DbSet declared exactly like every other, so nothing
        /// in this declaration makes them read-only. Add and Remove compile and run against them
        /// the same way, and what saving such changes does depends on how the type is mapped.
        /// </summary>
        public DbSet<JTLWawi.JtlWawi1_0.Entities.Amazon_FbaBestandView> Amazon_FbaBestandViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Amazon_RetourenpositionView> Amazon_RetourenpositionViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Amazon_RetourenView> Amazon_RetourenViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Amazon_RetourPosGutschriftMapping> Amazon_RetourPosGutschriftMappings { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Amazon_VcsSelfInvoice> Amazon_VcsSelfInvoices { get; set; }

        /// <summary>
        /// The ending follows the type name's spelling: a name ending in y takes ies, so
        /// Amazon_VcsSelfInvoiceHistory becomes Amazon_VcsSelfInvoiceHistories.
        /// </summary>
        public DbSet<JTLWawi.JtlWawi1_0.Entities.Amazon_VcsSelfInvoiceHistory> Amazon_VcsSelfInvoiceHistories { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Amazon_VcsSelfInvoiceLogeintrag> Amazon_VcsSelfInvoiceLogeintrags { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Amazon_VcsSelfInvoicePosMapping> Amazon_VcsSelfInvoicePosMappings { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Amazon_VcsUploadData> Amazon_VcsUploadDatas { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Amazon_VcsUploadDataQueue> Amazon_VcsUploadDataQueues { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.AmazonShippingDruckereinstellungen> AmazonShippingDruckereinstellungens { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.AmazonVersandschnittstellenkonfiguration> AmazonVersandschnittstellenkonfigurations { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.AmeiseStandardArtikelView> AmeiseStandardArtikelViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.AnfangsNr> AnfangsNrs { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Angebotnr> Angebotnrs { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArticleSpecialPrice> ArticleSpecialPrices { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelAbnahme> ArtikelAbnahmes { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelAttributSprachePlattformView> ArtikelAttributSprachePlattformViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Artikeldownload> Artikeldownloads { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelEpid> ArtikelEpids { get; set; }

        /// <summary>
        /// ArtikelHistory and ArtikelHistoryView are distinct entity types, each with its own set.
        /// An object loaded through one is never tracked as an instance of the other.
        /// </summary>
        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelHistory> ArtikelHistories { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelHistoryView> ArtikelHistoryViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Artikelkonfiggruppe> Artikelkonfiggruppes { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelLagerOrt> ArtikelLagerOrts { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelMerkmalWertKombinationView> ArtikelMerkmalWertKombinationViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelRankingGlobal> ArtikelRankingGlobals { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelRankingZeitraum> ArtikelRankingZeitraums { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelSichtbarkeit> ArtikelSichtbarkeits { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelSpeicher> ArtikelSpeichers { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelSperre> ArtikelSperres { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelUpload> ArtikelUploads { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelUploadSprache> ArtikelUploadSpraches { get; set; }

        /// <summary>
        /// ArtikelVerwaltung_ names combine an underscore prefix with a View suffix; both stay in
        /// the property name, and only the plural ending is added.
        /// </summary>
        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView> ArtikelVerwaltung_ArtikellisteViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikelStuecklistenKomponentenView> ArtikelVerwaltung_ArtikelStuecklistenKomponentenViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_EbayVorlagenView> ArtikelVerwaltung_EbayVorlagenViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ArtikelZustandMitStandardZustandView> ArtikelZustandMitStandardZustandViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Attribut> Attributs { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.AttributLanguage> AttributLanguages { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.AttributShop> AttributShops { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.AttributWarengruppe> AttributWarengruppes { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Auftrag_ProzentGeliefertView> Auftrag_ProzentGeliefertViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Auslieferung_BestandView> Auslieferung_BestandViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Auslieferung_BestellPosView> Auslieferung_BestellPosViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Auslieferung_BestellungView> Auslieferung_BestellungViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Auslieferung_LagerartikelView> Auslieferung_LagerartikelViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Auslieferung_LieferscheinPosDetailView> Auslieferung_LieferscheinPosDetailViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Auslieferung_LieferscheinPosView> Auslieferung_LieferscheinPosViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Auslieferung_LieferscheinView> Auslieferung_LieferscheinViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Auslieferung_WarenlagerEingangView> Auslieferung_WarenlagerEingangViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.B2BNetzwerk_MappedProductKeysView> B2BNetzwerk_MappedProductKeysViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.B2BNetzwerk_ProductAttrAndValuesView> B2BNetzwerk_ProductAttrAndValuesViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.B2BNetzwerk_ProductView> B2BNetzwerk_ProductViews { get; set; }

        /// <summary>
        /// Here the property name equals the type name with no plural ending. The same holds for
        /// BrokenCls, BundeslandCls, CashTuningSales, DateitypCls, DropShippingPos and EanCls
        /// below, so the name-plus-ending pattern cannot be relied on to derive a property name
        /// from a type name.
        /// </summary>
        public DbSet<JTLWawi.JtlWawi1_0.Entities.B2BProduct> B2BProduct { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Backup> Backups { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Bemerkungen> Bemerkungens { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Benutzer> Benutzers { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.BenutzerAktiv> BenutzerAktivs { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.BenutzerFirma> BenutzerFirmas { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.BenutzerLog> BenutzerLogs { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Benutzerrechte> Benutzerrechtes { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.BenutzerSuchfilter> BenutzerSuchfilters { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Bestellnr> Bestellnrs { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.BestellungAlt> BestellungAlts { get; set; }


        public DbSet<JTLWawi.JtlWawi1_0.Entities.BestellungColor> BestellungColors { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.BestellungEckdatenView> BestellungEckdatenViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.BestellungGebuehr> BestellungGebuehrs { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.BestellungPicklisteLock> BestellungPicklisteLocks { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.BestellungSperre> BestellungSperres { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.BlockingReason> BlockingReasons { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.BrokenCls> BrokenCls { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.BuchungsArt> BuchungsArts { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.BundeslandCls> BundeslandCls { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CashTuningAccount> CashTuningAccounts { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CashTuningOutgoingsQueue> CashTuningOutgoingsQueues { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CashTuningSales> CashTuningSales { get; set; }

        /// <summary>
        /// The declarations follow the type names in near-alphabetical order. EF attaches no
        /// meaning to that order, so a new set can go at its alphabetical place without changing
        /// behavior.
        /// </summary>
        public DbSet<JTLWawi.JtlWawi1_0.Entities.Category> Categories { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CategoryAttribut> CategoryAttributs { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CategoryAttributLanguage> CategoryAttributLanguages { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CategoryDiscount> CategoryDiscounts { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CategoryLanguage> CategoryLanguages { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CategoryMapping> CategoryMappings { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CategoryPlattformImage> CategoryPlattformImages { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CategoryProduct> CategoryProducts { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CategoryShop> CategoryShops { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CategoryVisibility> CategoryVisibilities { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Characteristic> Characteristics { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CharacteristicLanguage> CharacteristicLanguages { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CharacteristicValue> CharacteristicValues { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CharacteristicValueLanguage> CharacteristicValueLanguages { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ChararisticGroup> ChararisticGroups { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ChararisticImage> ChararisticImages { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ChararisticValueImage> ChararisticValueImages { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CommodityGroup> CommodityGroups { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ConnectorKategorieTemp> ConnectorKategorieTemps { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.ConnectorStuecklisteTemp> ConnectorStuecklisteTemps { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Contact> Contacts { get; set; }

        /// <summary>
        /// CountryRateOfTax shows the es ending used after a final x, giving CountryRateOfTaxes.
        /// </summary>
        public DbSet<JTLWawi.JtlWawi1_0.Entities.CountryRateOfTax> CountryRateOfTaxes { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CreditNote> CreditNotes { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CreditNotePosition> CreditNotePositions { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CryptoSlot> CryptoSlots { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CryptoVault> CryptoVaults { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CsvSetting> CsvSettings { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Currency> Currencies { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Customer> Customers { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerCategory> CustomerCategories { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerGroupAttribute> CustomerGroupAttributes { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerGroupLanguage> CustomerGroupLanguages { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerHistory> CustomerHistories { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerLabel> CustomerLabels { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerNotice> CustomerNotices { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerOwnField> CustomerOwnFields { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerPrintText> CustomerPrintTexts { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerPrintTextLanguage> CustomerPrintTextLanguages { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerQuery> CustomerQueries { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerQueryColumn> CustomerQueryColumns { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerQueryOverview> CustomerQueryOverviews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerQueryOverviewColumn> CustomerQueryOverviewColumns { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerQueryOverviewRecht> CustomerQueryOverviewRechts { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerQueryRecht> CustomerQueryRechts { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.CustomerQueryUser> CustomerQueryUsers { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.DateitypCls> DateitypCls { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.DatevConfig> DatevConfigs { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.DatevLog> DatevLogs { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.DeliveryAddress> DeliveryAddresses { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.DeliverySlip> DeliverySlips { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.DeliverySlipPosition> DeliverySlipPositions { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.DeliveryState> DeliveryStates { get; set; }

        /// <summary>
        /// The DEPRECATED_ prefix belongs to the entity type names. These sets are declared,
        /// initialized and usable exactly like the rest, so the prefix by itself changes nothing
        /// about their behavior.
        /// </summary>
        public DbSet<JTLWawi.JtlWawi1_0.Entities.DEPRECATED_KundenAttributeView> DEPRECATED_KundenAttributeViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.DEPRECATED_KundeView> DEPRECATED_KundeViews { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Download> Downloads { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.DownloadShop> DownloadShops { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Downloadsprache> Downloadspraches { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.DropShippingPos> DropShippingPos { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.DruckEinstellung> DruckEinstellungs { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.DruckQueue> DruckQueues { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Druckvorlage> Druckvorlages { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Dtau> Dtaus { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Dunning> Dunnings { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.DunningLevel> DunningLevels { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.EanCls> EanCls { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.EazyShippingVerpackQueue> EazyShippingVerpackQueues { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Ebay_EbayAbgleichLogeintrag> Ebay_EbayAbgleichLogeintrags { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.Ebay_EbayAbgleichLogsitzung> Ebay_EbayAbgleichLogsitzungs { get; set; }

        /// <summary>
        /// Ef-prefixed types are ordinary entries too, and their properties pluralize the whole
        /// name. For example, EfCompany becomes EfCompanies and EfCountry becomes EfCountries,
        /// while EfCompanyUStIdNr simply takes an s.
        /// </summary>
        public DbSet<JTLWawi.JtlWawi1_0.Entities.EfCompany> EfCompanies { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.EfCompanyUStIdNr> EfCompanyUStIdNrs { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.EfCountry> EfCountries { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.EfCustomerGroup> EfCustomerGroups { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.EfLanguage> EfLanguages { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.EfPlatform> EfPlatforms { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.EfShop> EfShops { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.EfShopLanguage> EfShopLanguages { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.EigenschaftSichtbarkeit> EigenschaftSichtbarkeits { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.EigenschaftWertAbhaengigkeit> EigenschaftWertAbhaengigkeits { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.EigenschaftWertAufprei> EigenschaftWertAufpreis { get; set; }

        public DbSet<JTLWawi.JtlWawi1_0.Entities.EigenschaftWertPict> EigenschaftWertPicts { get; set; }

        /// <summary>
        /// Last set in this region. Adding an entity means declaring one more property of this
        /// shape, with a setter, anywhere in the class, including another part of the partial
        /// class. The base constructor then assigns it and EF includes the type in the model.
        /// </summary>
        public DbSet<JTLWawi.JtlWawi1_0.Entities.EigenschaftWertSichtbarkeit> EigenschaftWertSichtbarkeits { get; set; }

        #endregion
    }
}
