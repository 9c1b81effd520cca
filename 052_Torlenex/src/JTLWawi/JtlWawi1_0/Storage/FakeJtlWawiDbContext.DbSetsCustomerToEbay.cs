/*
 * Declares 152 public read-write auto-properties of Entity Framework 6 DbSet<T>, one per entity
 * type, running from CustomerGroupLanguage to Ebay_EbayAbgleichLogsitzung in alphabetical order of
 * the type names with case ignored. No logic runs in these members: each getter returns the
 * reference its setter last stored. None has an initializer, so any set that nothing has assigned
 * reads as null. Because the class is partial, these properties merge with the rest of
 * FakeJtlWawiDbContext into one type, and that whole type implements IJtlWawiDbContext and
 * IDisposable.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, System.IDisposable
    {
        /// <summary>
        /// Every property here has the same shape: a compiler-generated backing field, a getter
        /// that returns it and a public setter that overwrites it without any check. Assigning null
        /// or another set therefore takes effect for every later read on this instance. The
        /// declared type is the concrete DbSet&lt;T&gt;, not an interface, so whatever is assigned
        /// must be a DbSet&lt;T&gt; or a subclass of it. EF6 gives DbSet&lt;T&gt; a protected
        /// constructor, so such a subclass can be built without a database context.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerGroupLanguage> CustomerGroupLanguages { get; set; }
        /// <summary>
        /// A query composed from a read of this property, such as CustomerHistories.Where(...),
        /// keeps the DbSet reference it read at that moment. Assigning a new set to the property
        /// afterwards does not redirect that query; enumerating it still uses the old set. Code
        /// that swaps sets must read the property again to reach the replacement.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerHistory> CustomerHistories { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerLabel> CustomerLabels { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerNotice> CustomerNotices { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerOwnField> CustomerOwnFields { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerPrintText> CustomerPrintTexts { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerPrintTextLanguage> CustomerPrintTextLanguages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQuery> CustomerQueries { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryColumn> CustomerQueryColumns { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryOverview> CustomerQueryOverviews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryOverviewColumn> CustomerQueryOverviewColumns { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryOverviewRecht> CustomerQueryOverviewRechts { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryRecht> CustomerQueryRechts { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryUser> CustomerQueryUsers { get; set; }
        /// <summary>
        /// The sets follow alphabetical order of entity type name with case ignored.
        /// CustomerQueryUser precedes CustomWorkflows_AllowedDatatype because the seventh letters
        /// compare e before w. An ordinal comparison would put W (87) ahead of e (101) and reverse
        /// the two. A new set keeps the order only if it is placed by the same case-insensitive
        /// comparison.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomWorkflows_AllowedDatatype> CustomWorkflows_AllowedDatatypes { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomWorkflows_CustomActionCheckView> CustomWorkflows_CustomActionCheckViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomWorkflows_WorkflowObject> CustomWorkflows_WorkflowObjects { get; set; }
        /// <summary>
        /// The property name repeats the entity type name DateitypCls exactly, with no s appended
        /// as the other sets get. The type is written fully qualified, so the declaration does not
        /// depend on whether the simple name DateitypCls would resolve to the type or to this
        /// property inside the class. EanCls follows the same pattern.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DateitypCls> DateitypCls { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DatevConfig> DatevConfigs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DatevLog> DatevLogs { get; set; }
        /// <summary>
        /// DbErrorlog sorts ahead of every DbeS_ type: with case ignored both begin with Dbe, and
        /// the fourth letter r comes before s.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbErrorlog> DbErrorlogs { get; set; }
        /// <summary>
        /// From here through DbeS_XSellGruppeViews run 104 sets whose entity type names start with
        /// DbeS_. Each property name is the type name with s appended, so DbeS_AdresseView becomes
        /// DbeS_AdresseViews. Only DbeS_Lieferadresse and DbeS_Rechnungadresse in this group lack
        /// the View ending, and their property names still follow the append-s rule.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AdresseView> DbeS_AdresseViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelAbnahmeView> DbeS_ArtikelAbnahmeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelAttributEinsprachigView> DbeS_ArtikelAttributEinsprachigViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelAttributMehrsprachigView> DbeS_ArtikelAttributMehrsprachigViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelBeschreibungView> DbeS_ArtikelBeschreibungViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelBildPlattformView> DbeS_ArtikelBildPlattformViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelBildView> DbeS_ArtikelBildViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelDeleteView> DbeS_ArtikelDeleteViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelDownloadView> DbeS_ArtikelDownloadViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelEigenschaftKombiWertView> DbeS_ArtikelEigenschaftKombiWertViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelEigenschaftSichtbarkeitView> DbeS_ArtikelEigenschaftSichtbarkeitViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelEigenschaftView> DbeS_ArtikelEigenschaftViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelEigenschaftWertAbhaengigkeitView> DbeS_ArtikelEigenschaftWertAbhaengigkeitViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelEigenschaftWertAufpreisView> DbeS_ArtikelEigenschaftWertAufpreisViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelEigenschaftWertSichtbarkeitView> DbeS_ArtikelEigenschaftWertSichtbarkeitViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelEigenschaftWertView> DbeS_ArtikelEigenschaftWertViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelKonfigGruppeView> DbeS_ArtikelKonfigGruppeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelMedienDateiAttributView> DbeS_ArtikelMedienDateiAttributViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelMedienDateiSpracheView> DbeS_ArtikelMedienDateiSpracheViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelMedienDateiView> DbeS_ArtikelMedienDateiViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelMerkmalView> DbeS_ArtikelMerkmalViews { get; set; }
        /// <summary>
        /// DbeS_ArtikelPreisDetailsView sorts before DbeS_ArtikelPreiseView because, with case
        /// ignored, the letters after Preis are d and e, and d comes first. The same rule puts
        /// StuecklistenLieferbestandView ahead of StuecklisteView, since n precedes v.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelPreisDetailsView> DbeS_ArtikelPreisDetailsViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelPreiseView> DbeS_ArtikelPreiseViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelQuickSyncBestandView> DbeS_ArtikelQuickSyncBestandViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelQuickSyncPreisView> DbeS_ArtikelQuickSyncPreisViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelQuickSyncView> DbeS_ArtikelQuickSyncViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelSonderpreisView> DbeS_ArtikelSonderpreisViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelStuecklistenLieferbestandView> DbeS_ArtikelStuecklistenLieferbestandViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelStuecklisteView> DbeS_ArtikelStuecklisteViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelUploadView> DbeS_ArtikelUploadViews { get; set; }
        /// <summary>
        /// The plain DbeS_ArtikelView sits between the Upload and Warenlager sets rather than at
        /// the head of the Artikel group. View is compared letter by letter like any other suffix,
        /// so U, V and W fall in that order after Artikel.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelView> DbeS_ArtikelViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelWarenlagerView> DbeS_ArtikelWarenlagerViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ArtikelXSellView> DbeS_ArtikelXSellViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftraginformationView> DbeS_AuftraginformationViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragUpdateAttributeView> DbeS_AuftragUpdateAttributeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragUpdateLieferadresseView> DbeS_AuftragUpdateLieferadresseViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragUpdatePositionVariationView> DbeS_AuftragUpdatePositionVariationViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragUpdatePositionView> DbeS_AuftragUpdatePositionViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragUpdateRechnungsadresseView> DbeS_AuftragUpdateRechnungsadresseViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragUpdateView> DbeS_AuftragUpdateViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragzahlungView> DbeS_AuftragzahlungViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_DeletedQueueView> DbeS_DeletedQueueViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_DownloaddateiDeleteView> DbeS_DownloaddateiDeleteViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_DownloaddateiSpracheView> DbeS_DownloaddateiSpracheViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_DownloaddateiView> DbeS_DownloaddateiViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_EinheitView> DbeS_EinheitViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_FirmaView> DbeS_FirmaViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_GutscheinView> DbeS_GutscheinViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_HerstellerBildView> DbeS_HerstellerBildViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_HerstellerSpracheView> DbeS_HerstellerSpracheViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_HerstellerView> DbeS_HerstellerViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_InetKundeShopView> DbeS_InetKundeShopViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_InitializeView> DbeS_InitializeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieArtikelView> DbeS_KategorieArtikelViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieAttributEinsprachigView> DbeS_KategorieAttributEinsprachigViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieAttributMehrsprachigView> DbeS_KategorieAttributMehrsprachigViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieBildView> DbeS_KategorieBildViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieDeleteView> DbeS_KategorieDeleteViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieRabattView> DbeS_KategorieRabattViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieSichtbarkeitView> DbeS_KategorieSichtbarkeitViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieSpracheView> DbeS_KategorieSpracheViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KategorieView> DbeS_KategorieViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KonfigGruppeSpracheView> DbeS_KonfigGruppeSpracheViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KonfigGruppeView> DbeS_KonfigGruppeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KonfigItemPreisView> DbeS_KonfigItemPreisViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KonfigItemSpracheView> DbeS_KonfigItemSpracheViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KonfigItemView> DbeS_KonfigItemViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KundenAttributView> DbeS_KundenAttributViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KundengruppeAttributView> DbeS_KundengruppeAttributViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KundengruppeSpracheView> DbeS_KundengruppeSpracheViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KundengruppeView> DbeS_KundengruppeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KundenRechnungsadresseView> DbeS_KundenRechnungsadresseViews { get; set; }
        /// <summary>
        /// DbeS_KundeView follows DbeS_KundenRechnungsadresseView: both names share Kunde, and then
        /// n precedes V with case ignored. The Kunden sets before it are ordered Attribut, gruppe,
        /// Rechnungs, which is a, g, r.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_KundeView> DbeS_KundeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_LandView> DbeS_LandViews { get; set; }
        /// <summary>
        /// DbeS_Lieferadresse sorts after DbeS_LandView and before the Lieferschein sets because,
        /// after Liefer, the letters a and s compare a first. The property adds only an s to the
        /// type name, giving DbeS_Lieferadresses.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_Lieferadresse> DbeS_Lieferadresses { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_LieferscheinPaketView> DbeS_LieferscheinPaketViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_LieferscheinPositionInfoView> DbeS_LieferscheinPositionInfoViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_LieferscheinPositionView> DbeS_LieferscheinPositionViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_LieferscheinView> DbeS_LieferscheinViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_LieferstatusView> DbeS_LieferstatusViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MassEinheitSpracheView> DbeS_MassEinheitSpracheViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MassEinheitView> DbeS_MassEinheitViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MerkmalBildView> DbeS_MerkmalBildViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MerkmalSpracheView> DbeS_MerkmalSpracheViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MerkmalView> DbeS_MerkmalViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MerkmalwertBildView> DbeS_MerkmalwertBildViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MerkmalwertSpracheView> DbeS_MerkmalwertSpracheViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_MerkmalwertView> DbeS_MerkmalwertViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_QuickSyncBestandQueueView> DbeS_QuickSyncBestandQueueViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_QuickSyncPreisQueueView> DbeS_QuickSyncPreisQueueViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_QuickSyncQueueView> DbeS_QuickSyncQueueViews { get; set; }
        /// <summary>
        /// This type name is spelled Rechnungadresse, while DbeS_KundenRechnungsadresseView and
        /// DEPRECATED_RechnungsadresseView use Rechnungs with an s. A text search for either
        /// spelling therefore finds only its own group, and references must use
        /// DbeS_Rechnungadresses exactly.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_Rechnungadresse> DbeS_Rechnungadresses { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_ShopKundengruppeView> DbeS_ShopKundengruppeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_SpracheView> DbeS_SpracheViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_SteuerklasseView> DbeS_SteuerklasseViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_SteuersatzView> DbeS_SteuersatzViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_SteuerzoneLandView> DbeS_SteuerzoneLandViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_SteuerzoneView> DbeS_SteuerzoneViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_VariationsBildView> DbeS_VariationsBildViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_VersandklasseView> DbeS_VersandklasseViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_WaehrungView> DbeS_WaehrungViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_WarengruppeView> DbeS_WarengruppeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_WarenlagerView> DbeS_WarenlagerViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_XSellGruppeView> DbeS_XSellGruppeViews { get; set; }
        /// <summary>
        /// DeliveryAddresses, DbeS_Lieferadresses and DEPRECATED_LieferadresseViews are separate
        /// properties, each typed to its own entity class. For Add and similar members, the
        /// compiler accepts only that class or one derived from it. No conversion between these
        /// entity types happens in this class.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DeliveryAddress> DeliveryAddresses { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DeliverySlip> DeliverySlips { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DeliverySlipPosition> DeliverySlipPositions { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DeliveryState> DeliveryStates { get; set; }
        /// <summary>
        /// The nine DEPRECATED_ sets, from here through DEPRECATED_RechnungViews, carry no Obsolete
        /// attribute, so code that reads or assigns them compiles without warnings. Apart from the
        /// prefix they are declared exactly like every other set here, with a public setter and no
        /// initializer.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_BestellposView> DEPRECATED_BestellposViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_BestellungAttributeView> DEPRECATED_BestellungAttributeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_BestellungEckdatenView> DEPRECATED_BestellungEckdatenViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_BestellungView> DEPRECATED_BestellungViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_KundenAttributeView> DEPRECATED_KundenAttributeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_KundeView> DEPRECATED_KundeViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_LieferadresseView> DEPRECATED_LieferadresseViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_RechnungsadresseView> DEPRECATED_RechnungsadresseViews { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DEPRECATED_RechnungView> DEPRECATED_RechnungViews { get; set; }
        /// <summary>
        /// Downloads, DownloadShops and Downloadspraches are ordered with case ignored.
        /// DownloadShop comes before Downloadsprache because, after Downloads, the next letters are
        /// h and p, and h is earlier.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Download> Downloads { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DownloadShop> DownloadShops { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Downloadsprache> Downloadspraches { get; set; }
        /// <summary>
        /// DropShippingPos is both the entity type name and the property name, with no s appended,
        /// unlike DruckEinstellungs and DruckQueues next to it. Callers reach this set only through
        /// that exact name, and its fully qualified type keeps the shared name unambiguous.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DropShippingPos> DropShippingPos { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DruckEinstellung> DruckEinstellungs { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DruckQueue> DruckQueues { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Druckvorlage> Druckvorlages { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Dtau> Dtaus { get; set; }
        /// <summary>
        /// Dunnings and DunningLevels are independent properties. Replacing one through its setter
        /// leaves the other unchanged, so code that swaps both must assign each one explicitly.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Dunning> Dunnings { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.DunningLevel> DunningLevels { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.EanCls> EanCls { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.EazyShippingVerpackQueue> EazyShippingVerpackQueues { get; set; }
        /// <summary>
        /// The two Ebay_ sets close the alphabetical run of this declaration.
        /// Ebay_EbayAbgleichLogeintrag precedes Ebay_EbayAbgleichLogsitzung because, after Log, the
        /// letters compare e before s.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Ebay_EbayAbgleichLogeintrag> Ebay_EbayAbgleichLogeintrags { get; set; }
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Ebay_EbayAbgleichLogsitzung> Ebay_EbayAbgleichLogsitzungs { get; set; }
    }
}
