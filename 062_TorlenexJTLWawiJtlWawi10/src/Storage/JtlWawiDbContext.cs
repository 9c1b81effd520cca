namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System.Data.Common;
    using System.Data.Entity;
    using Common.Logging;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    /// <summary>JtlWawiDbContext.</summary>
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        #region $$header$$

        /// <summary>Logger-Instanz.</summary>
        private static readonly ILog logger;

        #endregion

        /// <summary>
        /// _currentTransaction.
        /// </summary>
        private DbTransaction _currentTransaction;

        /// <summary>
        /// Gets or sets the abgleich_ naechster zulauf lagerartikel views.
        /// </summary>
        /// <value>
        /// The abgleich_ naechster zulauf lagerartikel views.
        /// </value>
        public DbSet<Abgleich_NaechsterZulaufLagerartikelView> Abgleich_NaechsterZulaufLagerartikelViews { get; set; }

        /// <summary>
        /// Gets or sets the abgleich_ offene bestellpositionen views.
        /// </summary>
        /// <value>
        /// The abgleich_ offene bestellpositionen views.
        /// </value>
        public DbSet<Abgleich_OffeneBestellpositionenView> Abgleich_OffeneBestellpositionenViews { get; set; }

        /// <summary>
        /// Gets or sets the abgleich_ zulauf lagerartikel views.
        /// </summary>
        /// <value>
        /// The abgleich_ zulauf lagerartikel views.
        /// </value>
        public DbSet<Abgleich_ZulaufLagerartikelView> Abgleich_ZulaufLagerartikelViews { get; set; }

        /// <summary>
        /// Gets or sets the adresses.
        /// </summary>
        /// <value>
        /// The addresses.
        /// </value>
        public DbSet<Address> Addresses { get; set; }

        /// <summary>
        /// Gets or sets the adress export felders.
        /// </summary>
        /// <value>
        /// The adress export felders.
        /// </value>
        public DbSet<AdressExportFelder> AdressExportFelders { get; set; }

        /// <summary>
        /// Gets or sets the adress export felder erweiterts.
        /// </summary>
        /// <value>
        /// The adress export felder erweiterts.
        /// </value>
        public DbSet<AdressExportFelderErweitert> AdressExportFelderErweiterts { get; set; }

        /// <summary>
        /// Gets or sets the adress export vorlages.
        /// </summary>
        /// <value>
        /// The adress export vorlages.
        /// </value>
        public DbSet<AdressExportVorlage> AdressExportVorlages { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ amazonabgleichlogsitzungs.
        /// </summary>
        /// <value>
        /// The amazon_ amazonabgleichlogsitzungs.
        /// </value>
        public DbSet<Amazon_AmazonabgleichLogsitzung> Amazon_AmazonabgleichLogsitzungs { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ amazon angebot fehlers.
        /// </summary>
        /// <value>
        /// The amazon_ amazon angebot fehlers.
        /// </value>
        public DbSet<Amazon_AmazonAngebotFehler> Amazon_AmazonAngebotFehlers { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ amazonbestellposition VCS zuordnungs.
        /// </summary>
        /// <value>
        /// The amazon_ amazonbestellposition VCS zuordnungs.
        /// </value>
        public DbSet<Amazon_AmazonbestellpositionVcsZuordnung> Amazon_AmazonbestellpositionVcsZuordnungs { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ bestelldatum lands.
        /// </summary>
        /// <value>
        /// The amazon_ bestelldatum lands.
        /// </value>
        public DbSet<Amazon_BestelldatumLand> Amazon_BestelldatumLands { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ FBA bestand views.
        /// </summary>
        /// <value>
        /// The amazon_ FBA bestand views.
        /// </value>
        public DbSet<Amazon_FbaBestandView> Amazon_FbaBestandViews { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ idu upload queues.
        /// </summary>
        /// <value>
        /// The amazon_ idu upload queues.
        /// </value>
        public DbSet<Amazon_IduUploadQueue> Amazon_IduUploadQueues { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ idu upload views.
        /// </summary>
        /// <value>
        /// The amazon_ idu upload views.
        /// </value>
        public DbSet<Amazon_IduUploadView> Amazon_IduUploadViews { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ retourenposition views.
        /// </summary>
        /// <value>
        /// The amazon_ retourenposition views.
        /// </value>
        public DbSet<Amazon_RetourenpositionView> Amazon_RetourenpositionViews { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ retouren views.
        /// </summary>
        /// <value>
        /// The amazon_ retouren views.
        /// </value>
        public DbSet<Amazon_RetourenView> Amazon_RetourenViews { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ retour pos gutschrift mappings.
        /// </summary>
        /// <value>
        /// The amazon_ retour pos gutschrift mappings.
        /// </value>
        public DbSet<Amazon_RetourPosGutschriftMapping> Amazon_RetourPosGutschriftMappings { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ settlement pos kostentypens.
        /// </summary>
        /// <value>
        /// The amazon_ settlement pos kostentypens.
        /// </value>
        public DbSet<Amazon_SettlementPosKostentypen> Amazon_SettlementPosKostentypens { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ SFP versands.
        /// </summary>
        /// <value>
        /// The amazon_ SFP versands.
        /// </value>
        public DbSet<Amazon_SfpVersand> Amazon_SfpVersands { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs.
        /// </summary>
        /// <value>
        /// The amazon_ vcs.
        /// </value>
        public DbSet<Amazon_Vc> Amazon_Vcs { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ VCS bestelldatum land views.
        /// </summary>
        /// <value>
        /// The amazon_ VCS bestelldatum land views.
        /// </value>
        public DbSet<Amazon_VcsBestelldatumLandView> Amazon_VcsBestelldatumLandViews { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs histories.
        /// </summary>
        /// <value>
        /// The amazon_ vcs histories.
        /// </value>
        public DbSet<Amazon_VcsHistory> Amazon_VcsHistories { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs lites.
        /// </summary>
        /// <value>
        /// The amazon_ vcs lites.
        /// </value>
        public DbSet<Amazon_VcsLite> Amazon_VcsLites { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs lite gutschrift erneuter upload views.
        /// </summary>
        /// <value>
        /// The amazon_ vcs lite gutschrift erneuter upload views.
        /// </value>
        public DbSet<Amazon_VcsLiteGutschriftErneuterUploadView> Amazon_VcsLiteGutschriftErneuterUploadViews { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs lite gutschrift invoice by amazon offener beleg views.
        /// </summary>
        /// <value>
        /// The amazon_ vcs lite gutschrift invoice by amazon offener beleg views.
        /// </value>
        public DbSet<Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegView> Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegViews { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs lite gutschrift offener beleg views.
        /// </summary>
        /// <value>
        /// The amazon_ vcs lite gutschrift offener beleg views.
        /// </value>
        public DbSet<Amazon_VcsLiteGutschriftOffenerBelegView> Amazon_VcsLiteGutschriftOffenerBelegViews { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs lite gutschrift views.
        /// </summary>
        /// <value>
        /// The amazon_ vcs lite gutschrift views.
        /// </value>
        public DbSet<Amazon_VcsLiteGutschriftView> Amazon_VcsLiteGutschriftViews { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs lite histories.
        /// </summary>
        /// <value>
        /// The amazon_ vcs lite histories.
        /// </value>
        public DbSet<Amazon_VcsLiteHistory> Amazon_VcsLiteHistories { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs lite rechnung erneuter upload views.
        /// </summary>
        /// <value>
        /// The amazon_ vcs lite rechnung erneuter upload views.
        /// </value>
        public DbSet<Amazon_VcsLiteRechnungErneuterUploadView> Amazon_VcsLiteRechnungErneuterUploadViews { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs lite rechnung invoice by amazon offener beleg views.
        /// </summary>
        /// <value>
        /// The amazon_ vcs lite rechnung invoice by amazon offener beleg views.
        /// </value>
        public DbSet<Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegView> Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegViews { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs lite rechnung offener beleg views.
        /// </summary>
        /// <value>
        /// The amazon_ vcs lite rechnung offener beleg views.
        /// </value>
        public DbSet<Amazon_VcsLiteRechnungOffenerBelegView> Amazon_VcsLiteRechnungOffenerBelegViews { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs lite rechnung views.
        /// </summary>
        /// <value>
        /// The amazon_ vcs lite rechnung views.
        /// </value>
        public DbSet<Amazon_VcsLiteRechnungView> Amazon_VcsLiteRechnungViews { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs lite upload queues.
        /// </summary>
        /// <value>
        /// The amazon_ vcs lite upload queues.
        /// </value>
        public DbSet<Amazon_VcsLiteUploadQueue> Amazon_VcsLiteUploadQueues { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs lite upload views.
        /// </summary>
        /// <value>
        /// The amazon_ vcs lite upload views.
        /// </value>
        public DbSet<Amazon_VcsLiteUploadView> Amazon_VcsLiteUploadViews { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs rechnungsherkunfts.
        /// </summary>
        /// <value>
        /// The amazon_ vcs rechnungsherkunfts.
        /// </value>
        public DbSet<Amazon_VcsRechnungsherkunft> Amazon_VcsRechnungsherkunfts { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs rechnungskorrekturherkunfts.
        /// </summary>
        /// <value>
        /// The amazon_ vcs rechnungskorrekturherkunfts.
        /// </value>
        public DbSet<Amazon_VcsRechnungskorrekturherkunft> Amazon_VcsRechnungskorrekturherkunfts { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs self invoices.
        /// </summary>
        /// <value>
        /// The amazon_ vcs self invoices.
        /// </value>
        public DbSet<Amazon_VcsSelfInvoice> Amazon_VcsSelfInvoices { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs self invoice histories.
        /// </summary>
        /// <value>
        /// The amazon_ vcs self invoice histories.
        /// </value>
        public DbSet<Amazon_VcsSelfInvoiceHistory> Amazon_VcsSelfInvoiceHistories { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs self invoice logeintrags.
        /// </summary>
        /// <value>
        /// The amazon_ vcs self invoice logeintrags.
        /// </value>
        public DbSet<Amazon_VcsSelfInvoiceLogeintrag> Amazon_VcsSelfInvoiceLogeintrags { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs self invoice pos mappings.
        /// </summary>
        /// <value>
        /// The amazon_ vcs self invoice pos mappings.
        /// </value>
        public DbSet<Amazon_VcsSelfInvoicePosMapping> Amazon_VcsSelfInvoicePosMappings { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs upload datas.
        /// </summary>
        /// <value>
        /// The amazon_ vcs upload datas.
        /// </value>
        public DbSet<Amazon_VcsUploadData> Amazon_VcsUploadDatas { get; set; }

        /// <summary>
        /// Gets or sets the amazon_ vcs upload data queues.
        /// </summary>
        /// <value>
        /// The amazon_ vcs upload data queues.
        /// </value>
        public DbSet<Amazon_VcsUploadDataQueue> Amazon_VcsUploadDataQueues { get; set; }

        /// <summary>
        /// Gets or sets the amazon shipping druckereinstellungens.
        /// </summary>
        /// <value>
        /// The amazon shipping druckereinstellungens.
        /// </value>
        public DbSet<AmazonShippingDruckereinstellungen> AmazonShippingDruckereinstellungens { get; set; }

        /// <summary>
        /// Gets or sets the amazonversandschnittstellenkonfigurations.
        /// </summary>
        /// <value>
        /// The amazonversandschnittstellenkonfigurations.
        /// </value>
        public DbSet<AmazonVersandschnittstellenkonfiguration> AmazonVersandschnittstellenkonfigurations { get; set; }

        /// <summary>
        /// Gets or sets the ameise standard artikel views.
        /// </summary>
        /// <value>
        /// The ameise standard artikel views.
        /// </value>
        public DbSet<AmeiseStandardArtikelView> AmeiseStandardArtikelViews { get; set; }

        /// <summary>
        /// Gets or sets the anfangs NRS.
        /// </summary>
        /// <value>
        /// The anfangs NRS.
        /// </value>
        public DbSet<AnfangsNr> AnfangsNrs { get; set; }

        /// <summary>
        /// Gets or sets the angebotnrs.
        /// </summary>
        /// <value>
        /// The angebotnrs.
        /// </value>
        public DbSet<Angebotnr> Angebotnrs { get; set; }

        /// <summary>
        /// Gets or sets the article special prices.
        /// </summary>
        /// <value>
        /// The article special prices.
        /// </value>
        public DbSet<ArticleSpecialPrice> ArticleSpecialPrices { get; set; }

        /// <summary>
        /// Gets or sets the artikel_ artikel asins.
        /// </summary>
        /// <value>
        /// The artikel_ artikel asins.
        /// </value>
        public DbSet<Artikel_ArtikelAsin> Artikel_ArtikelAsins { get; set; }

        /// <summary>
        /// Gets or sets the artikel_ artikel dimensions.
        /// </summary>
        /// <value>
        /// The artikel_ artikel dimensions.
        /// </value>
        public DbSet<Artikel_ArtikelDimension> Artikel_ArtikelDimensions { get; set; }

        /// <summary>
        /// Gets or sets the artikel_ artikelkostens.
        /// </summary>
        /// <value>
        /// The artikel_ artikelkostens.
        /// </value>
        public DbSet<Artikel_Artikelkosten> Artikel_Artikelkostens { get; set; }

        /// <summary>
        /// Gets or sets the artikel_ artikel mehrzweck gutscheins.
        /// </summary>
        /// <value>
        /// The artikel_ artikel mehrzweck gutscheins.
        /// </value>
        public DbSet<Artikel_ArtikelMehrzweckGutschein> Artikel_ArtikelMehrzweckGutscheins { get; set; }

        /// <summary>
        /// Gets or sets the artikel_ artikel mindest lagerbestand pro lagers.
        /// </summary>
        /// <value>
        /// The artikel_ artikel mindest lagerbestand pro lagers.
        /// </value>
        public DbSet<Artikel_ArtikelMindestLagerbestandProLager> Artikel_ArtikelMindestLagerbestandProLagers { get; set; }

        /// <summary>
        /// Gets or sets the artikel_ artikel state notifications.
        /// </summary>
        /// <value>
        /// The artikel_ artikel state notifications.
        /// </value>
        public DbSet<Artikel_ArtikelStateNotification> Artikel_ArtikelStateNotifications { get; set; }

        /// <summary>
        /// Gets or sets the artikel_ artikel teilmengens.
        /// </summary>
        /// <value>
        /// The artikel_ artikel teilmengens.
        /// </value>
        public DbSet<Artikel_ArtikelTeilmengen> Artikel_ArtikelTeilmengens { get; set; }

        /// <summary>
        /// Gets or sets the artikel_ artikel types.
        /// </summary>
        /// <value>
        /// The artikel_ artikel types.
        /// </value>
        public DbSet<Artikel_ArtikelType> Artikel_ArtikelTypes { get; set; }

        /// <summary>
        /// Gets or sets the artikel_ gutschein views.
        /// </summary>
        /// <value>
        /// The artikel_ gutschein views.
        /// </value>
        public DbSet<Artikel_GutscheinView> Artikel_GutscheinViews { get; set; }

        /// <summary>
        /// Gets or sets the artikel abnahmes.
        /// </summary>
        /// <value>
        /// The artikel abnahmes.
        /// </value>
        public DbSet<ArtikelAbnahme> ArtikelAbnahmes { get; set; }

        /// <summary>
        /// Gets or sets the artikel attribut sprache plattform views.
        /// </summary>
        /// <value>
        /// The artikel attribut sprache plattform views.
        /// </value>
        public DbSet<ArtikelAttributSprachePlattformView> ArtikelAttributSprachePlattformViews { get; set; }

        /// <summary>
        /// Gets or sets the artikeldownloads.
        /// </summary>
        /// <value>
        /// The artikeldownloads.
        /// </value>
        public DbSet<Artikeldownload> Artikeldownloads { get; set; }

        /// <summary>
        /// Gets or sets the artikel epids.
        /// </summary>
        /// <value>
        /// The artikel epids.
        /// </value>
        public DbSet<ArtikelEpid> ArtikelEpids { get; set; }

        /// <summary>
        /// Gets or sets the artikel histories.
        /// </summary>
        /// <value>
        /// The artikel histories.
        /// </value>
        public DbSet<ArtikelHistory> ArtikelHistories { get; set; }

        /// <summary>
        /// Gets or sets the artikel history views.
        /// </summary>
        /// <value>
        /// The artikel history views.
        /// </value>
        public DbSet<ArtikelHistoryView> ArtikelHistoryViews { get; set; }

        /// <summary>
        /// Gets or sets the artikelkonfiggruppes.
        /// </summary>
        /// <value>
        /// The artikelkonfiggruppes.
        /// </value>
        public DbSet<Artikelkonfiggruppe> Artikelkonfiggruppes { get; set; }

        /// <summary>
        /// Gets or sets the artikel lager orts.
        /// </summary>
        /// <value>
        /// The artikel lager orts.
        /// </value>
        public DbSet<ArtikelLagerOrt> ArtikelLagerOrts { get; set; }

        /// <summary>
        /// Gets or sets the artikel merkmal wert kombination views.
        /// </summary>
        /// <value>
        /// The artikel merkmal wert kombination views.
        /// </value>
        public DbSet<ArtikelMerkmalWertKombinationView> ArtikelMerkmalWertKombinationViews { get; set; }

        /// <summary>
        /// Gets or sets the artikel ranking globals.
        /// </summary>
        /// <value>
        /// The artikel ranking globals.
        /// </value>
        public DbSet<ArtikelRankingGlobal> ArtikelRankingGlobals { get; set; }

        /// <summary>
        /// Gets or sets the artikel ranking zeitraums.
        /// </summary>
        /// <value>
        /// The artikel ranking zeitraums.
        /// </value>
        public DbSet<ArtikelRankingZeitraum> ArtikelRankingZeitraums { get; set; }

        /// <summary>
        /// Gets or sets the artikel sichtbarkeits.
        /// </summary>
        /// <value>
        /// The artikel sichtbarkeits.
        /// </value>
        public DbSet<ArtikelSichtbarkeit> ArtikelSichtbarkeits { get; set; }

        /// <summary>
        /// Gets or sets the artikel speichers.
        /// </summary>
        /// <value>
        /// The artikel speichers.
        /// </value>
        public DbSet<ArtikelSpeicher> ArtikelSpeichers { get; set; }

        /// <summary>
        /// Gets or sets the artikel sperres.
        /// </summary>
        /// <value>
        /// The artikel sperres.
        /// </value>
        public DbSet<ArtikelSperre> ArtikelSperres { get; set; }

        /// <summary>
        /// Gets or sets the artikel uploads.
        /// </summary>
        /// <value>
        /// The artikel uploads.
        /// </value>
        public DbSet<ArtikelUpload> ArtikelUploads { get; set; }

        /// <summary>
        /// Gets or sets the artikel upload spraches.
        /// </summary>
        /// <value>
        /// The artikel upload spraches.
        /// </value>
        public DbSet<ArtikelUploadSprache> ArtikelUploadSpraches { get; set; }

        /// <summary>
        /// Gets or sets the artikel verwaltung_ artikelliste mit lagerbestaende views.
        /// </summary>
        /// <value>
        /// The artikel verwaltung_ artikelliste mit lagerbestaende views.
        /// </value>
        public DbSet<ArtikelVerwaltung_ArtikellisteMitLagerbestaendenView> ArtikelVerwaltung_ArtikellisteMitLagerbestaendenViews { get; set; }

        /// <summary>
        /// Gets or sets the artikel verwaltung_ artikelliste views.
        /// </summary>
        /// <value>
        /// The artikel verwaltung_ artikelliste views.
        /// </value>
        public DbSet<ArtikelVerwaltung_ArtikellisteView> ArtikelVerwaltung_ArtikellisteViews { get; set; }

        /// <summary>
        /// Gets or sets the artikel verwaltung_ artikel stuecklisten komponenten views.
        /// </summary>
        /// <value>
        /// The artikel verwaltung_ artikel stuecklisten komponenten views.
        /// </value>
        public DbSet<ArtikelVerwaltung_ArtikelStuecklistenKomponentenView> ArtikelVerwaltung_ArtikelStuecklistenKomponentenViews { get; set; }

        /// <summary>
        /// Gets or sets the artikel verwaltung_ ebay vorlagen views.
        /// </summary>
        /// <value>
        /// The artikel verwaltung_ ebay vorlagen views.
        /// </value>
        public DbSet<ArtikelVerwaltung_EbayVorlagenView> ArtikelVerwaltung_EbayVorlagenViews { get; set; }

        /// <summary>
        /// Gets or sets the artikel zustand mit standard zustand views.
        /// </summary>
        /// <value>
        /// The artikel zustand mit standard zustand views.
        /// </value>
        public DbSet<ArtikelZustandMitStandardZustandView> ArtikelZustandMitStandardZustandViews { get; set; }

        /// <summary>
        /// Gets or sets the attributs.
        /// </summary>
        /// <value>
        /// The attributs.
        /// </value>
        public DbSet<Attribut> Attributs { get; set; }

        /// <summary>
        /// Gets or sets the attribut languages.
        /// </summary>
        /// <value>
        /// The attribut languages.
        /// </value>
        public DbSet<AttributLanguage> AttributLanguages { get; set; }

        /// <summary>
        /// Gets or sets the attribut shops.
        /// </summary>
        /// <value>
        /// The attribut shops.
        /// </value>
        public DbSet<AttributShop> AttributShops { get; set; }

        /// <summary>
        /// Gets or sets the attribut WARENGRUPPES.
        /// </summary>
        /// <value>
        /// The attribut WARENGRUPPES.
        /// </value>
        public DbSet<AttributWarengruppe> AttributWarengruppes { get; set; }

        /// <summary>
        /// Gets or sets the auftrag_ prozent geliefert views.
        /// </summary>
        /// <value>
        /// The auftrag_ prozent geliefert views.
        /// </value>
        public DbSet<Auftrag_ProzentGeliefertView> Auftrag_ProzentGeliefertViews { get; set; }

        /// <summary>
        /// Gets or sets the auslieferung_ bestand views.
        /// </summary>
        /// <value>
        /// The auslieferung_ bestand views.
        /// </value>
        public DbSet<Auslieferung_BestandView> Auslieferung_BestandViews { get; set; }

        /// <summary>
        /// Gets or sets the auslieferung_ bestell pos views.
        /// </summary>
        /// <value>
        /// The auslieferung_ bestell pos views.
        /// </value>
        public DbSet<Auslieferung_BestellPosView> Auslieferung_BestellPosViews { get; set; }

        /// <summary>
        /// Gets or sets the auslieferung_ bestellung views.
        /// </summary>
        /// <value>
        /// The auslieferung_ bestellung views.
        /// </value>
        public DbSet<Auslieferung_BestellungView> Auslieferung_BestellungViews { get; set; }

        /// <summary>
        /// Gets or sets the auslieferung_ lagerartikel views.
        /// </summary>
        /// <value>
        /// The auslieferung_ lagerartikel views.
        /// </value>
        public DbSet<Auslieferung_LagerartikelView> Auslieferung_LagerartikelViews { get; set; }

        /// <summary>
        /// Gets or sets the auslieferung_ lieferschein pos detail views.
        /// </summary>
        /// <value>
        /// The auslieferung_ lieferschein pos detail views.
        /// </value>
        public DbSet<Auslieferung_LieferscheinPosDetailView> Auslieferung_LieferscheinPosDetailViews { get; set; }

        /// <summary>
        /// Gets or sets the auslieferung_ lieferschein pos views.
        /// </summary>
        /// <value>
        /// The auslieferung_ lieferschein pos views.
        /// </value>
        public DbSet<Auslieferung_LieferscheinPosView> Auslieferung_LieferscheinPosViews { get; set; }

        /// <summary>
        /// Gets or sets the auslieferung_ lieferschein views.
        /// </summary>
        /// <value>
        /// The auslieferung_ lieferschein views.
        /// </value>
        public DbSet<Auslieferung_LieferscheinView> Auslieferung_LieferscheinViews { get; set; }

        /// <summary>
        /// Gets or sets the auslieferung_ warenlager eingang views.
        /// </summary>
        /// <value>
        /// The auslieferung_ warenlager eingang views.
        /// </value>
        public DbSet<Auslieferung_WarenlagerEingangView> Auslieferung_WarenlagerEingangViews { get; set; }

        /// <summary>
        /// Gets or sets the b2 b netzwerk_ mapped product keys views.
        /// </summary>
        /// <value>
        /// The b2 b netzwerk_ mapped product keys views.
        /// </value>
        public DbSet<B2BNetzwerk_MappedProductKeysView> B2BNetzwerk_MappedProductKeysViews { get; set; }

        /// <summary>
        /// Gets or sets the b2 b netzwerk_ product attr and values views.
        /// </summary>
        /// <value>
        /// The b2 b netzwerk_ product attr and values views.
        /// </value>
        public DbSet<B2BNetzwerk_ProductAttrAndValuesView> B2BNetzwerk_ProductAttrAndValuesViews { get; set; }

        /// <summary>
        /// Gets or sets the b2 b netzwerk_ product views.
        /// </summary>
        /// <value>
        /// The b2 b netzwerk_ product views.
        /// </value>
        public DbSet<B2BNetzwerk_ProductView> B2BNetzwerk_ProductViews { get; set; }

        /// <summary>
        /// Gets or sets the b2 b products.
        /// </summary>
        /// <value>
        /// The b2 b products.
        /// </value>
        public DbSet<B2BProduct> B2BProduct { get; set; }

        /// <summary>
        /// Gets or sets the backups.
        /// </summary>
        /// <value>
        /// The backups.
        /// </value>
        public DbSet<Backup> Backups { get; set; }

        /// <summary>
        /// Gets or sets the bedarfsgrundlages.
        /// </summary>
        /// <value>
        /// The bedarfsgrundlages.
        /// </value>
        public DbSet<Bedarfsgrundlage> Bedarfsgrundlages { get; set; }

        /// <summary>
        /// Gets or sets the bedarfsgrundlage positions.
        /// </summary>
        /// <value>
        /// The bedarfsgrundlage positions.
        /// </value>
        public DbSet<BedarfsgrundlagePosition> BedarfsgrundlagePositions { get; set; }

        /// <summary>
        /// Gets or sets the bemerkungens.
        /// </summary>
        /// <value>
        /// The bemerkungens.
        /// </value>
        public DbSet<Bemerkungen> Bemerkungens { get; set; }

        /// <summary>
        /// Gets or sets the benutzers.
        /// </summary>
        /// <value>
        /// The benutzers.
        /// </value>
        public DbSet<Benutzer> Benutzers { get; set; }

        /// <summary>
        /// Gets or sets the benutzer aktivs.
        /// </summary>
        /// <value>
        /// The benutzer aktivs.
        /// </value>
        public DbSet<BenutzerAktiv> BenutzerAktivs { get; set; }

        /// <summary>
        /// Gets or sets the benutzer features.
        /// </summary>
        /// <value>
        /// The benutzer features.
        /// </value>
        public DbSet<BenutzerFeature> BenutzerFeatures { get; set; }

        /// <summary>
        /// Gets or sets the benutzer firmas.
        /// </summary>
        /// <value>
        /// The benutzer firmas.
        /// </value>
        public DbSet<BenutzerFirma> BenutzerFirmas { get; set; }

        /// <summary>
        /// Gets or sets the benutzer logs.
        /// </summary>
        /// <value>
        /// The benutzer logs.
        /// </value>
        public DbSet<BenutzerLog> BenutzerLogs { get; set; }

        /// <summary>
        /// Gets or sets the benutzer logins.
        /// </summary>
        /// <value>
        /// The benutzer logins.
        /// </value>
        public DbSet<BenutzerLogin> BenutzerLogins { get; set; }

        /// <summary>
        /// Gets or sets the benutzerrechtes.
        /// </summary>
        /// <value>
        /// The benutzerrechtes.
        /// </value>
        public DbSet<Benutzerrechte> Benutzerrechtes { get; set; }

        /// <summary>
        /// Gets or sets the benutzer search filters.
        /// </summary>
        /// <value>
        /// The benutzer search filters.
        /// </value>
        public DbSet<BenutzerSearchFilter> BenutzerSearchFilters { get; set; }

        /// <summary>
        /// Gets or sets the benutzer suchfilters.
        /// </summary>
        /// <value>
        /// The benutzer suchfilters.
        /// </value>
        public DbSet<BenutzerSuchfilter> BenutzerSuchfilters { get; set; }

        /// <summary>
        /// Gets or sets the beschaffung_ bestellvorschlag vorlages.
        /// </summary>
        /// <value>
        /// The beschaffung_ bestellvorschlag vorlages.
        /// </value>
        public DbSet<Beschaffung_BestellvorschlagVorlage> Beschaffung_BestellvorschlagVorlages { get; set; }

        /// <summary>
        /// Gets or sets the beschaffung_ item stock demands.
        /// </summary>
        /// <value>
        /// The beschaffung_ item stock demands.
        /// </value>
        public DbSet<Beschaffung_ItemStockDemand> Beschaffung_ItemStockDemands { get; set; }

        /// <summary>
        /// Gets or sets the beschaffung_ item stock demand status transitions.
        /// </summary>
        /// <value>
        /// The beschaffung_ item stock demand status transitions.
        /// </value>
        public DbSet<Beschaffung_ItemStockDemandStatusTransition> Beschaffung_ItemStockDemandStatusTransitions { get; set; }

        /// <summary>
        /// Gets or sets the beschaffung_ umlagerung versandarten mappings.
        /// </summary>
        /// <value>
        /// The beschaffung_ umlagerung versandarten mappings.
        /// </value>
        public DbSet<Beschaffung_UmlagerungVersandartenMapping> Beschaffung_UmlagerungVersandartenMappings { get; set; }

        /// <summary>
        /// Gets or sets the bestand_ auf einkaufsliste views.
        /// </summary>
        /// <value>
        /// The bestand_ auf einkaufsliste views.
        /// </value>
        public DbSet<Bestand_AufEinkaufslisteView> Bestand_AufEinkaufslisteViews { get; set; }

        /// <summary>
        /// Gets or sets the bestand_ bestand bestandsartikel pro lager views.
        /// </summary>
        /// <value>
        /// The bestand_ bestand bestandsartikel pro lager views.
        /// </value>
        public DbSet<Bestand_BestandBestandsartikelProLagerView> Bestand_BestandBestandsartikelProLagerViews { get; set; }

        /// <summary>
        /// Gets or sets the bestand_ bestand bestandsartikel views.
        /// </summary>
        /// <value>
        /// The bestand_ bestand bestandsartikel views.
        /// </value>
        public DbSet<Bestand_BestandBestandsartikelView> Bestand_BestandBestandsartikelViews { get; set; }

        /// <summary>
        /// Gets or sets the bestand_ bestand einfache variation views.
        /// </summary>
        /// <value>
        /// The bestand_ bestand einfache variation views.
        /// </value>
        public DbSet<Bestand_BestandEinfacheVariationView> Bestand_BestandEinfacheVariationViews { get; set; }

        /// <summary>
        /// Gets or sets the bestand_ bestand lieferanten views.
        /// </summary>
        /// <value>
        /// The bestand_ bestand lieferanten views.
        /// </value>
        public DbSet<Bestand_BestandLieferantenView> Bestand_BestandLieferantenViews { get; set; }

        /// <summary>
        /// Gets or sets the bestand_ bestandsartikel views.
        /// </summary>
        /// <value>
        /// The bestand_ bestandsartikel views.
        /// </value>
        public DbSet<Bestand_BestandsartikelView> Bestand_BestandsartikelViews { get; set; }

        /// <summary>
        /// Gets or sets the bestand_ bestand stueckliste views.
        /// </summary>
        /// <value>
        /// The bestand_ bestand stueckliste views.
        /// </value>
        public DbSet<Bestand_BestandStuecklisteView> Bestand_BestandStuecklisteViews { get; set; }

        /// <summary>
        /// Gets or sets the bestand_ bestand varkombivater views.
        /// </summary>
        /// <value>
        /// The bestand_ bestand varkombivater views.
        /// </value>
        public DbSet<Bestand_BestandVarkombivaterView> Bestand_BestandVarkombivaterViews { get; set; }

        /// <summary>
        /// Gets or sets the bestand_ bestand virtuell views.
        /// </summary>
        /// <value>
        /// The bestand_ bestand virtuell views.
        /// </value>
        public DbSet<Bestand_BestandVirtuellView> Bestand_BestandVirtuellViews { get; set; }

        /// <summary>
        /// Gets or sets the bestand_ naechster zulauf views.
        /// </summary>
        /// <value>
        /// The bestand_ naechster zulauf views.
        /// </value>
        public DbSet<Bestand_NaechsterZulaufView> Bestand_NaechsterZulaufViews { get; set; }

        /// <summary>
        /// Gets or sets the bestand_ warenlager views.
        /// </summary>
        /// <value>
        /// The bestand_ warenlager views.
        /// </value>
        public DbSet<Bestand_WarenlagerView> Bestand_WarenlagerViews { get; set; }

        /// <summary>
        /// Gets or sets the bestand_ zulauf views.
        /// </summary>
        /// <value>
        /// The bestand_ zulauf views.
        /// </value>
        public DbSet<Bestand_ZulaufView> Bestand_ZulaufViews { get; set; }

        /// <summary>
        /// Gets or sets the bestellung attribute key views.
        /// </summary>
        /// <value>
        /// The bestellung attribute key views.
        /// </value>
        public DbSet<BestellungAttributeKeyView> BestellungAttributeKeyViews { get; set; }

        /// <summary>
        /// Gets or sets the bestellung eckdaten views.
        /// </summary>
        /// <value>
        /// The bestellung eckdaten views.
        /// </value>
        public DbSet<BestellungEckdatenView> BestellungEckdatenViews { get; set; }

        /// <summary>
        /// Gets or sets the bestellung pickliste locks.
        /// </summary>
        /// <value>
        /// The bestellung pickliste locks.
        /// </value>
        public DbSet<BestellungPicklisteLock> BestellungPicklisteLocks { get; set; }

        /// <summary>
        /// Gets or sets the bestellung sperres.
        /// </summary>
        /// <value>
        /// The bestellung sperres.
        /// </value>
        public DbSet<BestellungSperre> BestellungSperres { get; set; }

        /// <summary>
        /// Gets or sets the bestellvorschlag einstellungs speichers.
        /// </summary>
        /// <value>
        /// The bestellvorschlag einstellungs speichers.
        /// </value>
        public DbSet<BestellvorschlagEinstellungsSpeicher> BestellvorschlagEinstellungsSpeichers { get; set; }

        /// <summary>
        /// Gets or sets the b i_ abgleich configs.
        /// </summary>
        /// <value>
        /// The b i_ abgleich configs.
        /// </value>
        public DbSet<BI_AbgleichConfig> BI_AbgleichConfigs { get; set; }

        /// <summary>
        /// Gets or sets the b i_ abgleich options.
        /// </summary>
        /// <value>
        /// The b i_ abgleich options.
        /// </value>
        public DbSet<BI_AbgleichOption> BI_AbgleichOptions { get; set; }

        /// <summary>
        /// Gets or sets the b i_ abgleich syncs.
        /// </summary>
        /// <value>
        /// The b i_ abgleich syncs.
        /// </value>
        public DbSet<BI_AbgleichSync> BI_AbgleichSyncs { get; set; }

        /// <summary>
        /// Gets or sets the b i_ abgleich tokens.
        /// </summary>
        /// <value>
        /// The b i_ abgleich tokens.
        /// </value>
        public DbSet<BI_AbgleichToken> BI_AbgleichTokens { get; set; }

        /// <summary>
        /// Gets or sets the b i_ kosten typs.
        /// </summary>
        /// <value>
        /// The b i_ kosten typs.
        /// </value>
        public DbSet<BI_KostenTyp> BI_KostenTyps { get; set; }

        /// <summary>
        /// Gets or sets the b i_ logeintrags.
        /// </summary>
        /// <value>
        /// The b i_ logeintrags.
        /// </value>
        public DbSet<BI_Logeintrag> BI_Logeintrags { get; set; }

        /// <summary>
        /// Gets or sets the b i_ logsitzungs.
        /// </summary>
        /// <value>
        /// The b i_ logsitzungs.
        /// </value>
        public DbSet<BI_Logsitzung> BI_Logsitzungs { get; set; }

        /// <summary>
        /// Gets or sets the blocking reasons.
        /// </summary>
        /// <value>
        /// The blocking reasons.
        /// </value>
        public DbSet<BlockingReason> BlockingReasons { get; set; }

        /// <summary>
        /// Gets or sets the blockly_ directories.
        /// </summary>
        /// <value>
        /// The blockly_ directories.
        /// </value>
        public DbSet<Blockly_Directory> Blockly_Directories { get; set; }

        /// <summary>
        /// Gets or sets the blockly_ scripts.
        /// </summary>
        /// <value>
        /// The blockly_ scripts.
        /// </value>
        public DbSet<Blockly_Script> Blockly_Scripts { get; set; }

        /// <summary>
        /// Gets or sets the broken CLS.
        /// </summary>
        /// <value>
        /// The broken CLS.
        /// </value>
        public DbSet<BrokenCls> BrokenCls { get; set; }

        /// <summary>
        /// Gets or sets the buchungs arts.
        /// </summary>
        /// <value>
        /// The buchungs arts.
        /// </value>
        public DbSet<BuchungsArt> BuchungsArts { get; set; }

        /// <summary>
        /// Gets or sets the bundesland cls.
        /// </summary>
        /// <value>
        /// The bundesland cls.
        /// </value>
        public DbSet<BundeslandCls> BundeslandCls { get; set; }

        /// <summary>
        /// Gets or sets the cash tuning accounts.
        /// </summary>
        /// <value>
        /// The cash tuning accounts.
        /// </value>
        public DbSet<CashTuningAccount> CashTuningAccounts { get; set; }

        /// <summary>
        /// Gets or sets the cash tuning outgoings queues.
        /// </summary>
        /// <value>
        /// The cash tuning outgoings queues.
        /// </value>
        public DbSet<CashTuningOutgoingsQueue> CashTuningOutgoingsQueues { get; set; }

        /// <summary>
        /// Gets or sets the cash tuning sales.
        /// </summary>
        /// <value>
        /// The cash tuning sales.
        /// </value>
        public DbSet<CashTuningSales> CashTuningSales { get; set; }

        /// <summary>
        /// Gets or sets the categories.
        /// </summary>
        /// <value>
        /// The categories.
        /// </value>
        public DbSet<Category> Categories { get; set; }

        /// <summary>
        /// Gets or sets the category attributs.
        /// </summary>
        /// <value>
        /// The category attributs.
        /// </value>
        public DbSet<CategoryAttribut> CategoryAttributs { get; set; }

        /// <summary>
        /// Gets or sets the category attribut languages.
        /// </summary>
        /// <value>
        /// The category attribut languages.
        /// </value>
        public DbSet<CategoryAttributLanguage> CategoryAttributLanguages { get; set; }

        /// <summary>
        /// Gets or sets the category discounts.
        /// </summary>
        /// <value>
        /// The category discounts.
        /// </value>
        public DbSet<CategoryDiscount> CategoryDiscounts { get; set; }

        /// <summary>
        /// Gets or sets the category languages.
        /// </summary>
        /// <value>
        /// The category languages.
        /// </value>
        public DbSet<CategoryLanguage> CategoryLanguages { get; set; }

        /// <summary>
        /// Gets or sets the category mappings.
        /// </summary>
        /// <value>
        /// The category mappings.
        /// </value>
        public DbSet<CategoryMapping> CategoryMappings { get; set; }

        /// <summary>
        /// Gets or sets the category plattform images.
        /// </summary>
        /// <value>
        /// The category plattform images.
        /// </value>
        public DbSet<CategoryPlattformImage> CategoryPlattformImages { get; set; }

        /// <summary>
        /// Gets or sets the category products.
        /// </summary>
        /// <value>
        /// The category products.
        /// </value>
        public DbSet<CategoryProduct> CategoryProducts { get; set; }

        /// <summary>
        /// Gets or sets the category shops.
        /// </summary>
        /// <value>
        /// The category shops.
        /// </value>
        public DbSet<CategoryShop> CategoryShops { get; set; }

        /// <summary>
        /// Gets or sets the category visibilities.
        /// </summary>
        /// <value>
        /// The category visibilities.
        /// </value>
        public DbSet<CategoryVisibility> CategoryVisibilities { get; set; }
    }
}
