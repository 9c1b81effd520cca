using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data;
using System.Threading.Tasks;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    /// <summary>
    /// Main database access context.
    /// </summary>
    public interface IJtlWawiDbContext : IDisposable
    {
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Abgleich_NaechsterZulaufLagerartikelView> Abgleich_NaechsterZulaufLagerartikelViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Abgleich_OffeneBestellpositionenView> Abgleich_OffeneBestellpositionenViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Abgleich_ZulaufLagerartikelView> Abgleich_ZulaufLagerartikelViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Address> Addresses { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<AdressExportFelder> AdressExportFelders { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<AdressExportFelderErweitert> AdressExportFelderErweiterts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<AdressExportVorlage> AdressExportVorlages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Amazon_AmazonabgleichLogsitzung> Amazon_AmazonabgleichLogsitzungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Amazon_AmazonbestellpositionVcsZuordnung> Amazon_AmazonbestellpositionVcsZuordnungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Amazon_FbaBestandView> Amazon_FbaBestandViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Amazon_RetourenpositionView> Amazon_RetourenpositionViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Amazon_RetourenView> Amazon_RetourenViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Amazon_RetourPosGutschriftMapping> Amazon_RetourPosGutschriftMappings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Amazon_VcsSelfInvoice> Amazon_VcsSelfInvoices { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Amazon_VcsSelfInvoiceHistory> Amazon_VcsSelfInvoiceHistories { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Amazon_VcsSelfInvoiceLogeintrag> Amazon_VcsSelfInvoiceLogeintrags { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Amazon_VcsSelfInvoicePosMapping> Amazon_VcsSelfInvoicePosMappings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Amazon_VcsUploadData> Amazon_VcsUploadDatas { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Amazon_VcsUploadDataQueue> Amazon_VcsUploadDataQueues { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<AmazonShippingDruckereinstellungen> AmazonShippingDruckereinstellungens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<AmazonVersandschnittstellenkonfiguration> AmazonVersandschnittstellenkonfigurations { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<AmeiseStandardArtikelView> AmeiseStandardArtikelViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<AnfangsNr> AnfangsNrs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Angebotnr> Angebotnrs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArticleSpecialPrice> ArticleSpecialPrices { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelAbnahme> ArtikelAbnahmes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelAttributSprachePlattformView> ArtikelAttributSprachePlattformViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Artikeldownload> Artikeldownloads { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelEpid> ArtikelEpids { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelHistory> ArtikelHistories { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelHistoryView> ArtikelHistoryViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Artikelkonfiggruppe> Artikelkonfiggruppes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelLagerOrt> ArtikelLagerOrts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelMerkmalWertKombinationView> ArtikelMerkmalWertKombinationViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelRankingGlobal> ArtikelRankingGlobals { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelRankingZeitraum> ArtikelRankingZeitraums { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelSichtbarkeit> ArtikelSichtbarkeits { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelSpeicher> ArtikelSpeichers { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelSperre> ArtikelSperres { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelUpload> ArtikelUploads { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelUploadSprache> ArtikelUploadSpraches { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelVerwaltung_ArtikellisteView> ArtikelVerwaltung_ArtikellisteViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelVerwaltung_ArtikelStuecklistenKomponentenView> ArtikelVerwaltung_ArtikelStuecklistenKomponentenViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelVerwaltung_EbayVorlagenView> ArtikelVerwaltung_EbayVorlagenViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ArtikelZustandMitStandardZustandView> ArtikelZustandMitStandardZustandViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Attribut> Attributs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<AttributLanguage> AttributLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<AttributShop> AttributShops { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<AttributWarengruppe> AttributWarengruppes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Auftrag_ProzentGeliefertView> Auftrag_ProzentGeliefertViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Auslieferung_BestandView> Auslieferung_BestandViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Auslieferung_BestellPosView> Auslieferung_BestellPosViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Auslieferung_BestellungView> Auslieferung_BestellungViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Auslieferung_LagerartikelView> Auslieferung_LagerartikelViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Auslieferung_LieferscheinPosDetailView> Auslieferung_LieferscheinPosDetailViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Auslieferung_LieferscheinPosView> Auslieferung_LieferscheinPosViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Auslieferung_LieferscheinView> Auslieferung_LieferscheinViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Auslieferung_WarenlagerEingangView> Auslieferung_WarenlagerEingangViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<B2BNetzwerk_MappedProductKeysView> B2BNetzwerk_MappedProductKeysViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<B2BNetzwerk_ProductAttrAndValuesView> B2BNetzwerk_ProductAttrAndValuesViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<B2BNetzwerk_ProductView> B2BNetzwerk_ProductViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<B2BProduct> B2BProduct { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Backup> Backups { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Bemerkungen> Bemerkungens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Benutzer> Benutzers { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<BenutzerAktiv> BenutzerAktivs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<BenutzerFirma> BenutzerFirmas { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<BenutzerLog> BenutzerLogs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Benutzerrechte> Benutzerrechtes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<BenutzerSuchfilter> BenutzerSuchfilters { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<BestellungEckdatenView> BestellungEckdatenViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<BestellungPicklisteLock> BestellungPicklisteLocks { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<BestellungSperre> BestellungSperres { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<BlockingReason> BlockingReasons { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<BrokenCls> BrokenCls { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<BuchungsArt> BuchungsArts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<BundeslandCls> BundeslandCls { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CashTuningAccount> CashTuningAccounts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CashTuningOutgoingsQueue> CashTuningOutgoingsQueues { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CashTuningSales> CashTuningSales { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Category> Categories { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CategoryAttribut> CategoryAttributs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CategoryAttributLanguage> CategoryAttributLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CategoryDiscount> CategoryDiscounts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CategoryLanguage> CategoryLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CategoryMapping> CategoryMappings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CategoryPlattformImage> CategoryPlattformImages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CategoryProduct> CategoryProducts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CategoryShop> CategoryShops { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CategoryVisibility> CategoryVisibilities { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Characteristic> Characteristics { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CharacteristicLanguage> CharacteristicLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CharacteristicValue> CharacteristicValues { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CharacteristicValueLanguage> CharacteristicValueLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ChararisticGroup> ChararisticGroups { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ChararisticImage> ChararisticImages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ChararisticValueImage> ChararisticValueImages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CommodityGroup> CommodityGroups { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ConnectorKategorieTemp> ConnectorKategorieTemps { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ConnectorStuecklisteTemp> ConnectorStuecklisteTemps { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Contact> Contacts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CountryRateOfTax> CountryRateOfTaxes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CreditNote> CreditNotes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CreditNotePosition> CreditNotePositions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CryptoSlot> CryptoSlots { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CryptoVault> CryptoVaults { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CsvSetting> CsvSettings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Currency> Currencies { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Customer> Customers { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerCategory> CustomerCategories { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerGroupAttribute> CustomerGroupAttributes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerGroupLanguage> CustomerGroupLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerHistory> CustomerHistories { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerLabel> CustomerLabels { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerNotice> CustomerNotices { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerOwnField> CustomerOwnFields { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerPrintText> CustomerPrintTexts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerPrintTextLanguage> CustomerPrintTextLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerQuery> CustomerQueries { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerQueryColumn> CustomerQueryColumns { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerQueryOverview> CustomerQueryOverviews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerQueryOverviewColumn> CustomerQueryOverviewColumns { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerQueryOverviewRecht> CustomerQueryOverviewRechts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerQueryRecht> CustomerQueryRechts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<CustomerQueryUser> CustomerQueryUsers { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<DateitypCls> DateitypCls { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<DatevConfig> DatevConfigs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<DatevLog> DatevLogs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<DeliveryAddress> DeliveryAddresses { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<DeliverySlip> DeliverySlips { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<DeliverySlipPosition> DeliverySlipPositions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<DeliveryState> DeliveryStates { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<DEPRECATED_KundenAttributeView> DEPRECATED_KundenAttributeViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<DEPRECATED_KundeView> DEPRECATED_KundeViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Download> Downloads { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<DownloadShop> DownloadShops { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Downloadsprache> Downloadspraches { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<DropShippingPos> DropShippingPos { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<DruckEinstellung> DruckEinstellungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<DruckQueue> DruckQueues { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Druckvorlage> Druckvorlages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Dtau> Dtaus { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Dunning> Dunnings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<DunningLevel> DunningLevels { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EanCls> EanCls { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EazyShippingVerpackQueue> EazyShippingVerpackQueues { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ebay_EbayAbgleichLogeintrag> Ebay_EbayAbgleichLogeintrags { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ebay_EbayAbgleichLogsitzung> Ebay_EbayAbgleichLogsitzungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EfCompany> EfCompanies { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EfCompanyUStIdNr> EfCompanyUStIdNrs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EfCountry> EfCountries { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EfCustomerGroup> EfCustomerGroups { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EfLanguage> EfLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EfPlatform> EfPlatforms { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EfShop> EfShops { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EfShopLanguage> EfShopLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EigenschaftSichtbarkeit> EigenschaftSichtbarkeits { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EigenschaftWertAbhaengigkeit> EigenschaftWertAbhaengigkeits { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EigenschaftWertAufprei> EigenschaftWertAufpreis { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EigenschaftWertPict> EigenschaftWertPicts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EigenschaftWertSichtbarkeit> EigenschaftWertSichtbarkeits { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EinstellungenView> EinstellungenViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Eklieferantpreise> Eklieferantpreises { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<EMailEinstellung> EMailEinstellungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Erloeskonten> Erloeskontens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Errorlog> Errorlogs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Etikett> Etiketts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Feature> Features { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FeatureCombi> FeatureCombis { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FeatureLanguage> FeatureLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FeatureValue> FeatureValues { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FeatureValueLanguage> FeatureValueLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Fehler> Fehlers { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FieldType> FieldTypes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Entities.File> Files { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Formular> Formulars { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FormularAttachmentData> FormularAttachmentDatas { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FormularFaxSettings> FormularFaxSettings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FormularMailSettings> FormularMailSettings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FormularMailTemplateAttachment> FormularMailTemplateAttachments { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FormularPrintSettings> FormularPrintSettings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FormularTemplate> FormularTemplates { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FormularTemplateData> FormularTemplateDatas { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentAuftrag> FulfillmentAuftrags { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentAuftragPos> FulfillmentAuftragPos { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_Abrechnung> FulfillmentNetwork_Abrechnungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_AbrechnungEinzelnachwei> FulfillmentNetwork_AbrechnungEinzelnachweis { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_AbrechnungLagerplatz> FulfillmentNetwork_AbrechnungLagerplatzs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_AbrechnungLagerplatzPreview> FulfillmentNetwork_AbrechnungLagerplatzPreviews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_AbrechnungPos> FulfillmentNetwork_AbrechnungPos { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_AbrechnungView> FulfillmentNetwork_AbrechnungViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_AmazonSfpOrderdataView> FulfillmentNetwork_AmazonSfpOrderdataViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_AmazonSfpShippingdataView> FulfillmentNetwork_AmazonSfpShippingdataViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_AuftragPosView> FulfillmentNetwork_AuftragPosViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_AuftragView> FulfillmentNetwork_AuftragViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_CategoryRef> FulfillmentNetwork_CategoryRefs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_DeliveryQueue> FulfillmentNetwork_DeliveryQueues { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_FulfillerEinstellungen> FulfillmentNetwork_FulfillerEinstellungens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_FulfillerLieferscheinPosView> FulfillmentNetwork_FulfillerLieferscheinPosViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_FulfillerLieferscheinRef> FulfillmentNetwork_FulfillerLieferscheinRefs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoView> FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_FulfillerOutboundInfoView> FulfillmentNetwork_FulfillerOutboundInfoViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_FulfillerPackagesView> FulfillmentNetwork_FulfillerPackagesViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_FulfillerPendingLieferscheineView> FulfillmentNetwork_FulfillerPendingLieferscheineViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_FulfillerProductPictureView> FulfillmentNetwork_FulfillerProductPictureViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_FulfillmentKundeView> FulfillmentNetwork_FulfillmentKundeViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_FulfillmentLog> FulfillmentNetwork_FulfillmentLogs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_InboundRef> FulfillmentNetwork_InboundRefs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_LieferantWarenlager> FulfillmentNetwork_LieferantWarenlagers { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_Login> FulfillmentNetwork_Logins { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_MerchantFailureInboundView> FulfillmentNetwork_MerchantFailureInboundViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_MerchantInboundItemView> FulfillmentNetwork_MerchantInboundItemViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_MerchantInboundShippingNotificationRef> FulfillmentNetwork_MerchantInboundShippingNotificationRefs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_MerchantInboundView> FulfillmentNetwork_MerchantInboundViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_MerchantPendingInboundShippingNotificationView> FulfillmentNetwork_MerchantPendingInboundShippingNotificationViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_MerchantPendingInboundView> FulfillmentNetwork_MerchantPendingInboundViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_MerchantPendingStockChangesView> FulfillmentNetwork_MerchantPendingStockChangesViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_MerchantProductPictureView> FulfillmentNetwork_MerchantProductPictureViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_MerchantStockChange> FulfillmentNetwork_MerchantStockChanges { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_MerchantStockChangeRef> FulfillmentNetwork_MerchantStockChangeRefs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_MerchantVersandRef> FulfillmentNetwork_MerchantVersandRefs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_OutboundItemRef> FulfillmentNetwork_OutboundItemRefs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_OutboundRef> FulfillmentNetwork_OutboundRefs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_PendingStocksView> FulfillmentNetwork_PendingStocksViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_ProductBundlesView> FulfillmentNetwork_ProductBundlesViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_ProductPictureRef> FulfillmentNetwork_ProductPictureRefs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_ProductRef> FulfillmentNetwork_ProductRefs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_ProductView> FulfillmentNetwork_ProductViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_Queue> FulfillmentNetwork_Queues { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_RetoureEtikettView> FulfillmentNetwork_RetoureEtikettViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_ScopeType> FulfillmentNetwork_ScopeTypes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_Setting> FulfillmentNetwork_Settings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_ShippingMethodMapping> FulfillmentNetwork_ShippingMethodMappings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_StockRef> FulfillmentNetwork_StockRefs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_UserType> FulfillmentNetwork_UserTypes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_Vorgang> FulfillmentNetwork_Vorgangs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_VorgangFulfillmentLog> FulfillmentNetwork_VorgangFulfillmentLogs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_VorgangQueue> FulfillmentNetwork_VorgangQueues { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_VorgangType> FulfillmentNetwork_VorgangTypes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_VorgangView> FulfillmentNetwork_VorgangViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_WarehouseMerchantView> FulfillmentNetwork_WarehouseMerchantViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentNetwork_WarehouseView> FulfillmentNetwork_WarehouseViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<FulfillmentWorker> FulfillmentWorkers { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Gebinde> Gebindes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Gebuehrtyp> Gebuehrtyps { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<GlobaleTexteView> GlobaleTexteViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<GlobalsQueue> GlobalsQueues { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Gutschein> Gutscheins { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Gutschrifteigenschaft> Gutschrifteigenschafts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<HintergrundDienst> HintergrundDiensts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<IncomingInvoice> IncomingInvoices { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<IncomingInvoiceAdditionalCosts> IncomingInvoiceAdditionalCosts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<IncomingInvoicePosition> IncomingInvoicePositions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<IncomingInvoicePositionAdditionalCosts> IncomingInvoicePositionAdditionalCosts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Inetadress> Inetadresses { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<InetAdresseShop> InetAdresseShops { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Inetbestellpos> Inetbestellpos { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Inetbestellposeigenschaft> Inetbestellposeigenschafts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Inetbestellung> Inetbestellungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<InetBestellungAttribute> InetBestellungAttributes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Inetkunde> Inetkundes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<InetKundenAttribute> InetKundenAttributes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<InetKundeShop> InetKundeShops { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<InetShopZahlung> InetShopZahlungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Inetzahlungsinfo> Inetzahlungsinfoes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<InkassoUser> InkassoUsers { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<InteropQueue> InteropQueues { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Inventur> Inventurs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<InventurView> InventurViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Invoice> Invoices { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<InvoiceAddress> InvoiceAddresses { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<InvoiceLabel> InvoiceLabels { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<IssuerColor> IssuerColors { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<JtlConfiguration> JtlConfigurations { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<KategorieSperre> KategorieSperres { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Konfiggruppe> Konfiggruppes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Konfiggruppesprache> Konfiggruppespraches { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Konfigitem> Konfigitems { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Konfigitemprei> Konfigitempreis { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Konfigitemsprache> Konfigitemspraches { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Konfigshop> Konfigshops { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Kontodaten> Kontodatens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Kunde_360GradSichtView> Kunde_360GradSichtView { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Kunde_KundenGruppeShopVerfuegbarView> Kunde_KundenGruppeShopVerfuegbarViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Kunde_KundenGruppeShopView> Kunde_KundenGruppeShopViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Kunde_UmsatzSteuerPruefung> Kunde_UmsatzSteuerPruefungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<KundenRankingGlobal> KundenRankingGlobals { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<KundenRankingZeitraum> KundenRankingZeitraums { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<KundenSperre> KundenSperres { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<KundeSuche> KundeSuches { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Label> Labels { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Lager> Lagers { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LagerbestandBackup> LagerbestandBackups { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LagerbestandExView> LagerbestandExViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LagerBestandProLagerAlleView> LagerBestandProLagerAlleViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LagerbestandProLagerView> LagerbestandProLagerViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LagerbestandStuecklisteProLagerView> LagerbestandStuecklisteProLagerViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LagerbestandStuecklisteView> LagerbestandStuecklisteViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Lagerort> Lagerorts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LfdnrKunde> LfdnrKundes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Lhm> Lhms { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LhmAttribut> LhmAttributs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LhmStatus> LhmStatus { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LhmTyp> LhmTyps { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LieferantenRankingGlobal> LieferantenRankingGlobals { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LieferantenRankingZeitraum> LieferantenRankingZeitraums { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LieferantErlaubteLieferlaender> LieferantErlaubteLieferlaenders { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LieferantRabattStaffel> LieferantRabattStaffels { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LieferantSperre> LieferantSperres { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LieferInfoVersand> LieferInfoVersands { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ListViewExColor> ListViewExColors { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ListViewExDateTimeFilter> ListViewExDateTimeFilters { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ListViewExHeader> ListViewExHeaders { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ListViewExSummary> ListViewExSummaries { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ListViewSpalten> ListViewSpaltens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Lizenz> Lizenzs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LizenzInfo> LizenzInfoes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Lizenzlog> Lizenzlogs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LlVorlage> LlVorlages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Logistik> Logistiks { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<LogsitzungView> LogsitzungViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Mahnung> Mahnungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Mahnungstext> Mahnungstexts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MailVorlage> MailVorlages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Maintenance_BestandView> Maintenance_BestandViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Maintenance_LagerbestandProLagerView> Maintenance_LagerbestandProLagerViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Maintenance_StuecklistenView> Maintenance_StuecklistenViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MaintenanceIntern_LagerbestandNormaleArtikelView> MaintenanceIntern_LagerbestandNormaleArtikelViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MaintenanceIntern_LagerbestandStuecklistenView> MaintenanceIntern_LagerbestandStuecklistenViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MaintenanceIntern_LagerbestandVariationenView> MaintenanceIntern_LagerbestandVariationenViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MaintenanceIntern_LagerbestandVarkombinationView> MaintenanceIntern_LagerbestandVarkombinationViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MaintenanceIntern_LagerbestandView> MaintenanceIntern_LagerbestandViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Mandant> Mandants { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Manufactor> Manufactors { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ManufactorImagePlatform> ManufactorImagePlatforms { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ManufactorLanguage> ManufactorLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MdeLog> MdeLogs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MeasureUnit> MeasureUnits { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MeasureUnitLanguage> MeasureUnitLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MediaFile> MediaFiles { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MediaFileAttribute> MediaFileAttributes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MediaFileLanguage> MediaFileLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MediaFileShop> MediaFileShops { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MediaServerDirectory> MediaServerDirectories { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MediaServerFile> MediaServerFiles { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<MerkmalGruppeMerkmal> MerkmalGruppeMerkmals { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Message> Messages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<News> News { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<NumberCicle> NumberCicles { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Nummern> Nummerns { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<OauthConfig> OauthConfigs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<OauthToken> OauthTokens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ObjectBrowserArtikelView> ObjectBrowserArtikelViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<OptionsItem> OptionsItems { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Order> Orders { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<OrderAttribute> OrderAttributes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<OrderInformation> OrderInformations { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<OrderPosition> OrderPositions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<OrderReleaseInformation> OrderReleaseInformations { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Payment> Payments { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PaymentMethod> PaymentMethods { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PaymentMethodLanguage> PaymentMethodLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PickList> PickLists { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PicklisteVorlageArtikelZustand> PicklisteVorlageArtikelZustands { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PicklisteVorlageBoxen> PicklisteVorlageBoxens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PicklisteVorlageEigeneFelder> PicklisteVorlageEigeneFelders { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PickListPosition> PickListPositions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PickListPositionState> PickListPositionStates { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PickListState> PickListStates { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PicklistTemplate> PicklistTemplates { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PicVersand> PicVersands { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pk> Pks { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PlzCls> PlzCls { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_AuftragMapping> Pos_AuftragMappings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_AuftragPositionMapping> Pos_AuftragPositionMappings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_CategoryView> Pos_CategoryViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_ConfigurationGroupView> Pos_ConfigurationGroupViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_ConfigurationItemView> Pos_ConfigurationItemViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_CustomerGroupView> Pos_CustomerGroupViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_CustomerView> Pos_CustomerViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_DeletedEntityView> Pos_DeletedEntityViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_DeliveryMethodView> Pos_DeliveryMethodViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_OrderBillingAddressView> Pos_OrderBillingAddressViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_OrderItemView> Pos_OrderItemViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_OrderLotNumberBestBeforeDateView> Pos_OrderLotNumberBestBeforeDateViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_OrderPaymentView> Pos_OrderPaymentViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_OrderSerialNumberView> Pos_OrderSerialNumberViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_OrderShippingAddressView> Pos_OrderShippingAddressViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_OrderView> Pos_OrderViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_ProductAttributeView> Pos_ProductAttributeViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_ProductCompositeView> Pos_ProductCompositeViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_ProductOptionView> Pos_ProductOptionViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_ProductPosAttributeView> Pos_ProductPosAttributeViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_ProductVariantView> Pos_ProductVariantViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_ProductView> Pos_ProductViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Pos_ServerConfig> Pos_ServerConfigs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PreisExportVorlage> PreisExportVorlages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PreisImportVorlage> PreisImportVorlages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Preiskalkulation> Preiskalkulations { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PreiskalkulationLogbuch> PreiskalkulationLogbuches { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PreiskalkulationLogbuchDetail> PreiskalkulationLogbuchDetails { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PreiskalkulationSetting> PreiskalkulationSettings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Preisliste_IndividuellePreiseView> Preisliste_IndividuellePreiseViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Preisliste_PreislisteNettoView> Preisliste_PreislisteNettoViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Price> Prices { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<PriceDetail> PriceDetails { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Printform> Printforms { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Product> Products { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ProductAttribut> ProductAttributs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ProductAttributLanguage> ProductAttributLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ProductCharacteristic> ProductCharacteristics { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ProductDescription> ProductDescriptions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ProductImagePlattformSeo> ProductImagePlattformSeos { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ProductPlattformImage> ProductPlattformImages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ProductShop> ProductShops { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ProductShoppingItem> ProductShoppingItems { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ProductState> ProductStates { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Queue> Queues { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<RateOfTax> RateOfTaxes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<RateOfTaxKey> RateOfTaxKeys { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Rearrangement> Rearrangements { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<RechnungBackup> RechnungBackups { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Rechnungnr> Rechnungnrs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Recht> Rechts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<RechtBenutzerGruppe> RechtBenutzerGruppes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<RechtBenutzerGruppenZuordnung> RechtBenutzerGruppenZuordnungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Rechte> Rechtes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Report> Reports { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Report_Vorlage> Report_Vorlages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Report_Vorlagenset> Report_Vorlagensets { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Report_VorlagensetEinstellung> Report_VorlagensetEinstellungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ReportsDataSet> ReportsDataSets { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Repricer_Abverkauf> Repricer_Abverkaufs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Repricer_AmazonBuyBoxStrategy> Repricer_AmazonBuyBoxStrategies { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Repricer_AmazonCompetitor> Repricer_AmazonCompetitors { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Repricer_AmazonCompetitorAsinStrategy> Repricer_AmazonCompetitorAsinStrategies { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Repricer_AmazonTask> Repricer_AmazonTasks { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Repricer_Margensteigerung> Repricer_Margensteigerungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Repricer_Marktplatz> Repricer_Marktplatzs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Repricer_Vorlage> Repricer_Vorlages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<RepricerProcess> RepricerProcesses { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Returns> Returns { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ReturnsLabel> ReturnsLabels { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ReturnsPickupAddress> ReturnsPickupAddresses { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ReturnsPosition> ReturnsPositions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ReturnsProductChange> ReturnsProductChanges { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ReturnsReason> ReturnsReasons { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ReturnsReasonCategory> ReturnsReasonCategories { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ReturnsReasonLanguage> ReturnsReasonLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ReturnsReasonTradingGroup> ReturnsReasonTradingGroups { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ReturnsStatus> ReturnsStatus { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ReturnsStatusAuthorization> ReturnsStatusAuthorizations { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ReturnsStatusHistory> ReturnsStatusHistories { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ReturnsStatusLanguage> ReturnsStatusLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ReturnsStatusWorkflow> ReturnsStatusWorkflows { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<RightsView> RightsViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<RightUserGroup> RightUserGroups { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<RightView> RightViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<RM_RetoureBestellungView> RM_RetoureBestellungViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<RM_RetourePositionenExportDataView> RM_RetourePositionenExportDataViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Session> Sessions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ShipmentClass> ShipmentClasses { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ShipmentMethod> ShipmentMethods { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ShipmentMethodLanguage> ShipmentMethodLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ShipmentPackage> ShipmentPackages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ShipmentPos> ShipmentPos { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ShipperAccount> ShipperAccounts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Shipping_Dhlekp> Shipping_Dhlekps { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Shipping_Message> Shipping_Messages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Shipping_Package> Shipping_Packages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Shipping_ShippingDocument> Shipping_ShippingDocuments { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Shipping_ShippingMessage> Shipping_ShippingMessages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Shipping_ShippingPrinterConfiguration> Shipping_ShippingPrinterConfigurations { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Shipping_ShippingServiceProvider> Shipping_ShippingServiceProviders { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Shipping_State> Shipping_States { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Shipping_SubscriptionInformation> Shipping_SubscriptionInformations { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Shipping_TrackAndTraceConfiguration> Shipping_TrackAndTraceConfigurations { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Shipping_TrackAndTraceConfigurationsView> Shipping_TrackAndTraceConfigurationsViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Shipping_TrackingLog> Shipping_TrackingLogs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ShopConnectorFunktion> ShopConnectorFunktions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ShopConnectorSynchronisierung> ShopConnectorSynchronisierungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ShopCurrency> ShopCurrencies { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ShopCustomerGroup> ShopCustomerGroups { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ShopKonfiguration> ShopKonfigurations { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ShopMappingKundengruppe> ShopMappingKundengruppes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ShopSubshop> ShopSubshops { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SpecialPrice> SpecialPrices { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Sprachen> Sprachens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SqlError> SqlErrors { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SqlErrorMessage> SqlErrorMessages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Stampit> Stampits { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StandardArtikelView> StandardArtikelViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StandardKategorieView> StandardKategorieViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StandardMerkmalView> StandardMerkmalViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<State> States { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StateCategory> StateCategories { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StateLanguage> StateLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StateTradingGroup> StateTradingGroups { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Statistik_AuftragsfarbenView> Statistik_AuftragsfarbenViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StatistikAuswertungstyp> StatistikAuswertungstyps { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StatistikBenutzerordner> StatistikBenutzerordners { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StatistikSteuerelement> StatistikSteuerelements { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StatistikVorlage> StatistikVorlages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StatistikVorlageChartEinstellung> StatistikVorlageChartEinstellungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StatistikvorlagenOrdnerzuordnung> StatistikvorlagenOrdnerzuordnungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Statistikvorlagenserialisierung> Statistikvorlagenserialisierungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StatistikVorlageOrdner> StatistikVorlageOrdners { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Steuercache> Steuercaches { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SteuercacheView> SteuercacheViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SteuerSammelkonten> SteuerSammelkontens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StoragePlace> StoragePlaces { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StoragePlaceArticle> StoragePlaceArticles { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Stueckliste> Stuecklistes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StuecklisteGutschriftPosView> StuecklisteGutschriftPosViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<StuecklisteInBestellungView> StuecklisteInBestellungViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SubStatistikZustand> SubStatistikZustands { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Supplier> Suppliers { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SupplierOrder> SupplierOrders { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SupplierOrderDeliveryAddress> SupplierOrderDeliveryAddresses { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SupplierOrderInvoiceAddress> SupplierOrderInvoiceAddresses { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SupplierOrderLock> SupplierOrderLocks { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SupplierOrderPosition> SupplierOrderPositions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SupplierOrderReminder> SupplierOrderReminders { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SupplierOrderReminderPosition> SupplierOrderReminderPositions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SupplierOrderSupplier> SupplierOrderSuppliers { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SupplierProduct> SupplierProducts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<SupplierProductPrice> SupplierProductPrices { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Sync_AuthCode> Sync_AuthCodes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Sync_DbeSLogeintrag> Sync_DbeSLogeintrags { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Sync_EntityPlatform> Sync_EntityPlatforms { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Sync_EntityTracking> Sync_EntityTrackings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Sync_PosLogeintrag> Sync_PosLogeintrags { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Sync_SyncLogsitzung> Sync_SyncLogsitzungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Sync_SyncType> Sync_SyncTypes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Synch> Synches { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<TaxClass> TaxClasses { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<TaxKey> TaxKeys { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<TaxZone> TaxZones { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<TaxZoneCountry> TaxZoneCountries { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Tenant> Tenants { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<TextCls> TextCls { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<TextFiltersSplitStreetException> TextFiltersSplitStreetExceptions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<TextFiltersSplitStreetExpressions> TextFiltersSplitStreetExpressions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_AgentAngeseheneTicket> Ticketsystem_AgentAngeseheneTickets { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_AgentLiestTicket> Ticketsystem_AgentLiestTickets { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_AktiverAbgleich> Ticketsystem_AktiverAbgleiches { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_Antwortkanal> Ticketsystem_Antwortkanals { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_AusgangskanalEmail> Ticketsystem_AusgangskanalEmails { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_AusgangskanalEmailBenutzerSignatur> Ticketsystem_AusgangskanalEmailBenutzerSignaturs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_EingangskanalEmail> Ticketsystem_EingangskanalEmails { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_EingangskanalEmailLabel> Ticketsystem_EingangskanalEmailLabels { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_ErlaubterDateityp> Ticketsystem_ErlaubterDateityps { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_Erreichbarkeit> Ticketsystem_Erreichbarkeits { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_LabelBenutzergruppeRechte> Ticketsystem_LabelBenutzergruppeRechtes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_Nachricht> Ticketsystem_Nachrichts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NachrichtAngebot> Ticketsystem_NachrichtAngebots { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NachrichtArtikel> Ticketsystem_NachrichtArtikels { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NachrichtAuftrag> Ticketsystem_NachrichtAuftrags { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NachrichtBenutzerOptionen> Ticketsystem_NachrichtBenutzerOptionens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NachrichtEingangsrechnung> Ticketsystem_NachrichtEingangsrechnungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_Nachrichtenanhang> Ticketsystem_Nachrichtenanhangs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NachrichtEntwurf> Ticketsystem_NachrichtEntwurfs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NachrichtEntwurfAnhang> Ticketsystem_NachrichtEntwurfAnhangs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NachrichtEntwurfTyp> Ticketsystem_NachrichtEntwurfTyps { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NachrichtLieferantenbestellung> Ticketsystem_NachrichtLieferantenbestellungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NachrichtPreisanfrage> Ticketsystem_NachrichtPreisanfrages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NachrichtRechnung> Ticketsystem_NachrichtRechnungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NachrichtRechnungskorrektur> Ticketsystem_NachrichtRechnungskorrekturs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NachrichtRetoure> Ticketsystem_NachrichtRetoures { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NachrichtTyp> Ticketsystem_NachrichtTyps { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_Notiz> Ticketsystem_Notizs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NotizAnhang> Ticketsystem_NotizAnhangs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NotizEntwurf> Ticketsystem_NotizEntwurfs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_NotizEntwurfAnhang> Ticketsystem_NotizEntwurfAnhangs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_Setting> Ticketsystem_Settings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_Status> Ticketsystem_Status { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_Telefonat> Ticketsystem_Telefonats { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_TelefonatAnhang> Ticketsystem_TelefonatAnhangs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_TelefonatEntwurf> Ticketsystem_TelefonatEntwurfs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_TelefonatEntwurfAnhang> Ticketsystem_TelefonatEntwurfAnhangs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_Ticket> Ticketsystem_Tickets { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_TicketBeobachter> Ticketsystem_TicketBeobachters { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_TicketEckdaten> Ticketsystem_TicketEckdatens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_TicketLabel> Ticketsystem_TicketLabels { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_TicketLabelsView> Ticketsystem_TicketLabelsViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_TicketlisteView> Ticketsystem_TicketlisteViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_TicketRelation> Ticketsystem_TicketRelations { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_VaterLabelLabel> Ticketsystem_VaterLabelLabels { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_VertrauenswuerdigerAbsender> Ticketsystem_VertrauenswuerdigerAbsenders { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Ticketsystem_VordefinierteAntwort> Ticketsystem_VordefinierteAntworts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<UmsatzzuordnungLog> UmsatzzuordnungLogs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<UniqueSession> UniqueSessions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Unit> Units { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<UnitLanguage> UnitLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<UpdateInfo> UpdateInfoes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<UpdateLog> UpdateLogs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<User> Users { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<UserCompany> UserCompanies { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<UserControlSetting> UserControlSettings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<UserLayout> UserLayouts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<UserSetting> UserSettings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<VerfuegbarkeitsAnfrage> VerfuegbarkeitsAnfrages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Verkauf_Vorgangsstatu> Verkauf_Vorgangsstatus { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Versand_BestellPosLieferInfoProLagerView> Versand_BestellPosLieferInfoProLagerViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Versand_BestellPosLieferInfoView> Versand_BestellPosLieferInfoViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Versand_BestellPosOffenView> Versand_BestellPosOffenViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Versand_LagerbestandView> Versand_LagerbestandViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Versand_LieferantenbestandView> Versand_LieferantenbestandViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Versand_Versandlager> Versand_Versandlagers { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<VersanddatenExportVorlage> VersanddatenExportVorlages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<VersanddatenImportVorlage> VersanddatenImportVorlages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<VersandInfo> VersandInfoes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<VersandIntern_BestellPosOffenFifo2012View> VersandIntern_BestellPosOffenFifo2012View { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<VersandIntern_BestellPosOffenNonFifoView> VersandIntern_BestellPosOffenNonFifoViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<VersandIntern_VersandlagerView> VersandIntern_VersandlagerViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<VersandKonfiguration> VersandKonfigurations { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<VersandKonfigurationArtikelZustand> VersandKonfigurationArtikelZustands { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<VersandKonfigurationEigeneFelder> VersandKonfigurationEigeneFelders { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<VersandschnittstellenKonfiguration> VersandschnittstellenKonfigurations { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<VersandtoolDruckEinstellung> VersandtoolDruckEinstellungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<VersandVorlage> VersandVorlages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<VersionCls> VersionCls { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WaehrungAlt> WaehrungAlts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WaehrungIso> WaehrungIsoes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Warehouse> Warehouses { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarehouseArea> WarehouseAreas { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarehouseAreaPlace> WarehouseAreaPlaces { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarehouseArticle> WarehouseArticles { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarehouseIncomming> WarehouseIncommings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarehouseOptions> WarehouseOptions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarehouseOutgoing> WarehouseOutgoings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarehousePackedSerialnumber> WarehousePackedSerialnumbers { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarehouseStock> WarehouseStocks { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarehouseStockOfWareHouse> WarehouseStockOfWareHouses { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WareneingangsarchivView> WareneingangsarchivViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarenlagerArtikelOptionen> WarenlagerArtikelOptionens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarenLagerDimensionTyp> WarenLagerDimensionTyps { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarenLagerEingangHistorie> WarenLagerEingangHistories { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarenLagerFulFillmentDienstleister> WarenLagerFulFillmentDienstleisters { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarenlagerOptionenArtikelbild> WarenlagerOptionenArtikelbilds { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarenlagerOptionenAuftragDetail> WarenlagerOptionenAuftragDetails { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarenlagerPlatzArtikelView> WarenlagerPlatzArtikelViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarenLagerPlatzDefault> WarenLagerPlatzDefaults { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WarenLagerPrioGlobal> WarenLagerPrioGlobals { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WawiAttribut> WawiAttributs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WawiAttributLanguage> WawiAttributLanguages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WawiImage> WawiImages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WebshopModule> WebshopModules { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Webversand> Webversands { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Widget> Widgets { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WidgetBenutzer> WidgetBenutzers { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WidgetLayout> WidgetLayouts { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WidgetSetting> WidgetSettings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WidgetTemplate> WidgetTemplates { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WidgetTemplateSetting> WidgetTemplateSettings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WMS_StatistikEazyShipping> WMS_StatistikEazyShippings { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WMS_StatistikPicklisten> WMS_StatistikPicklistens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WMS_TexteMitValue> WMS_TexteMitValues { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WmsArtikelSimpleView> WmsArtikelSimpleViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WmsArtikelView> WmsArtikelViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WmsArtikelWeView> WmsArtikelWeViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WmsBoxArtikelView> WmsBoxArtikelViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WmsByLight> WmsByLights { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WmsInventur> WmsInventurs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WmsInventurlog> WmsInventurlogs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WmsOptionen> WmsOptionens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WmsPackItem> WmsPackItems { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WmsPackItemData> WmsPackItemDatas { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WmsVersandLock> WmsVersandLocks { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WorkerInfo> WorkerInfoes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Workflow> Workflows { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WorkflowAction> WorkflowActions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WorkflowCondition> WorkflowConditions { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WorkflowEvent> WorkflowEvents { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WorkflowLog> WorkflowLogs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WorkflowProperty> WorkflowProperties { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<WorkflowQueue> WorkflowQueues { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Worklog> Worklogs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<XmlBestellImport> XmlBestellImports { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<XmlGutschriftImport> XmlGutschriftImports { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<XmlImportvorlage> XmlImportvorlages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<XSell> XSells { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<XSellGruppe> XSellGruppes { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<XSellGruppeArtikel> XSellGruppeArtikels { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Zahlen> Zahlens { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Zahlungsabgleich_OffenerPostenEbayView> Zahlungsabgleich_OffenerPostenEbayViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Zahlungsabgleich_OffenerPostenEingangsrechnungView> Zahlungsabgleich_OffenerPostenEingangsrechnungViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungView> Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<Zahlungsabgleich_OffenerUmsatzView> Zahlungsabgleich_OffenerUmsatzViews { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ZahlungsabgleichAmaPayReportRequest> ZahlungsabgleichAmaPayReportRequests { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ZahlungsabgleichFilter> ZahlungsabgleichFilters { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ZahlungsabgleichLogeintrag> ZahlungsabgleichLogeintrags { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ZahlungsabgleichLogsitzung> ZahlungsabgleichLogsitzungs { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ZahlungsausgangLogeintrag> ZahlungsausgangLogeintrags { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ZaVorlage> ZaVorlages { get; set; }
        /// <summary>
        /// Gets a database table contents,
        /// add, modify or delete entries.
        /// </summary>
        System.Data.Entity.DbSet<ZustandsartikelView> ZustandsartikelViews { get; set; }
        /// <summary>
        /// Holt eine Id aus der Pk und sperrt die Tabelle aktuell.
        /// </summary>
        /// <param name="tabName">Tabellenname</param>
        int GetAndUpdatePk(string tabName);
        /// <summary>
        /// Holt eine Id aus der Pk und sperrt die Tabelle aktuell.
        /// </summary>
        /// <param name="type">Table-Type</param>
        int GetAndUpdatePk(Type type);
        /// <summary>
        /// Holt eine Id aus der Pk und sperrt die Tabelle aktuell.
        /// </summary>
        int GetAndUpdatePk<T>();
        /// <summary>
        /// Executes all sql commands in the given file
        /// and any subsequent file containing a
        /// .0, .1, .2, ... ending.
        /// </summary>
        /// <param name="sqlBatchFiles">
        /// The sql files.
        /// </param>
        void ProcessSqlStatements(params string[] sqlBatchFiles);
        /// <summary>
        /// Save database changes made using entity framework
        /// eventually use SaveChangesAsync to persist entity data.
        /// </summary>
        /// <returns>
        /// The number of changed database rows.
        /// </returns>
        int SaveChanges();
        /// <summary>
        /// Save database changes made using entity framework.
        /// </summary>
        /// <returns>
        /// Database rows changed count.
        /// </returns>
        Task<int> SaveChangesAsync();
        /// <summary>
        /// Save database changes made using entity framework.
        /// </summary>
        /// <param name="cancellationToken">
        /// Token used to signal task abandonment.
        /// </param>
        /// <returns>
        /// Database rows changed count.
        /// </returns>
        Task<int> SaveChangesAsync(System.Threading.CancellationToken cancellationToken);
        /// <summary>
        /// Every argument is nullable, so a caller can pass null for any of them. What a null means
        /// is left to the stored procedure. The int result is the procedure's return value.
        /// </summary>
        int Abgleich_SpKategorieShopsichtbarkeitFuerKindartikelVererben(int? kShop, int? kKategorie, int? nLoeschen);
        /// <summary>
        /// This takes the same three arguments as the procedure above it. Keep the argument order
        /// of the two in step when changing either one.
        /// </summary>
        int Abgleich_SpKategorieShopsichtbarkeitFuerKindartikelVererbenRekursiv(int? kShop, int? kKategorie, int? nLoeschen);
        /// <summary>
        /// This takes only the key. The int result is the procedure's return value, not a row
        /// count.
        /// </summary>
        int Amazon_SpAmazonPosLoeschen(int? kAmazonBestellungPos);
        /// <summary>
        /// This takes no arguments. Whatever it reconciles is decided entirely inside the
        /// procedure.
        /// </summary>
        int Amazon_SpFbaBestandAbgleichen();
        /// <summary>
        /// This takes three nullable keys. Which combination must be set is left to the procedure.
        /// </summary>
        int Amazon_SplitFulfillmentPositionen(int? kFulfillmentAuftrag, int? kLieferschein, int? nFulfillmentDienstleister);
        /// <summary>
        /// The two article keys name a source and a destination. Passing them in the wrong order
        /// swaps the direction of the operation.
        /// </summary>
        int Artikel_SpWarenbestaendeUmbuchenNachLoeschenVonZustand(int? kBenutzer, int? kArtikelSource, int? kArtikelDestination, string kKommentarFuerLog);
        /// <summary>
        /// This takes a single key. The int result is the return value.
        /// </summary>
        int Auslieferung_SpLieferantenbestellungZusatzpositionenErstellen(int? kLieferantenbestellung);
        /// <summary>
        /// The user and session keys are passed through to the procedure together with the list
        /// key.
        /// </summary>
        int Auslieferung_SpPicklisteBearbeiten(int? kPickliste, int? kBenutzer, int? kSessionId);
        /// <summary>
        /// The orders go as one string, with its format left to the procedure. The user and session
        /// keys go with it.
        /// </summary>
        int Auslieferung_SpPicklistenAuftraegeEntfernen(string auftraege, int? kBenutzer, int? kSessionId);
        /// <summary>
        /// xResult is an output value filled by the procedure. It is only valid after the call
        /// returns.
        /// </summary>
        int Auslieferung_SpPicklistenAusliefern(string xHinweise, string pakete, int? nOptions, int? kBenutzer, int? kSessionId, out string xResult);
        /// <summary>
        /// This passes only the user and session keys.
        /// </summary>
        int Auslieferung_SpPicklistenAusliefernDropshipping(int? kBenutzer, int? kSessionId);
        /// <summary>
        /// This passes only the user and session keys, the same as the dropshipping variant above.
        /// </summary>
        int Auslieferung_SpPicklistenAusliefernFulfillment(int? kBenutzer, int? kSessionId);
        /// <summary>
        /// nLieferscheinProLager is nullable. The procedure decides what null means.
        /// </summary>
        int Auslieferung_SpPicklistenAusliefernLokaleLager(int? nLieferscheinProLager, int? kBenutzer, int? kSessionId);
        /// <summary>
        /// The packages string is passed untouched along with the flag and the user and session
        /// keys.
        /// </summary>
        int Auslieferung_SpPicklistenAusliefernPaketeErzeugen(string pakete, int? nVersandSetzen, int? kBenutzer, int? kSessionId);
        /// <summary>
        /// This passes the user and session keys only.
        /// </summary>
        int Auslieferung_SpPicklistenAusliefernWmsBoxenFreigeben(int? kBenutzer, int? kSessionId);
        /// <summary>
        /// This passes the user and session keys only.
        /// </summary>
        int Auslieferung_SpPicklistenStuecklistenFix(int? kBenutzer, int? kSessionId);
        /// <summary>
        /// This passes the user and session keys only.
        /// </summary>
        int Auslieferung_SpPicklistenVerwerfen(int? kBenutzer, int? kSessionId);
        /// <summary>
        /// kBestellPos is a long, not an int as the other position keys are. Pass the full 64-bit
        /// value.
        /// </summary>
        int Auslieferung_SpReserviereBestellposition(long? kBestellPos, decimal? fAnzahl, int? nOptions, string laeger, string warenlagereingaenge, int? kBenutzer, int? kSessionId);
        /// <summary>
        /// The positions, stores and receipts are plain strings, one list per argument.
        /// </summary>
        int Auslieferung_SpReserviereBestellpositionen(string bestellpositionen, string laeger, string warenlagereingaenge, int? nOptions, int? kBenutzer, int? kSessionId);
        /// <summary>
        /// This mirrors the call above, but at order level. Note that the argument order differs
        /// from the single-position call, where nOptions comes before the strings.
        /// </summary>
        int Auslieferung_SpReserviereBestellungen(string bestellungen, string laeger, string warenlagereingaenge, int? nOptions, int? kBenutzer, int? kSessionId);
        /// <summary>
        /// Both lists are plain strings. Their pairing is decided by the procedure.
        /// </summary>
        int Auslieferung_SpReserviereSeriennummern(string picklistePos, string seriennummern);
        /// <summary>
        /// This takes only the user key.
        /// </summary>
        int Bestand_SpInventurBuchen(int? kBenutzer);
        /// <summary>
        /// It takes a table and a column name as strings. The int result is the procedure's return
        /// value.
        /// </summary>
        int DropColumnConstraints(string tableName, string columnName);
        /// <summary>
        /// kSprache, kFeldTyp and the flags are nullable ints. Pass values in the units the
        /// procedure expects.
        /// </summary>
        int SpAddAttribut(string cWertVarChar, string cName, string cGruppeName, string cBeschreibung, int? kSprache, int? kFeldTyp, int? nIstStandard, int? nIstMehrsprachig, string cWertListe, int? nBezugstyp);
        /// <summary>
        /// The created text rows come back as a List.
        /// </summary>
        List<SpAddGlobalenTextReturnModel> SpAddGlobalenText(string cWertVarChar, string cName, string cGruppeName, string cBeschreibung, string cSprache);
        /// <summary>
        /// This also returns the procedure's return code through procResult.
        /// </summary>
        List<SpAddGlobalenTextReturnModel> SpAddGlobalenText(string cWertVarChar, string cName, string cGruppeName, string cBeschreibung, string cSprache, out int procResult);
        /// <summary>
        /// This takes no input. All rows are read into a List.
        /// </summary>
        List<SpAktiveMandantenReturnModel> SpAktiveMandanten();
        /// <summary>
        /// This is the same as the call above, plus the return code through procResult.
        /// </summary>
        List<SpAktiveMandantenReturnModel> SpAktiveMandanten(out int procResult);
        /// <summary>
        /// The two byte flags choose independently what is processed below kRoot.
        /// </summary>
        int SpApplyVisibilityRebateToSubCategories(int? kRoot, byte? nProcessVisibility, byte? nProcessRebate);
        /// <summary>
        /// nNurOhneLagerbesand is passed as a nullable int flag.
        /// </summary>
        int SpArtikelHistoryNachrechnen(int? kArtikel, int? nNurOhneLagerbesand);
        /// <summary>
        /// This takes no arguments.
        /// </summary>
        int SpBereinigenEaLog();
        /// <summary>
        /// This takes no arguments.
        /// </summary>
        int SpBereinigenInaktiveArtikel();
        /// <summary>
        /// This takes no arguments.
        /// </summary>
        int SpBereinigenInaktiveKategorien();
        /// <summary>
        /// This takes no arguments.
        /// </summary>
        int SpBereinigenInaktiveLieferanten();
        /// <summary>
        /// This takes no arguments.
        /// </summary>
        int SpBereinigenInaktiveVariationen();
        /// <summary>
        /// This takes no arguments.
        /// </summary>
        int SpBereinigenVorlagenAngebote();
        /// <summary>
        /// The new position key comes back only through kBestellpos. Here cEinheit comes before
        /// nEckDatenNichtAktualisieren, the opposite of the change call.
        /// </summary>
        int SpBestellposAnlegen(int? kArtikel, int? kBestellung, decimal? fVkPreis, decimal? fMwSt, decimal? nAnzahl, decimal? fRabatt, string cString, decimal? fVkNetto, string cArtNr, byte? nType, string cHinweis, int? nHatUpload, string cUnique, int? kKonfigitem, byte? nDropshipping, decimal? fEkNetto, string cOrderItemId, string cItemId, string cTransactionId, int? kAmazonBestellungPos, int? nSort, int? kBestellStueckliste, string cEinheit, int? nEckDatenNichtAktualisieren, out int? kBestellpos);
        /// <summary>
        /// The removed or affected rows come back as a List.
        /// </summary>
        List<SpBestellposLoeschenReturnModel> SpBestellposLoeschen(string xBestellpos, int? kBestellpos);
        /// <summary>
        /// procResult carries the return code.
        /// </summary>
        List<SpBestellposLoeschenReturnModel> SpBestellposLoeschen(string xBestellpos, int? kBestellpos, out int procResult);
        /// <summary>
        /// The string and the key are both passed. The procedure decides which one it uses.
        /// </summary>
        int SpBestellposVonBestellungLoeschen(string xBestellung, int? kBestellung);
        /// <summary>
        /// This has very many positional arguments. Here cAmazonServiceLevel comes before
        /// nIstReadOnly, while the create call has them the other way round.
        /// </summary>
        int SpBestellungAendern(string xBestellung, int? kBestellung, int? kRechnung, int? kBenutzer, int? kAdresse, int? kText, int? kKunde, string cBestellNr, string cType, string cAnmerkung, DateTime? dErstellt, byte? nZahlungsziel, int? kVersandArt, decimal? fVersandBruttoPreis, decimal? fRabatt, int? kInetBestellung, string cVersandInfo, DateTime? dVersandt, string cIdentCode, string cBeschreibung, string cInet, DateTime? dLieferdatum, int? kBestellHinweis, string cErloeskonto, string cWaehrung, decimal? fFaktor, int? kShop, int? kFirma, int? kLogistik, int? nPlatform, int? kSprache, decimal? fGutschein, DateTime? dGedruckt, DateTime? dMailVersandt, string cInetBestellnr, int? kZahlungsArt, int? kLieferAdresse, int? kRechnungsAdresse, byte? nIgl, byte? nUStFrei, string cStatus, DateTime? dVersandMail, DateTime? dZahlungsMail, string cUserName, string cVerwendungszweck, decimal? fSkonto, int? kColor, byte? nStorno, string cModulId, int? nZahlungsTyp, int? nHatUpload, decimal? fZusatzGewicht, byte? nKomplettAusgeliefert, DateTime? dBezahlt, int? kSplitBestellung, string cPuiZahlungsdaten, int? nPrio, string cVersandlandIso, string cUstId, byte? nPremium, int? kRueckhalteGrund, string cOutboundId, int? kFulfillmentLieferant, string cKundenauftragsnummer, string cAmazonServiceLevel, bool? nIstReadOnly, bool? nIstExterneRechnung, string cKampagne, string cKampagneParam, string cKampagneName, string cUserAgent, string cReferrer, int? nMaxLiefertage);
        /// <summary>
        /// The new order key comes back only through kBestellung. Keep the argument order identical
        /// to the procedure's.
        /// </summary>
        int SpBestellungAnlegen(int? kRechnung, int? kBenutzer, int? kAdresse, int? kText, int? kKunde, string cBestellNr, string cType, string cAnmerkung, DateTime? dErstellt, byte? nZahlungsziel, int? kVersandArt, decimal? fVersandBruttoPreis, decimal? fRabatt, int? kInetBestellung, string cVersandInfo, DateTime? dVersandt, string cIdentCode, string cBeschreibung, string cInet, DateTime? dLieferdatum, int? kBestellHinweis, string cErloeskonto, string cWaehrung, decimal? fFaktor, int? kShop, int? kFirma, int? kLogistik, int? nPlatform, int? kSprache, decimal? fGutschein, DateTime? dGedruckt, DateTime? dMailVersandt, string cInetBestellnr, int? kZahlungsArt, int? kLieferAdresse, int? kRechnungsAdresse, byte? nIgl, byte? nUStFrei, string cStatus, DateTime? dVersandMail, DateTime? dZahlungsMail, string cUserName, string cVerwendungszweck, decimal? fSkonto, int? kColor, byte? nStorno, string cModulId, int? nZahlungsTyp, int? nHatUpload, decimal? fZusatzGewicht, byte? nKomplettAusgeliefert, DateTime? dBezahlt, int? kSplitBestellung, string cPuiZahlungsdaten, int? nPrio, string cVersandlandIso, string cUstId, byte? nPremium, int? kRueckhalteGrund, string cOutboundId, int? kFulfillmentLieferant, string cKundenauftragsnummer, bool? nIstReadOnly, string cAmazonServiceLevel, bool? nIstExterneRechnung, string cKampagne, string cKampagneParam, string cKampagneName, string cUserAgent, string cReferrer, int? nMaxLiefertage, out int? kBestellung);
        /// <summary>
        /// This takes no arguments.
        /// </summary>
        int SpBestellungenNichtBezahlteAufVorkommissionieren();
        /// <summary>
        /// This takes the shop key only.
        /// </summary>
        int SpCleanQueuesForShop(int? kShop);
        /// <summary>
        /// The new item key comes back through kItemNew.
        /// </summary>
        int SpCopyEbayItem(int? kItemOld, int? kArtikelNew, int? kSteuerzone, int? nCopyEbaySpecificsMode, out int? kItemNew);
        /// <summary>
        /// There are two outputs. kRetLieferschein holds the new key and nRetError the error code,
        /// so check both.
        /// </summary>
        int SpCreateLieferscheinFromPackArtikel(int? kBestellung, int? kBenutzer, int? kPickliste, string cLieferscheinNr, out int? kRetLieferschein, out int? nRetError);
        /// <summary>
        /// The table name is passed as a plain string.
        /// </summary>
        int SpDelAllUniqueConstraint(string cTabelle);
        /// <summary>
        /// The table and column names are plain strings.
        /// </summary>
        int SpDelConstraint(string cTabelle, string cSpalte);
        /// <summary>
        /// This has the same shape as DropColumnConstraints above.
        /// </summary>
        int SpDropColumnConstraints(string tableName, string columnName);
        /// <summary>
        /// The session id here is a string, unlike the int session keys used elsewhere.
        /// </summary>
        int SpFulfillmentStockUpdate(string xFulfillmentWarenlagerEingaenge, int? kBenutzer, string cSessionId);
        /// <summary>
        /// Matching rows are read into a List.
        /// </summary>
        List<SpGetItemsOfCategoryIncludingChildrenReturnModel> SpGetItemsOfCategoryIncludingChildren(int? kCategory);
        /// <summary>
        /// This also returns the procedure's return code.
        /// </summary>
        List<SpGetItemsOfCategoryIncludingChildrenReturnModel> SpGetItemsOfCategoryIncludingChildren(int? kCategory, out int procResult);
        /// <summary>
        /// This returns one model, not a List.
        /// </summary>
        SpGetKategorienForLieferantReturnModel SpGetKategorienForLieferant(int? kLieferant);
        /// <summary>
        /// The rows are read into a List.
        /// </summary>
        List<SpGetKategorienRabattByArtikelKeyReturnModel> SpGetKategorienRabattByArtikelKey(int? kArtikel);
        /// <summary>
        /// This also returns procResult.
        /// </summary>
        List<SpGetKategorienRabattByArtikelKeyReturnModel> SpGetKategorienRabattByArtikelKey(int? kArtikel, out int procResult);
        /// <summary>
        /// Both keys are nullable. The procedure defines the behaviour for null.
        /// </summary>
        List<SpGetNewDruckJobReturnModel> SpGetNewDruckJob(int? kWarenlager, int? kWarenlagerPlatz);
        /// <summary>
        /// This also returns procResult.
        /// </summary>
        List<SpGetNewDruckJobReturnModel> SpGetNewDruckJob(int? kWarenlager, int? kWarenlagerPlatz, out int procResult);
        /// <summary>
        /// This takes no arguments. The rows come back as a List.
        /// </summary>
        List<SpGetNextBestellNrReturnModel> SpGetNextBestellNr();
        /// <summary>
        /// This also returns procResult.
        /// </summary>
        List<SpGetNextBestellNrReturnModel> SpGetNextBestellNr(out int procResult);
        /// <summary>
        /// The count is passed as a nullable int, and the name's spelling is kept as declared.
        /// </summary>
        int SpGetNextEan(int? ammountOfEans);
        /// <summary>
        /// This takes no arguments. The result is a List.
        /// </summary>
        List<SpGetNextKundenNrReturnModel> SpGetNextKundenNr();
        /// <summary>
        /// This also returns procResult.
        /// </summary>
        List<SpGetNextKundenNrReturnModel> SpGetNextKundenNr(out int procResult);
        /// <summary>
        /// The rows below kRoot come back as a List.
        /// </summary>
        List<SpGetSubCategoriesReturnModel> SpGetSubCategories(int? kRoot);
        /// <summary>
        /// This also returns procResult.
        /// </summary>
        List<SpGetSubCategoriesReturnModel> SpGetSubCategories(int? kRoot, out int procResult);
        /// <summary>
        /// The string or the key identifies the credit note.
        /// </summary>
        int SpGutschriftposVonGutschriftLoeschen(string xGutschrift, int? kGutschrift);
        /// <summary>
        /// The amount and percentage are decimals, and the two byte flags are independent.
        /// </summary>
        int SpKategorieDetailsArtikelAenderungen(int? kRoot, int? nVersandklasse, int? nWarengruppe, decimal? dProzent, decimal? dBetrag, byte? nRekursivVersandklasseWarengruppe, byte? nRekursivBruttoPreise, int? kSteuerzone);
        /// <summary>
        /// kBenutzer is a short here, not an int.
        /// </summary>
        List<SpLagerMigrationReturnModel> SpLagerMigration(short? kBenutzer);
        /// <summary>
        /// This also returns procResult.
        /// </summary>
        List<SpLagerMigrationReturnModel> SpLagerMigration(short? kBenutzer, out int procResult);
        /// <summary>
        /// This takes no arguments.
        /// </summary>
        int SpOptimieren();
        /// <summary>
        /// The new receipt key comes back through kWarenlagerEingangNeu.
        /// </summary>
        int SpPlatzUmbuchenAusfuehren(int? kWarenlagerEingang, decimal? fAnzahl, int? kWarenlagerPlatzNeu, int? kLhm, int? kBuchungsart, bool? callerIsPickliste, int? kBenutzer, string cKommentar, out int? kWarenlagerEingangNeu);
        /// <summary>
        /// The new position key comes back through kPicklistePosNeu.
        /// </summary>
        int SpPlatzUmbuchenPickposition(int? kWarenlagerplatzNeu, int? kPicklistePos, int? kLhm, int? kBuchungsart, int? kBenutzer, decimal? fAnzahl, string cKommentar, out int? kPicklistePosNeu);
        /// <summary>
        /// The error number, the text and the rollback flag are passed as given.
        /// </summary>
        int SpRaiseError(int? errorNumber, string errorData, bool? withRollback);
        /// <summary>
        /// This takes no arguments.
        /// </summary>
        int SpRefreshLaufendeNummern();
        /// <summary>
        /// This takes no arguments.
        /// </summary>
        int SpSetSteuerCache();
        /// <summary>
        /// This takes a shop and a root category key.
        /// </summary>
        int SpShopWurzelKategoriesetzen(int? kShop, int? kWurzelkategorie);
        /// <summary>
        /// This takes no arguments.
        /// </summary>
        int SpShopWurzelKategoriesetzenAlle();
        /// <summary>
        /// This takes a single nullable flag.
        /// </summary>
        int SptLiefArtikelStandardsValidieren(int? nFuerDropshippingAusfuehren);
        /// <summary>
        /// nReturn is an output. The client name is a string.
        /// </summary>
        int SpTurnSnapShotIsolation(byte? nAktiv, string cMandant, out int? nReturn);
        /// <summary>
        /// This takes no arguments.
        /// </summary>
        int SpUpdateArtikelSpeicher();
        /// <summary>
        /// The three byte flags are independent.
        /// </summary>
        int SpVersendeKategorienArtikel(int? kRoot, byte? nKategorienRekursiv, byte? nArtikelWurzel, byte? nArtikelRekursiv);
        /// <summary>
        /// The delay is passed in seconds, as the parameter name states.
        /// </summary>
        int SpWaitRandom(int? sekundenDelay);
        /// <summary>
        /// The price is passed as a decimal.
        /// </summary>
        int SpWareneingangEinkaufspreisSetzen(int? kLieferantenBestellungPos, decimal? fEkNetto, int? kWarenlagerEingang);
        /// <summary>
        /// There are five dimension groups with four values each. The new store key comes back
        /// through kWarenlager.
        /// </summary>
        int SpWarenlagerAnlegen(string cName, string cKuerzel, string cLagerTyp, string cBeschreibung, string cStrasse, string cPlz, string cOrt, string cLand, string cAnsprechpartnerAnrede, string cAnsprechpartnerVorname, string cAnsprechpartnerName, string cAnsprechpartnerTel, string cAnsprechpartnerFax, string cAnsprechpartnerEMail, string cAnsprechpartnerAbteilung, string cBundesland, int? kFirma, int? kUser, int? nFulfillment, int? nLagerplatzVerwaltung, int? nAuslieferungsPrio, int? nPackStationAktiv, string cDimension1Name, string cDimension1Trennzeichen, int? nDimension1Laenge, int? nDimension1Typ, string cDimension2Name, string cDimension2Trennzeichen, int? nDimension2Laenge, int? nDimension2Typ, string cDimension3Name, string cDimension3Trennzeichen, int? nDimension3Laenge, int? nDimension3Typ, string cDimension4Name, string cDimension4Trennzeichen, int? nDimension4Laenge, int? nDimension4Typ, string cDimension5Name, string cDimension5Trennzeichen, int? nDimension5Laenge, int? nDimension5Typ, string cEmpfaengerFirma, int? kQuellLager, int? kZielLager, int? nAktiv, string cFfnWarehouseId, out int? kWarenlager);
        /// <summary>
        /// Either the string or the key identifies the position.
        /// </summary>
        int SpWarenlagerAusgangPicklistePos(string xPicklistePos, int? kPicklistePos, string cKommentar, int? kBenutzer);
        /// <summary>
        /// This has the same shape as the call above.
        /// </summary>
        int SpWarenlagerAusgangPicklistePosAusbuchen(string xPicklistePos, int? kPicklistePos, string cKommentar, int? kBenutzer);
        /// <summary>
        /// nRet is the output result code.
        /// </summary>
        int SpWarenLagerEingangAusbuchen(int? kWarenlagereingang, decimal? fMenge, string cKommentar, int? nBuchungsArt, int? kWarenLager, int? kBenutzer, DateTime? dDatum, out int? nRet);
        /// <summary>
        /// The new receipt key comes back through kWarenlagerEingang.
        /// </summary>
        int SpWarenlagerEingangSchreiben(string xWarenlagerEingaenge, int? kArtikel, int? kWarenLagerPlatz, int? kLieferantenBestellungPos, int? kBenutzer, decimal? fAnzahl, decimal? fEkEinzel, string cLieferscheinNr, string cChargenNr, DateTime? dMhd, DateTime? dGeliefertAm, string cKommentar, int? kGutschriftPos, int? kLhm, int? kSessionId, int? kBuchungsart, int? kBestellPosUmlagerung, int? kRmRetourePos, int? nHistorieNichtSchreiben, out int? kWarenlagerEingang);
        /// <summary>
        /// The split-off key comes back through kOutWarenLagerEingang.
        /// </summary>
        List<SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(int? kWarenLagerEingang, decimal? nSplittMenge, out int? kOutWarenLagerEingang);
        /// <summary>
        /// This also returns procResult.
        /// </summary>
        List<SpWarenLagerEingangSplittReturnModel> SpWarenLagerEingangSplitt(int? kWarenLagerEingang, decimal? nSplittMenge, out int? kOutWarenLagerEingang, out int procResult);
        /// <summary>
        /// This takes a customer key.
        /// </summary>
        int SpXmlBestellimportKundeLoeschen(int? kKunde);
        /// <summary>
        /// This takes no arguments.
        /// </summary>
        int SpZulaufShopAktualisieren();
        /// <summary>
        /// This takes the order key and the shop key.
        /// </summary>
        int DEPRECATED_SpShopAuftragLoeschen(int? kInetBestellung, int? kShop);
        /// <summary>
        /// This has very many positional arguments. The parameter names keep their spellings as
        /// declared.
        /// </summary>
        int Ebay_SpEbayTransactionAendern(string xTransaction, int? kTransaction, int? kBuyer, decimal? adjustmentAmount, decimal? amountPaid, byte? bestOfferSale, string buyerPaidStatus, decimal? convertedAdjustmentAmount, decimal? convertedAmountPaid, decimal? convertedTransactionPrice, DateTime? createDate, string flCommentText, string flCommentType, string flTargeUser, string frCommentText, string frCommentType, string frTargetUser, decimal? finalValueFee, DateTime? paidTime, int? quantityPurchased, DateTime? shippedTime, byte? sssExpeditedService, decimal? sssShippingInsuranceCost, string sssShippingService, decimal? sssShippingServiceAdditionalCost, decimal? sssShippingServiceCost, byte? statusBuyerSelectedShipping, string statusCheckoutStatus, string statusCompleteStatus, string stautsEBayPaymentStatus, DateTime? statusLastTimeModified, string statusPaymentMethodUsed, string transactionId, decimal? transactionPrice, byte? status, string itemId, DateTime? dZahlungsdatum, int? kBestellung, byte? kAlien, decimal? vat, byte? nCheckout, string cDispute, string cDisputeInfo, int? kEigenschaftKombi, string variationTitle, string sku, int? siteId, byte? nKonfikt, string currency, int? kEbayUser, long? nZuletztAktualisiert);
        /// <summary>
        /// The new key comes back through kTransaction.
        /// </summary>
        int Ebay_SpEbayTransactionAnlegen(int? kBuyer, decimal? adjustmentAmount, decimal? amountPaid, byte? bestOfferSale, string buyerPaidStatus, decimal? convertedAdjustmentAmount, decimal? convertedAmountPaid, decimal? convertedTransactionPrice, DateTime? createDate, string flCommentText, string flCommentType, string flTargeUser, string frCommentText, string frCommentType, string frTargetUser, decimal? finalValueFee, DateTime? paidTime, int? quantityPurchased, DateTime? shippedTime, byte? sssExpeditedService, decimal? sssShippingInsuranceCost, string sssShippingService, decimal? sssShippingServiceAdditionalCost, decimal? sssShippingServiceCost, byte? statusBuyerSelectedShipping, string statusCheckoutStatus, string statusCompleteStatus, string stautsEBayPaymentStatus, DateTime? statusLastTimeModified, string statusPaymentMethodUsed, string transactionId, decimal? transactionPrice, byte? status, string itemId, DateTime? dZahlungsdatum, int? kBestellung, byte? kAlien, decimal? vat, byte? nCheckout, string cDispute, string cDisputeInfo, int? kEigenschaftKombi, string variationTitle, string sku, int? siteId, byte? nKonfikt, string currency, int? kEbayUser, long? nZuletztAktualisiert, out int? kTransaction);
        /// <summary>
        /// This takes a single key.
        /// </summary>
        int Ebay_SpEbayTransactionLoeschen(int? kTransaction);
        /// <summary>
        /// This takes a single key.
        /// </summary>
        int FulfillmentNetwork_SpAbrechnungEinzelnachweisLoeschen(int? kAbrechnungEinzelnachweis);
        /// <summary>
        /// This takes the statement key and the user key.
        /// </summary>
        int FulfillmentNetwork_SpAbrechnungLagerkostenBerechnen(int? kAbrechnung, int? kBenutzer);
        /// <summary>
        /// This takes the session id string only.
        /// </summary>
        int FulfillmentNetwork_SpAbrechnungLagerplatzErstellenEndPreview(string cSessionId);
        /// <summary>
        /// This takes the supplier key, the user key and the session string.
        /// </summary>
        int FulfillmentNetwork_SpAbrechnungLagerplatzErstellenInitPreview(int? kLieferant, int? kBenutzer, string cSessionId);
        /// <summary>
        /// This takes a single key.
        /// </summary>
        int FulfillmentNetwork_SpAbrechnungLoeschen(int? kAbrechnung);
        /// <summary>
        /// The amounts are decimals, and dErstellt is nullable.
        /// </summary>
        int FulfillmentNetwork_SpAbrechnungPositionAnlegen(int? kArtikel, int? kAbrechnung, string cBezeichnung, decimal? fVkNetto, decimal? fVkPreis, decimal? fEkNetto, decimal? fAnzahl, decimal? fRabatt, decimal? fMwSt, string cArtNr, string cEinheit, string cHinweis, byte? nType, int? kObjektPk, int? nObjekt, DateTime? dErstellt);
        /// <summary>
        /// This takes a single key.
        /// </summary>
        int FulfillmentNetwork_SpAbrechnungPositionLoeschen(int? kAbrechnungPos);
        /// <summary>
        /// This takes a key, a place key and a comment.
        /// </summary>
        int FulfillmentNetwork_SpFulfillerLieferscheinLoeschen(int? kLieferschein, int? kBenutzer, int? kWarenlagerPlatz, string cKommentar);
        /// <summary>
        /// There are two outputs: the statement key and a byte flag.
        /// </summary>
        int FulfillmentNetwork_SpGetAktuelleAbrechnung(int? kFulfillerEinstellungen, int? kBenutzer, out int? kAbrechnung, out byte? nNeueAbrechnung);
        /// <summary>
        /// The number, start and end come back as outputs.
        /// </summary>
        int FulfillmentNetwork_SpGetAktuelleAbrechnungsnummer(int? nAbrechnungsZeitraum, DateTime? dAbrechnungInitial, out string abrechnungsNr, out DateTime? start, out DateTime? ende);
        /// <summary>
        /// The fee comes back through result.
        /// </summary>
        int FulfillmentNetwork_SpGetShippingFee(int? kFulfillmentauftrag, out decimal? result);
        /// <summary>
        /// The byte ok is an output.
        /// </summary>
        int FulfillmentNetwork_SpIstWarenlagerAllenHaendlerVonArtikelnAufPlatzAuthorisiert(int? kWarenlagerPlatz, int? kWarenlagerZiel, out byte? ok);
        /// <summary>
        /// This takes a single key.
        /// </summary>
        int FulfillmentNetwork_SpLieferscheinLoeschen(int? kLieferschein);
        /// <summary>
        /// There are many nullable inputs. The session id is a string.
        /// </summary>
        int FulfillmentNetwork_SpMinusbuchung(int? kArtikel, int? nSeriennummern, int? nCharge, int? nMhd, int? kWarenlagerPlatz, decimal? fAnzahlAuszubuchen, int? kBenutzer, string cKommentar, string cChargenNr, DateTime? dMhd, int? kUmlagerung, int? kMerchantStockChange, int? kVorgang, string cSeriennummer, string cSessionId, string cLogMeldung, int? kLieferscheinPos, int? kPickliste, int? nHistorieNichtSchreiben);
        /// <summary>
        /// The new store key comes back through kWarenlager.
        /// </summary>
        int FulfillmentNetwork_SpWarenlagerAnlegen(string cFfnName, string cFfnKuerzel, string cFfnStrasse, string cFfnplz, string cFfnOrt, string cFfnLand, string cFfnEmpfaengerFirma, string cFfnAnsprechpartnerAnrede, string cFfnAnsprechpartnerVorname, string cFfnAnsprechpartnerName, string cFfnAnsprechpartnerTel, string cFfnAnsprechpartnerFax, string cFfnAnsprechpartnerEMail, string cFfnAnsprechpartnerAbteilung, string cFfnBundesland, string cFfnWarehouseId, int? kFirma, out int? kWarenlager);
        /// <summary>
        /// Either the string or the key is used.
        /// </summary>
        int Gutschrift_SpGutschriftposLoeschen(string xGutschriftpos, int? kGutschriftpos);
        /// <summary>
        /// This takes a single key.
        /// </summary>
        int Gutschrift_SpGutschriftPosStuecklisteLoeschen(int? kGutschriftStueckliste);
        /// <summary>
        /// The next number comes back through nextNumber.
        /// </summary>
        int Kunde_SpGetNextDebitorennr(out int? nextNumber);
        /// <summary>
        /// The result comes back through ergebnis. Many fields are passed as strings.
        /// </summary>
        int Kunde_SpKundenZusammenfuehren(int? kBenutzer, int? idAlterKunde, int? idNeuerKunde, string titelNeuerKunde, string anredeNeuerKunde, string vornameNeuerKunde, string nachnameNeuerKunde, string strasseNeuerKunde, string ortNeuerKunde, string plzNeuerKunde, string bundeslandNeuerKunde, string landNeuerKunde, string telefonNeuerKunde, string faxNeuerKunde, string mobilNeuerKunde, string mailNeuerKunde, string adresszusatzNeuerKunde, string firmaNeuerKunde, string ustNeuerKunde, string firmenzusatzNeuerKunde, string geburtstagNeuerKunde, string herkunftNeuerKunde, string websiteNeuerKunde, string kundenNrNeuerKunde, out int? ergebnis);
        /// <summary>
        /// This has many positional arguments.
        /// </summary>
        int Lieferantenbestellung_SpLieferantenBestellungBearbeiten(int? kLieferantenBestellung, int? kLieferant, int? kSprache, int? kLieferantenBestellungRa, int? kLieferantenBestellungLa, string cWaehrungIso, string cInternerKommentar, string cDruckAnmerkung, DateTime? dGedruckt, DateTime? dGemailt, DateTime? dGefaxt, int? nStatus, DateTime? dErstellt, int? kFirma, int? kLager, int? kKunde, DateTime? dLieferdatum, string cEigeneBestellnummer, string cBezugsAuftragsNummer, int? nDropShipping, int? kLieferantenBestellungLieferant, int? kBenutzer, decimal? fFaktor, DateTime? dAngemahnt, DateTime? dInBearbeitung, int? nDeleted, byte? nManuellAbgeschlossen, string cFremdbelegnummer, int? kLieferschein, byte? nBestaetigt, DateTime? dExportiert);
        /// <summary>
        /// This takes a key and a number string.
        /// </summary>
        int Lieferantenbestellung_SpLieferantenBestellungEigeneBestellnummerAendern(int? kLieferantenBestellung, string cEigeneBestellnummer);
        /// <summary>
        /// The new key comes back through kLieferantenbestellung.
        /// </summary>
        int Lieferantenbestellung_SpLieferantenBestellungErstellen(int? kLieferant, int? kSprache, int? kLieferantenBestellungRa, int? kLieferantenBestellungLa, string cWaehrungIso, string cInternerKommentar, string cDruckAnmerkung, int? nStatus, int? kFirma, int? kLager, int? kKunde, DateTime? dLieferdatum, string cEigeneBestellnummer, string cBezugsAuftragsnummer, int? nDropShipping, int? kLieferantenBestellungLieferant, int? kBenutzer, decimal? fFaktor, string cFremdbelegnummer, int? kLieferschein, byte? nBestaetigt, int? istGedruckt, int? istGemailt, int? istGefaxt, int? nAngelegtDurchWms, string xLieferantenbestellungPos, out int? kLieferantenbestellung);
        /// <summary>
        /// Either the string or the key is used.
        /// </summary>
        int Lieferantenbestellung_SpLieferantenBestellungLoeschen(string xLieferantenbestellung, int? kLieferantenbestellung);
        /// <summary>
        /// Either the string or the key is used.
        /// </summary>
        int Lieferantenbestellung_SpLieferantenBestellungPosLoeschen(string xLieferantenbestellungPos, int? kLieferantenbestellungPos);
        /// <summary>
        /// This takes a key and a status.
        /// </summary>
        int Lieferantenbestellung_SpLieferantenBestellungStatusAendern(int? kLieferantenBestellung, int? nStatus);
        /// <summary>
        /// The key or the article number is passed.
        /// </summary>
        int Maintenance_SpBestandAktualisieren(int? kArtikel, string cArtNr);
        /// <summary>
        /// The key or the article number is passed.
        /// </summary>
        int Maintenance_SpStuecklistenAktualisieren(int? kArtikel, string cArtNr);
        /// <summary>
        /// This takes a shop key.
        /// </summary>
        int Pos_SpUpdateEntityTrackingArtikelSonderpreise(int? kShop);
        /// <summary>
        /// The target and source positions come in that order.
        /// </summary>
        int RM_SpRetourePositionZusammenfassen(int? kBenutzer, int? kWarenlager, int? kRmRetourePositionZiel, int? kRmRetourePositionQuelle, decimal? fAnzahl);
        /// <summary>
        /// nError is the output error code.
        /// </summary>
        int Streckenlager_SpUmlagerungOhneStreckenlagerBuchen(int? kUmlagerung, int? kBenutzer, string cKommentar, out int? nError);
        /// <summary>
        /// The new delivery note key comes back through kLieferschein.
        /// </summary>
        int Versand_SpLieferscheinErstellen(string xLieferschein, int? kBestellung, int? kBenutzer, string cLieferscheinNr, string cHinweis, DateTime? dMailVersand, DateTime? dGedruckt, int? nFulfillment, int? kLieferantenBestellung, int? kSessionId, out int? kLieferschein);
        /// <summary>
        /// Either the string or the key is used.
        /// </summary>
        int Versand_SpLieferscheinLoeschen(string xLieferschein, int? kLieferschein);
        /// <summary>
        /// The new position key comes back through kLieferscheinPos.
        /// </summary>
        int Versand_SpLieferscheinPosErstellen(string xLieferscheinPos, int? kLieferschein, int? kBestellPos, decimal? fAnzahl, string cHinweis, byte? nLagerbestandNichtBerechnen, out int? kLieferscheinPos);
        /// <summary>
        /// This takes no arguments.
        /// </summary>
        int Versand_SpSetupFifo();
        /// <summary>
        /// This takes a byte flag and a count.
        /// </summary>
        int WMS_SpEazyShippingVerpackTest(int? kWarenlager, byte? rollbackNachVerpacken, int? anzahlLetzterBestellungenZumVerpacken);
        /// <summary>
        /// This returns one model.
        /// </summary>
        WMS_SpHoleDailyWmsTestServerAuswertungReturnModel WMS_SpHoleDailyWmsTestServerAuswertung(byte? nHoleAlles);
        /// <summary>
        /// The rows come back as a List.
        /// </summary>
        List<WMS_SpPicklistenPerformanceTestReturnModel> WMS_SpPicklistenPerformanceTest(int? kWarenlager);
        /// <summary>
        /// This also returns procResult.
        /// </summary>
        List<WMS_SpPicklistenPerformanceTestReturnModel> WMS_SpPicklistenPerformanceTest(int? kWarenlager, out int procResult);
        /// <summary>
        /// fAnzahl is an int here.
        /// </summary>
        int WMS_SpRandomArtikelEinlagerer(int? kArtikel, int? fAnzahl, int? kWarenlager, int? anzahlVerschPlaetze, string cCharge, DateTime? dMhd);
        /// <summary>
        /// This returns an IQueryable, so the query runs only when it is enumerated and can be
        /// composed further.
        /// </summary>
        IQueryable<Amazon_IfUnsplitAmazonPositionenReturnModel> Amazon_IfUnsplitAmazonPositionen(string externeAuftragsnummer, int? kUser);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<Auftrag_IfFindByPickReturnModel> Auftrag_IfFindByPick(int? kPicklistePosAuswahl);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<Auftrag_IfFindPositionenByPickReturnModel> Auftrag_IfFindPositionenByPick(int? kPicklistePosAuswahl);
        /// <summary>
        /// The key list is passed as one string.
        /// </summary>
        IQueryable<ErweiterteArtikelSucheKategorienReturnModel> ErweiterteArtikelSucheKategorien(string kKategorienList);
        /// <summary>
        /// kKundengruppe and kShop are longs here.
        /// </summary>
        IQueryable<FctGetPreiseReturnModel> FctGetPreise(long? kKundengruppe, string cLandIso, long? kShop, int? kArtikel);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<IfArtikelAufLagerplatzGebindeReturnModel> IfArtikelAufLagerplatzGebinde(int? kWarenLagerPlatz);
        /// <summary>
        /// fAnzahl is an int.
        /// </summary>
        IQueryable<IfGetNetPriceReturnModel> IfGetNetPrice(int? kArtikel, int? kKunde, int? kKundengruppe, int? kShop, int? fAnzahl);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<IfGetPlattformsForItemReturnModel> IfGetPlattformsForItem(int? kArtikel);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<IfGetShopTextReturnModel> IfGetShopText(int? kArtikel, int? kShop);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<IfKategoriebaumReturnModel> IfKategoriebaum(int? kKategorie);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<IfKategoriebaumShopReturnModel> IfKategoriebaumShop(int? kShop);
        /// <summary>
        /// The delimiter parameter name is kept as spelled.
        /// </summary>
        IQueryable<SplitStringReturnModel> SplitString(string myString, string deliminator);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<DEPRECATED_IfArtikelAttributEinsprachigReturnModel> DEPRECATED_IfArtikelAttributEinsprachig(int? kArtikel, int? kShop);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<DEPRECATED_IfArtikelAttributMehrsprachigReturnModel> DEPRECATED_IfArtikelAttributMehrsprachig(int? kArtikel, int? kShop);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<DEPRECATED_IfGetDefaultNetPriceReturnModel> DEPRECATED_IfGetDefaultNetPrice(int? kArtikel, int? kKunde, int? kKundengruppe, int? kShop);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<DEPRECATED_IfKategorieAttributEinsprachigReturnModel> DEPRECATED_IfKategorieAttributEinsprachig(int? kKategorie, int? kShop);
        /// <summary>
        /// nStandard is a nullable int.
        /// </summary>
        IQueryable<DEPRECATED_IfKategorieAttributMehrsprachigReturnModel> DEPRECATED_IfKategorieAttributMehrsprachig(int? kKategorie, int? kShop, int? nStandard);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<DEPRECATED_IfStandardArtikelReturnModel> DEPRECATED_IfStandardArtikel(int? kArtikel, int? kShop);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<DEPRECATED_IfStandardPreiseReturnModel> DEPRECATED_IfStandardPreise(int? kArtikel);
        /// <summary>
        /// The name contains Ä. Use it exactly as declared.
        /// </summary>
        IQueryable<EbayGalleries_ÄhnlicheArtikelReturnModel> EbayGalleries_ÄhnlicheArtikel(int? kEbayItem);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<EbayGalleries_BestsellerReturnModel> EbayGalleries_Bestseller(int? kEbayItem);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<EbayGalleries_GleicheKategorieReturnModel> EbayGalleries_GleicheKategorie(int? kEbayItem);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<EbayGalleries_GleicherHerstellerReturnModel> EbayGalleries_GleicherHersteller(int? kEbayItem);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<EbayGalleries_KundenKauftenAuchReturnModel> EbayGalleries_KundenKauftenAuch(int? kEbayItem);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<EbayGalleries_XSellerReturnModel> EbayGalleries_XSeller(int? kEbayItem);
        /// <summary>
        /// The von and bis dates bound the range.
        /// </summary>
        IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenReturnModel> FulfillmentNetwork_IfAbrechnungLagerkosten(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis, byte? nBestandserfassungModus);
        /// <summary>
        /// The von and bis dates bound the range.
        /// </summary>
        IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEndeReturnModel> FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEnde(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis);
        /// <summary>
        /// The von and bis dates bound the range.
        /// </summary>
        IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenProTagReturnModel> FulfillmentNetwork_IfAbrechnungLagerkostenProTag(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis);
        /// <summary>
        /// The von and bis dates bound the range.
        /// </summary>
        IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenProTagMaxReturnModel> FulfillmentNetwork_IfAbrechnungLagerkostenProTagMax(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis);
        /// <summary>
        /// The name's spelling is kept as declared.
        /// </summary>
        IQueryable<FulfillmentNetwork_IfAbrechunngLagerkostenPauschalReturnModel> FulfillmentNetwork_IfAbrechunngLagerkostenPauschal(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis);
        /// <summary>
        /// The month and year are passed as ints.
        /// </summary>
        IQueryable<FulfillmentNetwork_IfAlleTagImMonatReturnModel> FulfillmentNetwork_IfAlleTagImMonat(int? month, int? year);
        /// <summary>
        /// This takes a single start date.
        /// </summary>
        IQueryable<FulfillmentNetwork_IfGetBestandReturnModel> FulfillmentNetwork_IfGetBestand(int? kLieferant, int? kWarenlager, DateTime? von);
        /// <summary>
        /// The preview is a byte flag.
        /// </summary>
        IQueryable<FulfillmentNetwork_IfPreisProLagerplatzReturnModel> FulfillmentNetwork_IfPreisProLagerplatz(byte? preview, string cSessionId);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<FulfillmentNetwork_IfUploadProductReturnModel> FulfillmentNetwork_IfUploadProduct(int? kArtikel);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<FulfillmentNetwork_IfUploadProductStueckReturnModel> FulfillmentNetwork_IfUploadProductStueck(int? kStueckliste);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<Lagerbewertung_IfGetLagerplaetzeReturnModel> Lagerbewertung_IfGetLagerplaetze(int? kWarenlager);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<Pos_IfGetConfigurationItemPriceReturnModel> Pos_IfGetConfigurationItemPrice(int? kShop);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<Pos_IfGetProductPriceDetailReturnModel> Pos_IfGetProductPriceDetail(int? kShop);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<Preisliste_IfGetRabattReturnModel> Preisliste_IfGetRabatt(int? kKundengruppe, int? kShop);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<Preisliste_IfPreislisteReturnModel> Preisliste_IfPreisliste(int? steuerzone, int? kundengruppe, int? kSprache, int? kShop);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<Preisliste_IfStaffelPreiseReturnModel> Preisliste_IfStaffelPreise(int? kArtikel, int? kShop, int? kKundengruppe);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<Report_IfItemDescriptionReturnModel> Report_IfItemDescription(int? kArtikel, int? kSprache, int? kPlattform, int? kShop);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<Report_IfPriceListReturnModel> Report_IfPriceList(int? taxZoneId, int? customergroupId, int? languageId, int? shopId);
        /// <summary>
        /// The three search strings are passed unchanged.
        /// </summary>
        IQueryable<RM_IfGetAuftraegeFuerRetourenReturnModel> RM_IfGetAuftraegeFuerRetouren(string cSuche, string cArtikel, string cKunde);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<Verkauf_LvAngebotspositionenReturnModel> Verkauf_LvAngebotspositionen(int? kBestellung);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<Verkauf_LvRechnungskorrekturpositionenReturnModel> Verkauf_LvRechnungskorrekturpositionen(int? kGutschrift);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<Verkauf_LvRechnungspositionenReturnModel> Verkauf_LvRechnungspositionen(int? kRechnung);
        /// <summary>
        /// fAnzahl is an int.
        /// </summary>
        IQueryable<Torlenex_GetArticleChangesReturnModel> Torlenex_GetArticleChanges(int? nAktion, int? kKunde, int? kKundengruppe, int? kShop, int? fAnzahl);
        /// <summary>
        /// The query is deferred until it is enumerated.
        /// </summary>
        IQueryable<WMS_IfNachschubListeNeueAppReturnModel> WMS_IfNachschubListeNeueApp(int? kWarenLager);
    }
}
