using System.CodeDom.Compiler;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public partial class FakeJtlWawiDbContext : global::Torlenex.JTLWawi.JtlWawi1_0.Storage.IJtlWawiDbContext, System.IDisposable
    {
        public System.Data.Entity.DbSet<Abgleich_NaechsterZulaufLagerartikelView> Abgleich_NaechsterZulaufLagerartikelViews { get; set; } // Abgleich_NaechsterZulaufLagerartikelView

        public System.Data.Entity.DbSet<Abgleich_OffeneBestellpositionenView> Abgleich_OffeneBestellpositionenViews { get; set; } // Abgleich_OffeneBestellpositionenView

        public System.Data.Entity.DbSet<Abgleich_ZulaufLagerartikelView> Abgleich_ZulaufLagerartikelViews { get; set; } // Abgleich_ZulaufLagerartikelView

        public System.Data.Entity.DbSet<Address> Addresses { get; set; } // Address

        public System.Data.Entity.DbSet<AdressExportFelder> AdressExportFelders { get; set; } // AdressExportFelder

        public System.Data.Entity.DbSet<AdressExportFelderErweitert> AdressExportFelderErweiterts { get; set; } // AdressExportFelderErweitert

        public System.Data.Entity.DbSet<AdressExportVorlage> AdressExportVorlages { get; set; } // AdressExportVorlage

        public System.Data.Entity.DbSet<Amazon_AbgleichBerichtDownloadQueueView> Amazon_AbgleichBerichtDownloadQueueViews { get; set; } // Amazon_AbgleichBerichtDownloadQueueView

        public System.Data.Entity.DbSet<Amazon_AbgleichBerichtsanfrageMarktplatzView> Amazon_AbgleichBerichtsanfrageMarktplatzViews { get; set; } // Amazon_AbgleichBerichtsanfrageMarktplatzView

        public System.Data.Entity.DbSet<Amazon_AbgleichBerichtsanfrageView> Amazon_AbgleichBerichtsanfrageViews { get; set; } // Amazon_AbgleichBerichtsanfrageView

        public System.Data.Entity.DbSet<Amazon_AbgleichBestandHistory> Amazon_AbgleichBestandHistories { get; set; } // Amazon_AbgleichBestandHistory

        public System.Data.Entity.DbSet<Amazon_AbgleichBestandLoggingView> Amazon_AbgleichBestandLoggingViews { get; set; } // Amazon_AbgleichBestandLoggingView

        public System.Data.Entity.DbSet<Amazon_AbgleichBestandView> Amazon_AbgleichBestandViews { get; set; } // Amazon_AbgleichBestandView

        public System.Data.Entity.DbSet<Amazon_AbgleichEventQueue> Amazon_AbgleichEventQueues { get; set; } // Amazon_AbgleichEventQueue

        public System.Data.Entity.DbSet<Amazon_AmazonabgleichLogsitzung> Amazon_AmazonabgleichLogsitzungs { get; set; } // Amazon_AmazonabgleichLogsitzung

        public System.Data.Entity.DbSet<Amazon_AmazonAngebotFehler> Amazon_AmazonAngebotFehlers { get; set; } // Amazon_AmazonAngebotFehler

        public System.Data.Entity.DbSet<Amazon_AmazonbestellpositionVcsZuordnung> Amazon_AmazonbestellpositionVcsZuordnungs { get; set; } // Amazon_AmazonbestellpositionVcsZuordnung

        public System.Data.Entity.DbSet<Amazon_AngebotsdetailsLetzteVerkaeufeView> Amazon_AngebotsdetailsLetzteVerkaeufeViews { get; set; } // Amazon_AngebotsdetailsLetzteVerkaeufeView

        public System.Data.Entity.DbSet<Amazon_AngebotsdetailsView> Amazon_AngebotsdetailsViews { get; set; } // Amazon_AngebotsdetailsView

        public System.Data.Entity.DbSet<Amazon_BerichtDownloadQueue> Amazon_BerichtDownloadQueues { get; set; } // Amazon_BerichtDownloadQueue

        public System.Data.Entity.DbSet<Amazon_Berichtsanfrage> Amazon_Berichtsanfrages { get; set; } // Amazon_Berichtsanfrage

        public System.Data.Entity.DbSet<Amazon_BerichtsanfrageMarktplatz> Amazon_BerichtsanfrageMarktplatzs { get; set; } // Amazon_BerichtsanfrageMarktplatz

        public System.Data.Entity.DbSet<Amazon_BestelldatumLand> Amazon_BestelldatumLands { get; set; } // Amazon_BestelldatumLand

        public System.Data.Entity.DbSet<Amazon_FbaBestandView> Amazon_FbaBestandViews { get; set; } // Amazon_FbaBestandView

        public System.Data.Entity.DbSet<Amazon_IduUploadQueue> Amazon_IduUploadQueues { get; set; } // Amazon_IduUploadQueue

        public System.Data.Entity.DbSet<Amazon_IduUploadView> Amazon_IduUploadViews { get; set; } // Amazon_IduUploadView

        public System.Data.Entity.DbSet<Amazon_Preiskonfiguration> Amazon_Preiskonfigurations { get; set; } // Amazon_Preiskonfiguration

        public System.Data.Entity.DbSet<Amazon_RetourenpositionView> Amazon_RetourenpositionViews { get; set; } // Amazon_RetourenpositionView

        public System.Data.Entity.DbSet<Amazon_RetourenView> Amazon_RetourenViews { get; set; } // Amazon_RetourenView

        public System.Data.Entity.DbSet<Amazon_RetourPosGutschriftMapping> Amazon_RetourPosGutschriftMappings { get; set; } // Amazon_RetourPosGutschriftMapping

        public System.Data.Entity.DbSet<Amazon_SettlementPosKostentypen> Amazon_SettlementPosKostentypens { get; set; } // Amazon_SettlementPosKostentypen

        public System.Data.Entity.DbSet<Amazon_SfpVersand> Amazon_SfpVersands { get; set; } // Amazon_SfpVersand

        public System.Data.Entity.DbSet<Amazon_UmlagerungVersandView> Amazon_UmlagerungVersandViews { get; set; } // Amazon_UmlagerungVersandView

        public System.Data.Entity.DbSet<Amazon_Vc> Amazon_Vcs { get; set; } // Amazon_Vcs

        public System.Data.Entity.DbSet<Amazon_VcsBestelldatumLandView> Amazon_VcsBestelldatumLandViews { get; set; } // Amazon_VcsBestelldatumLandView

        public System.Data.Entity.DbSet<Amazon_VcsHistory> Amazon_VcsHistories { get; set; } // Amazon_VcsHistory

        public System.Data.Entity.DbSet<Amazon_VcsLite> Amazon_VcsLites { get; set; } // Amazon_VcsLite

        public System.Data.Entity.DbSet<Amazon_VcsLiteGutschriftErneuterUploadView> Amazon_VcsLiteGutschriftErneuterUploadViews { get; set; } // Amazon_VcsLiteGutschriftErneuterUploadView

        public System.Data.Entity.DbSet<Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegView> Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegViews { get; set; } // Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegView

        public System.Data.Entity.DbSet<Amazon_VcsLiteGutschriftOffenerBelegView> Amazon_VcsLiteGutschriftOffenerBelegViews { get; set; } // Amazon_VcsLiteGutschriftOffenerBelegView

        public System.Data.Entity.DbSet<Amazon_VcsLiteGutschriftView> Amazon_VcsLiteGutschriftViews { get; set; } // Amazon_VcsLiteGutschriftView

        public System.Data.Entity.DbSet<Amazon_VcsLiteHistory> Amazon_VcsLiteHistories { get; set; } // Amazon_VcsLiteHistory

        public System.Data.Entity.DbSet<Amazon_VcsLiteRechnungErneuterUploadView> Amazon_VcsLiteRechnungErneuterUploadViews { get; set; } // Amazon_VcsLiteRechnungErneuterUploadView

        public System.Data.Entity.DbSet<Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegView> Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegViews { get; set; } // Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegView

        public System.Data.Entity.DbSet<Amazon_VcsLiteRechnungOffenerBelegView> Amazon_VcsLiteRechnungOffenerBelegViews { get; set; } // Amazon_VcsLiteRechnungOffenerBelegView

        public System.Data.Entity.DbSet<Amazon_VcsLiteRechnungView> Amazon_VcsLiteRechnungViews { get; set; } // Amazon_VcsLiteRechnungView

        public System.Data.Entity.DbSet<Amazon_VcsLiteUploadQueue> Amazon_VcsLiteUploadQueues { get; set; } // Amazon_VcsLiteUploadQueue

        public System.Data.Entity.DbSet<Amazon_VcsLiteUploadView> Amazon_VcsLiteUploadViews { get; set; } // Amazon_VcsLiteUploadView

        public System.Data.Entity.DbSet<Amazon_VcsRechnungsherkunft> Amazon_VcsRechnungsherkunfts { get; set; } // Amazon_VcsRechnungsherkunft

        public System.Data.Entity.DbSet<Amazon_VcsRechnungskorrekturherkunft> Amazon_VcsRechnungskorrekturherkunfts { get; set; } // Amazon_VcsRechnungskorrekturherkunft

        public System.Data.Entity.DbSet<Amazon_VcsSelfInvoice> Amazon_VcsSelfInvoices { get; set; } // Amazon_VcsSelfInvoice

        public System.Data.Entity.DbSet<Amazon_VcsSelfInvoiceHistory> Amazon_VcsSelfInvoiceHistories { get; set; } // Amazon_VcsSelfInvoiceHistory

        public System.Data.Entity.DbSet<Amazon_VcsSelfInvoiceLogeintrag> Amazon_VcsSelfInvoiceLogeintrags { get; set; } // Amazon_VcsSelfInvoiceLogeintrag

        public System.Data.Entity.DbSet<Amazon_VcsSelfInvoicePosMapping> Amazon_VcsSelfInvoicePosMappings { get; set; } // Amazon_VcsSelfInvoicePosMapping

        public System.Data.Entity.DbSet<Amazon_VcsUploadData> Amazon_VcsUploadDatas { get; set; } // Amazon_VcsUploadData

        public System.Data.Entity.DbSet<Amazon_VcsUploadDataQueue> Amazon_VcsUploadDataQueues { get; set; } // Amazon_VcsUploadDataQueue

        public System.Data.Entity.DbSet<Amazon_VerkaufskanalBerichtsanfrageMarktplatzView> Amazon_VerkaufskanalBerichtsanfrageMarktplatzViews { get; set; } // Amazon_VerkaufskanalBerichtsanfrageMarktplatzView

        public System.Data.Entity.DbSet<Amazon_WarenlagerMarktplatzMappingView> Amazon_WarenlagerMarktplatzMappingViews { get; set; } // Amazon_WarenlagerMarktplatzMappingView

        public System.Data.Entity.DbSet<AmazonShippingDruckereinstellungen> AmazonShippingDruckereinstellungens { get; set; } // AmazonShippingDruckereinstellungen

        public System.Data.Entity.DbSet<AmazonVersandschnittstellenkonfiguration> AmazonVersandschnittstellenkonfigurations { get; set; } // AmazonVersandschnittstellenkonfiguration

        public System.Data.Entity.DbSet<AmeiseStandardArtikelView> AmeiseStandardArtikelViews { get; set; } // AmeiseStandardArtikelView

        public System.Data.Entity.DbSet<AnfangsNr> AnfangsNrs { get; set; } // AnfangsNr

        public System.Data.Entity.DbSet<Angebotnr> Angebotnrs { get; set; } // Angebotnr

        public System.Data.Entity.DbSet<ArticleSpecialPrice> ArticleSpecialPrices { get; set; } // ArticleSpecialPrice

        public System.Data.Entity.DbSet<Artikel_ArtikelAsin> Artikel_ArtikelAsins { get; set; } // Artikel_ArtikelAsin

        public System.Data.Entity.DbSet<Artikel_ArtikelDimension> Artikel_ArtikelDimensions { get; set; } // Artikel_ArtikelDimension

        public System.Data.Entity.DbSet<Artikel_Artikelkosten> Artikel_Artikelkostens { get; set; } // Artikel_Artikelkosten

        public System.Data.Entity.DbSet<Artikel_ArtikelMehrzweckGutschein> Artikel_ArtikelMehrzweckGutscheins { get; set; } // Artikel_ArtikelMehrzweckGutschein

        public System.Data.Entity.DbSet<Artikel_ArtikelMindestLagerbestandProLager> Artikel_ArtikelMindestLagerbestandProLagers { get; set; } // Artikel_ArtikelMindestLagerbestandProLager

        public System.Data.Entity.DbSet<Artikel_ArtikelStateNotification> Artikel_ArtikelStateNotifications { get; set; } // Artikel_ArtikelStateNotification

        public System.Data.Entity.DbSet<Artikel_ArtikelTeilmengen> Artikel_ArtikelTeilmengens { get; set; } // Artikel_ArtikelTeilmengen

        public System.Data.Entity.DbSet<Artikel_ArtikelType> Artikel_ArtikelTypes { get; set; } // Artikel_ArtikelType

        public System.Data.Entity.DbSet<Artikel_GutscheinView> Artikel_GutscheinViews { get; set; } // Artikel_GutscheinView

        public System.Data.Entity.DbSet<ArtikelAbnahme> ArtikelAbnahmes { get; set; } // ArtikelAbnahme

        public System.Data.Entity.DbSet<ArtikelAttributSprachePlattformView> ArtikelAttributSprachePlattformViews { get; set; } // ArtikelAttributSprachePlattformView

        public System.Data.Entity.DbSet<Artikeldownload> Artikeldownloads { get; set; } // Artikeldownload

        public System.Data.Entity.DbSet<ArtikelEpid> ArtikelEpids { get; set; } // ArtikelEpid

        public System.Data.Entity.DbSet<ArtikelHistorieView> ArtikelHistorieViews { get; set; } // ArtikelHistorieView

        public System.Data.Entity.DbSet<ArtikelHistory> ArtikelHistories { get; set; } // ArtikelHistory

        public System.Data.Entity.DbSet<ArtikelHistoryView> ArtikelHistoryViews { get; set; } // ArtikelHistoryView

        public System.Data.Entity.DbSet<Artikelkonfiggruppe> Artikelkonfiggruppes { get; set; } // Artikelkonfiggruppe

        public System.Data.Entity.DbSet<ArtikelLagerOrt> ArtikelLagerOrts { get; set; } // ArtikelLagerOrt

        public System.Data.Entity.DbSet<ArtikelMerkmalWertKombinationView> ArtikelMerkmalWertKombinationViews { get; set; } // ArtikelMerkmalWertKombinationView

        public System.Data.Entity.DbSet<ArtikelRankingGlobal> ArtikelRankingGlobals { get; set; } // ArtikelRankingGlobal

        public System.Data.Entity.DbSet<ArtikelRankingZeitraum> ArtikelRankingZeitraums { get; set; } // ArtikelRankingZeitraum

        public System.Data.Entity.DbSet<ArtikelSichtbarkeit> ArtikelSichtbarkeits { get; set; } // ArtikelSichtbarkeit

        public System.Data.Entity.DbSet<ArtikelSpeicher> ArtikelSpeichers { get; set; } // ArtikelSpeicher

        public System.Data.Entity.DbSet<ArtikelSperre> ArtikelSperres { get; set; } // ArtikelSperre

        public System.Data.Entity.DbSet<ArtikelUpload> ArtikelUploads { get; set; } // ArtikelUpload

        public System.Data.Entity.DbSet<ArtikelUploadSprache> ArtikelUploadSpraches { get; set; } // ArtikelUploadSprache

        public System.Data.Entity.DbSet<ArtikelVerwaltung_ArtikellisteMitLagerbestaendenView> ArtikelVerwaltung_ArtikellisteMitLagerbestaendenViews { get; set; } // ArtikelVerwaltung_ArtikellisteMitLagerbestaendenView

        public System.Data.Entity.DbSet<ArtikelVerwaltung_ArtikellisteView> ArtikelVerwaltung_ArtikellisteViews { get; set; } // ArtikelVerwaltung_ArtikellisteView

        public System.Data.Entity.DbSet<ArtikelVerwaltung_ArtikelStuecklistenKomponentenView> ArtikelVerwaltung_ArtikelStuecklistenKomponentenViews { get; set; } // ArtikelVerwaltung_ArtikelStuecklistenKomponentenView

        public System.Data.Entity.DbSet<ArtikelVerwaltung_EbayVorlagenView> ArtikelVerwaltung_EbayVorlagenViews { get; set; } // ArtikelVerwaltung_EbayVorlagenView

        public System.Data.Entity.DbSet<ArtikelZustandMitStandardZustandView> ArtikelZustandMitStandardZustandViews { get; set; } // ArtikelZustandMitStandardZustandView

        public System.Data.Entity.DbSet<Attribut> Attributs { get; set; } // Attribut

        public System.Data.Entity.DbSet<AttributLanguage> AttributLanguages { get; set; } // AttributLanguage

        public System.Data.Entity.DbSet<AttributShop> AttributShops { get; set; } // AttributShop

        public System.Data.Entity.DbSet<AttributWarengruppe> AttributWarengruppes { get; set; } // AttributWarengruppe

        public System.Data.Entity.DbSet<Auftrag_ProzentGeliefertView> Auftrag_ProzentGeliefertViews { get; set; } // Auftrag_ProzentGeliefertView

        public System.Data.Entity.DbSet<Auslieferung_BestandView> Auslieferung_BestandViews { get; set; } // Auslieferung_BestandView

        public System.Data.Entity.DbSet<Auslieferung_BestellPosView> Auslieferung_BestellPosViews { get; set; } // Auslieferung_BestellPosView

        public System.Data.Entity.DbSet<Auslieferung_BestellungView> Auslieferung_BestellungViews { get; set; } // Auslieferung_BestellungView

        public System.Data.Entity.DbSet<Auslieferung_LagerartikelView> Auslieferung_LagerartikelViews { get; set; } // Auslieferung_LagerartikelView

        public System.Data.Entity.DbSet<Auslieferung_LieferscheinPosDetailView> Auslieferung_LieferscheinPosDetailViews { get; set; } // Auslieferung_LieferscheinPosDetailView

        public System.Data.Entity.DbSet<Auslieferung_LieferscheinPosView> Auslieferung_LieferscheinPosViews { get; set; } // Auslieferung_LieferscheinPosView

        public System.Data.Entity.DbSet<Auslieferung_LieferscheinView> Auslieferung_LieferscheinViews { get; set; } // Auslieferung_LieferscheinView

        public System.Data.Entity.DbSet<Auslieferung_WarenlagerEingangView> Auslieferung_WarenlagerEingangViews { get; set; } // Auslieferung_WarenlagerEingangView

        public System.Data.Entity.DbSet<B2BNetzwerk_MappedProductKeysView> B2BNetzwerk_MappedProductKeysViews { get; set; } // B2BNetzwerk_MappedProductKeysView

        public System.Data.Entity.DbSet<B2BNetzwerk_ProductAttrAndValuesView> B2BNetzwerk_ProductAttrAndValuesViews { get; set; } // B2BNetzwerk_ProductAttrAndValuesView

        public System.Data.Entity.DbSet<B2BNetzwerk_ProductView> B2BNetzwerk_ProductViews { get; set; } // B2BNetzwerk_ProductView

        public System.Data.Entity.DbSet<B2BProduct> B2BProduct { get; set; } // B2BProduct

        public System.Data.Entity.DbSet<Backup> Backups { get; set; } // Backup

        public System.Data.Entity.DbSet<Bedarfsgrundlage> Bedarfsgrundlages { get; set; } // Bedarfsgrundlage

        public System.Data.Entity.DbSet<BedarfsgrundlagePosition> BedarfsgrundlagePositions { get; set; } // BedarfsgrundlagePosition

        public System.Data.Entity.DbSet<Bemerkungen> Bemerkungens { get; set; } // Bemerkungen

        public System.Data.Entity.DbSet<Benutzer> Benutzers { get; set; } // Benutzer

        public System.Data.Entity.DbSet<BenutzerAktiv> BenutzerAktivs { get; set; } // BenutzerAktiv

        public System.Data.Entity.DbSet<BenutzerFeature> BenutzerFeatures { get; set; } // BenutzerFeature

        public System.Data.Entity.DbSet<BenutzerFirma> BenutzerFirmas { get; set; } // BenutzerFirma

        public System.Data.Entity.DbSet<BenutzerLog> BenutzerLogs { get; set; } // BenutzerLog

        public System.Data.Entity.DbSet<BenutzerLogin> BenutzerLogins { get; set; } // BenutzerLogin

        public System.Data.Entity.DbSet<Benutzerrechte> Benutzerrechtes { get; set; } // Benutzerrechte

        public System.Data.Entity.DbSet<BenutzerSearchFilter> BenutzerSearchFilters { get; set; } // BenutzerSearchFilter

        public System.Data.Entity.DbSet<BenutzerSuchfilter> BenutzerSuchfilters { get; set; } // BenutzerSuchfilter

        public System.Data.Entity.DbSet<Beschaffung_BestellvorschlagVorlage> Beschaffung_BestellvorschlagVorlages { get; set; } // Beschaffung_BestellvorschlagVorlage

        public System.Data.Entity.DbSet<Beschaffung_BestellvorschlagVorlageStandardZielbereich> Beschaffung_BestellvorschlagVorlageStandardZielbereiches { get; set; } // Beschaffung_BestellvorschlagVorlageStandardZielbereich

        public System.Data.Entity.DbSet<Beschaffung_ItemStockDemand> Beschaffung_ItemStockDemands { get; set; } // Beschaffung_ItemStockDemand

        public System.Data.Entity.DbSet<Beschaffung_ItemStockDemandStatusTransition> Beschaffung_ItemStockDemandStatusTransitions { get; set; } // Beschaffung_ItemStockDemandStatusTransition

        public System.Data.Entity.DbSet<Beschaffung_UmlagerungVersandartenMapping> Beschaffung_UmlagerungVersandartenMappings { get; set; } // Beschaffung_UmlagerungVersandartenMapping

        public System.Data.Entity.DbSet<Bestand_AufEinkaufslisteView> Bestand_AufEinkaufslisteViews { get; set; } // Bestand_AufEinkaufslisteView

        public System.Data.Entity.DbSet<Bestand_BestandBestandsartikelProLagerView> Bestand_BestandBestandsartikelProLagerViews { get; set; } // Bestand_BestandBestandsartikelProLagerView

        public System.Data.Entity.DbSet<Bestand_BestandBestandsartikelView> Bestand_BestandBestandsartikelViews { get; set; } // Bestand_BestandBestandsartikelView

        public System.Data.Entity.DbSet<Bestand_BestandEinfacheVariationView> Bestand_BestandEinfacheVariationViews { get; set; } // Bestand_BestandEinfacheVariationView

        public System.Data.Entity.DbSet<Bestand_BestandLieferantenView> Bestand_BestandLieferantenViews { get; set; } // Bestand_BestandLieferantenView

        public System.Data.Entity.DbSet<Bestand_BestandsartikelView> Bestand_BestandsartikelViews { get; set; } // Bestand_BestandsartikelView

        public System.Data.Entity.DbSet<Bestand_BestandStuecklisteView> Bestand_BestandStuecklisteViews { get; set; } // Bestand_BestandStuecklisteView

        public System.Data.Entity.DbSet<Bestand_BestandVarkombivaterView> Bestand_BestandVarkombivaterViews { get; set; } // Bestand_BestandVarkombivaterView

        public System.Data.Entity.DbSet<Bestand_BestandVirtuellView> Bestand_BestandVirtuellViews { get; set; } // Bestand_BestandVirtuellView

        public System.Data.Entity.DbSet<Bestand_NaechsterZulaufView> Bestand_NaechsterZulaufViews { get; set; } // Bestand_NaechsterZulaufView

        public System.Data.Entity.DbSet<Bestand_WarenlagerView> Bestand_WarenlagerViews { get; set; } // Bestand_WarenlagerView

        public System.Data.Entity.DbSet<Bestand_ZulaufView> Bestand_ZulaufViews { get; set; } // Bestand_ZulaufView

        public System.Data.Entity.DbSet<BestellungAttributeKeyView> BestellungAttributeKeyViews { get; set; } // BestellungAttributeKeyView

        public System.Data.Entity.DbSet<BestellungEckdatenView> BestellungEckdatenViews { get; set; } // BestellungEckdatenView

        public System.Data.Entity.DbSet<BestellungPicklisteLock> BestellungPicklisteLocks { get; set; } // BestellungPicklisteLock

        public System.Data.Entity.DbSet<BestellungSperre> BestellungSperres { get; set; } // BestellungSperre

        public System.Data.Entity.DbSet<BestellvorschlagEinstellungsSpeicher> BestellvorschlagEinstellungsSpeichers { get; set; } // BestellvorschlagEinstellungsSpeicher

        public System.Data.Entity.DbSet<BI_AbgleichConfig> BI_AbgleichConfigs { get; set; } // BI_AbgleichConfig

        public System.Data.Entity.DbSet<BI_AbgleichOption> BI_AbgleichOptions { get; set; } // BI_AbgleichOption
    }
}
