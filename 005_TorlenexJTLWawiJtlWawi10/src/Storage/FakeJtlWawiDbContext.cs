using System;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    /// <summary>
    /// A fake JtlWawiDbContext that does nothing. Useful for testing or debugging, since it prevents us from needing an actual database connection.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, System.IDisposable
    {
        public System.Data.Entity.DbSet<Abgleich_NaechsterZulaufLagerartikelView> Abgleich_NaechsterZulaufLagerartikelViews { get; set; } // Abgleich_NaechsterZulaufLagerartikelView (Views)
        public System.Data.Entity.DbSet<Abgleich_OffeneBestellpositionenView> Abgleich_OffeneBestellpositionenViews { get; set; } // Abgleich_OffeneBestellpositionenView (Views)
        public System.Data.Entity.DbSet<Abgleich_ZulaufLagerartikelView> Abgleich_ZulaufLagerartikelViews { get; set; } // Abgleich_ZulaufLagerartikelView (Views)
        public System.Data.Entity.DbSet<Address> Addresses { get; set; } // Address
        public System.Data.Entity.DbSet<AdressExportFelder> AdressExportFelders { get; set; } // AdressExportFelder
        public System.Data.Entity.DbSet<AdressExportFelderErweitert> AdressExportFelderErweiterts { get; set; } // AdressExportFelderErweitert
        public System.Data.Entity.DbSet<AdressExportVorlage> AdressExportVorlages { get; set; } // AdressExportVorlage
        public System.Data.Entity.DbSet<Amazon_AmazonabgleichLogsitzung> Amazon_AmazonabgleichLogsitzungs { get; set; } // Amazon_AmazonabgleichLogsitzung
        public System.Data.Entity.DbSet<Amazon_AmazonbestellpositionVcsZuordnung> Amazon_AmazonbestellpositionVcsZuordnungs { get; set; } // Amazon_AmazonbestellpositionVcsZuordnung
        public System.Data.Entity.DbSet<Amazon_FbaBestandView> Amazon_FbaBestandViews { get; set; } // Amazon_FbaBestandView (Views)
        public System.Data.Entity.DbSet<Amazon_RetourenpositionView> Amazon_RetourenpositionViews { get; set; } // Amazon_RetourenpositionView (Views)
        public System.Data.Entity.DbSet<Amazon_RetourenView> Amazon_RetourenViews { get; set; } // Amazon_RetourenView (Views)
        public System.Data.Entity.DbSet<Amazon_RetourPosGutschriftMapping> Amazon_RetourPosGutschriftMappings { get; set; } // Amazon_RetourPosGutschriftMapping
        public System.Data.Entity.DbSet<Amazon_VcsSelfInvoice> Amazon_VcsSelfInvoices { get; set; } // Amazon_VcsSelfInvoice

        public System.Data.Entity.DbSet<Amazon_VcsSelfInvoiceHistory> Amazon_VcsSelfInvoiceHistories { get; set; } // Amazon_VcsSelfInvoiceHistory

        public System.Data.Entity.DbSet<Amazon_VcsSelfInvoiceLogeintrag> Amazon_VcsSelfInvoiceLogeintrags { get; set; } // Amazon_VcsSelfInvoiceLogeintrag

        public System.Data.Entity.DbSet<Amazon_VcsSelfInvoicePosMapping> Amazon_VcsSelfInvoicePosMappings { get; set; } // Amazon_VcsSelfInvoicePosMapping

        public System.Data.Entity.DbSet<Amazon_VcsUploadData> Amazon_VcsUploadDatas { get; set; } // Amazon_VcsUploadData

        public System.Data.Entity.DbSet<Amazon_VcsUploadDataQueue> Amazon_VcsUploadDataQueues { get; set; } // Amazon_VcsUploadDataQueue
        public System.Data.Entity.DbSet<AmazonShippingDruckereinstellungen> AmazonShippingDruckereinstellungens { get; set; } // AmazonShippingDruckereinstellungen

        public System.Data.Entity.DbSet<AmazonVersandschnittstellenkonfiguration> AmazonVersandschnittstellenkonfigurations { get; set; } // AmazonVersandschnittstellenkonfiguration
        public System.Data.Entity.DbSet<AmeiseStandardArtikelView> AmeiseStandardArtikelViews { get; set; } // AmeiseStandardArtikelView (Views)

        public System.Data.Entity.DbSet<AnfangsNr> AnfangsNrs { get; set; } // AnfangsNr

        public System.Data.Entity.DbSet<Angebotnr> Angebotnrs { get; set; } // Angebotnr

        public System.Data.Entity.DbSet<ArticleSpecialPrice> ArticleSpecialPrices { get; set; } // ArticleSpecialPrice
        public System.Data.Entity.DbSet<ArtikelAbnahme> ArtikelAbnahmes { get; set; } // ArtikelAbnahme

        public System.Data.Entity.DbSet<ArtikelAttributSprachePlattformView> ArtikelAttributSprachePlattformViews { get; set; } // ArtikelAttributSprachePlattformView (Views)
        public System.Data.Entity.DbSet<Artikeldownload> Artikeldownloads { get; set; } // Artikeldownload
        public System.Data.Entity.DbSet<ArtikelEpid> ArtikelEpids { get; set; } // ArtikelEpid
        public System.Data.Entity.DbSet<ArtikelHistory> ArtikelHistories { get; set; } // ArtikelHistory
        public System.Data.Entity.DbSet<ArtikelHistoryView> ArtikelHistoryViews { get; set; } // ArtikelHistoryView (Views)
        public System.Data.Entity.DbSet<Artikelkonfiggruppe> Artikelkonfiggruppes { get; set; } // Artikelkonfiggruppe
        public System.Data.Entity.DbSet<ArtikelLagerOrt> ArtikelLagerOrts { get; set; } // ArtikelLagerOrt
        public System.Data.Entity.DbSet<ArtikelMerkmalWertKombinationView> ArtikelMerkmalWertKombinationViews { get; set; } // ArtikelMerkmalWertKombinationView (Views)

        public System.Data.Entity.DbSet<ArtikelRankingGlobal> ArtikelRankingGlobals { get; set; } // ArtikelRankingGlobal

        public System.Data.Entity.DbSet<ArtikelRankingZeitraum> ArtikelRankingZeitraums { get; set; } // ArtikelRankingZeitraum
        public System.Data.Entity.DbSet<ArtikelSichtbarkeit> ArtikelSichtbarkeits { get; set; } // ArtikelSichtbarkeit
        public System.Data.Entity.DbSet<ArtikelSpeicher> ArtikelSpeichers { get; set; } // ArtikelSpeicher
        public System.Data.Entity.DbSet<ArtikelSperre> ArtikelSperres { get; set; } // ArtikelSperre
        public System.Data.Entity.DbSet<ArtikelUpload> ArtikelUploads { get; set; } // ArtikelUpload
        public System.Data.Entity.DbSet<ArtikelUploadSprache> ArtikelUploadSpraches { get; set; } // ArtikelUploadSprache
        public System.Data.Entity.DbSet<ArtikelVerwaltung_ArtikellisteView> ArtikelVerwaltung_ArtikellisteViews { get; set; } // ArtikelVerwaltung_ArtikellisteView (Views)
        public System.Data.Entity.DbSet<ArtikelVerwaltung_ArtikelStuecklistenKomponentenView> ArtikelVerwaltung_ArtikelStuecklistenKomponentenViews { get; set; } // ArtikelVerwaltung_ArtikelStuecklistenKomponentenView (Views)
        public System.Data.Entity.DbSet<ArtikelVerwaltung_EbayVorlagenView> ArtikelVerwaltung_EbayVorlagenViews { get; set; } // ArtikelVerwaltung_EbayVorlagenView (Views)
        public System.Data.Entity.DbSet<ArtikelZustandMitStandardZustandView> ArtikelZustandMitStandardZustandViews { get; set; } // ArtikelZustandMitStandardZustandView (Views)
        public System.Data.Entity.DbSet<Attribut> Attributs { get; set; } // Attribut
        public System.Data.Entity.DbSet<AttributLanguage> AttributLanguages { get; set; } // AttributLanguage
        public System.Data.Entity.DbSet<AttributShop> AttributShops { get; set; } // AttributShop
        public System.Data.Entity.DbSet<AttributWarengruppe> AttributWarengruppes { get; set; } // AttributWarengruppe
        public System.Data.Entity.DbSet<Auftrag_ProzentGeliefertView> Auftrag_ProzentGeliefertViews { get; set; } // Auftrag_ProzentGeliefertView (Views)

        public System.Data.Entity.DbSet<Auslieferung_BestandView> Auslieferung_BestandViews { get; set; } // Auslieferung_BestandView (Views)

        public System.Data.Entity.DbSet<Auslieferung_BestellPosView> Auslieferung_BestellPosViews { get; set; } // Auslieferung_BestellPosView (Views)

        public System.Data.Entity.DbSet<Auslieferung_BestellungView> Auslieferung_BestellungViews { get; set; } // Auslieferung_BestellungView (Views)

        public System.Data.Entity.DbSet<Auslieferung_LagerartikelView> Auslieferung_LagerartikelViews { get; set; } // Auslieferung_LagerartikelView (Views)

        public System.Data.Entity.DbSet<Auslieferung_LieferscheinPosDetailView> Auslieferung_LieferscheinPosDetailViews { get; set; } // Auslieferung_LieferscheinPosDetailView (Views)

        public System.Data.Entity.DbSet<Auslieferung_LieferscheinPosView> Auslieferung_LieferscheinPosViews { get; set; } // Auslieferung_LieferscheinPosView (Views)

        public System.Data.Entity.DbSet<Auslieferung_LieferscheinView> Auslieferung_LieferscheinViews { get; set; } // Auslieferung_LieferscheinView (Views)

        public System.Data.Entity.DbSet<Auslieferung_WarenlagerEingangView> Auslieferung_WarenlagerEingangViews { get; set; } // Auslieferung_WarenlagerEingangView (Views)

        public System.Data.Entity.DbSet<B2BNetzwerk_MappedProductKeysView> B2BNetzwerk_MappedProductKeysViews { get; set; } // B2BNetzwerk_MappedProductKeysView (Views)
        public System.Data.Entity.DbSet<B2BNetzwerk_ProductAttrAndValuesView> B2BNetzwerk_ProductAttrAndValuesViews { get; set; } // B2BNetzwerk_ProductAttrAndValuesView (Views)

        public System.Data.Entity.DbSet<B2BNetzwerk_ProductView> B2BNetzwerk_ProductViews { get; set; } // B2BNetzwerk_ProductView (Views)

        public System.Data.Entity.DbSet<B2BProduct> B2BProduct { get; set; } // B2BProduct
        public System.Data.Entity.DbSet<Backup> Backups { get; set; } // Backup

        public System.Data.Entity.DbSet<Bemerkungen> Bemerkungens { get; set; } // Bemerkungen

        public System.Data.Entity.DbSet<Benutzer> Benutzers { get; set; } // Benutzer
        public System.Data.Entity.DbSet<BenutzerAktiv> BenutzerAktivs { get; set; } // BenutzerAktiv
        public System.Data.Entity.DbSet<BenutzerFirma> BenutzerFirmas { get; set; } // BenutzerFirma
        public System.Data.Entity.DbSet<BenutzerLog> BenutzerLogs { get; set; } // BenutzerLog
        public System.Data.Entity.DbSet<Benutzerrechte> Benutzerrechtes { get; set; } // Benutzerrechte
        public System.Data.Entity.DbSet<BenutzerSuchfilter> BenutzerSuchfilters { get; set; } // BenutzerSuchfilter
        public System.Data.Entity.DbSet<Bestellnr> Bestellnrs { get; set; } // Bestellnr
        public System.Data.Entity.DbSet<BestellungAlt> BestellungAlts { get; set; } // BestellungAlt

        public System.Data.Entity.DbSet<BestellungAttributeKey> BestellungAttributeKeys { get; set; } // BestellungAttributeKey

        public System.Data.Entity.DbSet<BestellungColor> BestellungColors { get; set; } // BestellungColor

        public System.Data.Entity.DbSet<BestellungEckdatenView> BestellungEckdatenViews { get; set; } // BestellungEckdatenView (Views)

        public System.Data.Entity.DbSet<BestellungGebuehr> BestellungGebuehrs { get; set; } // BestellungGebuehr

        public System.Data.Entity.DbSet<BestellungPicklisteLock> BestellungPicklisteLocks { get; set; } // BestellungPicklisteLock

        public System.Data.Entity.DbSet<BestellungSperre> BestellungSperres { get; set; } // BestellungSperre
        public System.Data.Entity.DbSet<BlockingReason> BlockingReasons { get; set; } // BlockingReason
        public System.Data.Entity.DbSet<BrokenCls> BrokenCls { get; set; } // BrokenCls
        public System.Data.Entity.DbSet<BuchungsArt> BuchungsArts { get; set; } // BuchungsArt
        public System.Data.Entity.DbSet<BundeslandCls> BundeslandCls { get; set; } // BundeslandCls
        public System.Data.Entity.DbSet<CashTuningAccount> CashTuningAccounts { get; set; } // CashTuningAccount
        public System.Data.Entity.DbSet<CashTuningOutgoingsQueue> CashTuningOutgoingsQueues { get; set; } // CashTuningOutgoingsQueue

        public System.Data.Entity.DbSet<CashTuningSales> CashTuningSales { get; set; } // CashTuningSales

        public System.Data.Entity.DbSet<Category> Categories { get; set; } // Category
        public System.Data.Entity.DbSet<CategoryAttribut> CategoryAttributs { get; set; } // CategoryAttribut
        public System.Data.Entity.DbSet<CategoryAttributLanguage> CategoryAttributLanguages { get; set; } // CategoryAttributLanguage
        public System.Data.Entity.DbSet<CategoryDiscount> CategoryDiscounts { get; set; } // CategoryDiscount
        public System.Data.Entity.DbSet<CategoryLanguage> CategoryLanguages { get; set; } // CategoryLanguage
        public System.Data.Entity.DbSet<CategoryMapping> CategoryMappings { get; set; } // CategoryMapping
        public System.Data.Entity.DbSet<CategoryPlattformImage> CategoryPlattformImages { get; set; } // CategoryPlattformImage
        public System.Data.Entity.DbSet<CategoryProduct> CategoryProducts { get; set; } // CategoryProduct

        public System.Data.Entity.DbSet<CategoryShop> CategoryShops { get; set; } // CategoryShop

        public System.Data.Entity.DbSet<CategoryVisibility> CategoryVisibilities { get; set; } // CategoryVisibility
        public System.Data.Entity.DbSet<Characteristic> Characteristics { get; set; } // Characteristic
        public System.Data.Entity.DbSet<CharacteristicLanguage> CharacteristicLanguages { get; set; } // CharacteristicLanguage
        public System.Data.Entity.DbSet<CharacteristicValue> CharacteristicValues { get; set; } // CharacteristicValue
        public System.Data.Entity.DbSet<CharacteristicValueLanguage> CharacteristicValueLanguages { get; set; } // CharacteristicValueLanguage
        public System.Data.Entity.DbSet<ChararisticGroup> ChararisticGroups { get; set; } // ChararisticGroup
        public System.Data.Entity.DbSet<ChararisticImage> ChararisticImages { get; set; } // ChararisticImage
        public System.Data.Entity.DbSet<ChararisticValueImage> ChararisticValueImages { get; set; } // ChararisticValueImage
        public System.Data.Entity.DbSet<CommodityGroup> CommodityGroups { get; set; } // CommodityGroup

        public System.Data.Entity.DbSet<ConnectorKategorieTemp> ConnectorKategorieTemps { get; set; } // ConnectorKategorieTemp

        public System.Data.Entity.DbSet<ConnectorStuecklisteTemp> ConnectorStuecklisteTemps { get; set; } // ConnectorStuecklisteTemp

        public System.Data.Entity.DbSet<Contact> Contacts { get; set; } // Contact

        public System.Data.Entity.DbSet<CountryRateOfTax> CountryRateOfTaxes { get; set; } // CountryRateOfTax
        public System.Data.Entity.DbSet<CreditNote> CreditNotes { get; set; } // CreditNote
        public System.Data.Entity.DbSet<CreditNotePosition> CreditNotePositions { get; set; } // CreditNotePosition
        public System.Data.Entity.DbSet<CryptoSlot> CryptoSlots { get; set; } // CryptoSlot

        public System.Data.Entity.DbSet<CryptoVault> CryptoVaults { get; set; } // CryptoVault

        public System.Data.Entity.DbSet<CsvSetting> CsvSettings { get; set; } // CsvSetting

        public System.Data.Entity.DbSet<Currency> Currencies { get; set; } // Currency

        public System.Data.Entity.DbSet<Customer> Customers { get; set; } // Customer

        public System.Data.Entity.DbSet<CustomerCategory> CustomerCategories { get; set; } // CustomerCategory

        public System.Data.Entity.DbSet<CustomerGroupAttribute> CustomerGroupAttributes { get; set; } // CustomerGroupAttribute

        public System.Data.Entity.DbSet<CustomerGroupLanguage> CustomerGroupLanguages { get; set; } // CustomerGroupLanguage

        public System.Data.Entity.DbSet<CustomerHistory> CustomerHistories { get; set; } // CustomerHistory

        public System.Data.Entity.DbSet<CustomerLabel> CustomerLabels { get; set; } // CustomerLabel

        public System.Data.Entity.DbSet<CustomerNotice> CustomerNotices { get; set; } // CustomerNotice

        public System.Data.Entity.DbSet<CustomerOwnField> CustomerOwnFields { get; set; } // CustomerOwnField

        public System.Data.Entity.DbSet<CustomerPrintText> CustomerPrintTexts { get; set; } // CustomerPrintText

        public System.Data.Entity.DbSet<CustomerPrintTextLanguage> CustomerPrintTextLanguages { get; set; } // CustomerPrintTextLanguage

        public System.Data.Entity.DbSet<CustomerQuery> CustomerQueries { get; set; } // CustomerQuery

        public System.Data.Entity.DbSet<CustomerQueryColumn> CustomerQueryColumns { get; set; } // CustomerQueryColumn

        public System.Data.Entity.DbSet<CustomerQueryOverview> CustomerQueryOverviews { get; set; } // CustomerQueryOverview

        public System.Data.Entity.DbSet<CustomerQueryOverviewColumn> CustomerQueryOverviewColumns { get; set; } // CustomerQueryOverviewColumn

        public System.Data.Entity.DbSet<CustomerQueryOverviewRecht> CustomerQueryOverviewRechts { get; set; } // CustomerQueryOverviewRecht

        public System.Data.Entity.DbSet<CustomerQueryRecht> CustomerQueryRechts { get; set; } // CustomerQueryRecht

        public System.Data.Entity.DbSet<CustomerQueryUser> CustomerQueryUsers { get; set; } // CustomerQueryUser
        public System.Data.Entity.DbSet<DateitypCls> DateitypCls { get; set; } // DateitypCls
        public System.Data.Entity.DbSet<DatevConfig> DatevConfigs { get; set; } // DatevConfig
        public System.Data.Entity.DbSet<DatevLog> DatevLogs { get; set; } // DatevLog
        public System.Data.Entity.DbSet<DeliveryAddress> DeliveryAddresses { get; set; } // DeliveryAddress
        public System.Data.Entity.DbSet<DeliverySlip> DeliverySlips { get; set; } // DeliverySlip
        public System.Data.Entity.DbSet<DeliverySlipPosition> DeliverySlipPositions { get; set; } // DeliverySlipPosition
        public System.Data.Entity.DbSet<DeliveryState> DeliveryStates { get; set; } // DeliveryState
        public System.Data.Entity.DbSet<DEPRECATED_KundenAttributeView> DEPRECATED_KundenAttributeViews { get; set; } // DEPRECATED_KundenAttributeView (Views)
        public System.Data.Entity.DbSet<DEPRECATED_KundeView> DEPRECATED_KundeViews { get; set; } // DEPRECATED_KundeView (Views)
        public System.Data.Entity.DbSet<Download> Downloads { get; set; } // Download
        public System.Data.Entity.DbSet<DownloadShop> DownloadShops { get; set; } // DownloadShop
        public System.Data.Entity.DbSet<Downloadsprache> Downloadspraches { get; set; } // Downloadsprache 
        public System.Data.Entity.DbSet<DropShippingPos> DropShippingPos { get; set; } // DropShippingPos

        public System.Data.Entity.DbSet<DruckEinstellung> DruckEinstellungs { get; set; } // DruckEinstellung

        public System.Data.Entity.DbSet<DruckQueue> DruckQueues { get; set; } // DruckQueue

        public System.Data.Entity.DbSet<Druckvorlage> Druckvorlages { get; set; } // Druckvorlage

        public System.Data.Entity.DbSet<Dtau> Dtaus { get; set; } // Dtaus

        public System.Data.Entity.DbSet<Dunning> Dunnings { get; set; } // Dunning

        public System.Data.Entity.DbSet<DunningLevel> DunningLevels { get; set; } // DunningLevel

        public System.Data.Entity.DbSet<EanCls> EanCls { get; set; } // EanCls

        public System.Data.Entity.DbSet<EazyShippingVerpackQueue> EazyShippingVerpackQueues { get; set; } // EazyShippingVerpackQueue

        public System.Data.Entity.DbSet<Ebay_EbayAbgleichLogeintrag> Ebay_EbayAbgleichLogeintrags { get; set; } // Ebay_EbayAbgleichLogeintrag

        public System.Data.Entity.DbSet<Ebay_EbayAbgleichLogsitzung> Ebay_EbayAbgleichLogsitzungs { get; set; } // Ebay_EbayAbgleichLogsitzung

        public System.Data.Entity.DbSet<EfCompany> EfCompanies { get; set; } // EfCompany
        public System.Data.Entity.DbSet<EfCompanyUStIdNr> EfCompanyUStIdNrs { get; set; } // EfCompanyUStIdNr

        public System.Data.Entity.DbSet<EfCountry> EfCountries { get; set; } // EfCountry
        public System.Data.Entity.DbSet<EfCustomerGroup> EfCustomerGroups { get; set; } // EfCustomerGroup
        public System.Data.Entity.DbSet<EfLanguage> EfLanguages { get; set; } // EfLanguage
        public System.Data.Entity.DbSet<EfPlatform> EfPlatforms { get; set; } // EfPlatform

        public System.Data.Entity.DbSet<EfShop> EfShops { get; set; } // EfShop
        public System.Data.Entity.DbSet<EfShopLanguage> EfShopLanguages { get; set; } // EfShopLanguage

        public System.Data.Entity.DbSet<EigenschaftSichtbarkeit> EigenschaftSichtbarkeits { get; set; } // EigenschaftSichtbarkeit
        public System.Data.Entity.DbSet<EigenschaftWertAbhaengigkeit> EigenschaftWertAbhaengigkeits { get; set; } // EigenschaftWertAbhaengigkeit
        public System.Data.Entity.DbSet<EigenschaftWertAufprei> EigenschaftWertAufpreis { get; set; } // EigenschaftWertAufpreis
        public System.Data.Entity.DbSet<EigenschaftWertPict> EigenschaftWertPicts { get; set; } // EigenschaftWertPict
        public System.Data.Entity.DbSet<EigenschaftWertSichtbarkeit> EigenschaftWertSichtbarkeits { get; set; } // EigenschaftWertSichtbarkeit
    }

}
