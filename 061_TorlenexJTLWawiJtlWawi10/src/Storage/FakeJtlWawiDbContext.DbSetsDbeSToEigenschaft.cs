/*
 * Declares, on the partial class FakeJtlWawiDbContext, one public read-write DbSet property for
 * each entity type whose name falls between DbeS_ArtikelDeleteView and EigenschaftSichtbarkeit.
 * The properties are listed in alphabetical order of type name, ignoring case. The class lists
 * IJtlWawiDbContext as an implemented interface, and public auto-properties like these can satisfy
 * matching interface members implicitly. No property has an initializer or any logic. Each backing
 * field therefore starts as null and holds whatever set a constructor or caller assigns later. The
 * properties share no state with one another.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System.Data.Entity;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext
    {
        /// <summary>
        /// Each property below follows one pattern: the type argument is written as Entities.X, and
        /// the property name is X plus a plural ending, usually s, so DbeS_ArtikelDeleteView
        /// becomes DbeS_ArtikelDeleteViews. The Storage namespace sits inside
        /// Torlenex.JTLWawi.JtlWawi1_0, so the prefix Entities resolves to the sibling namespace
        /// Torlenex.JTLWawi.JtlWawi1_0.Entities, the same one the using directive imports. No value
        /// is assigned here, so DbeS_ArtikelDeleteViews reads as null until something sets it.
        /// </summary>
        public DbSet<Entities.DbeS_ArtikelDeleteView> DbeS_ArtikelDeleteViews { get; set; } // DbeS_ArtikelDeleteView
        public DbSet<Entities.DbeS_ArtikelDownloadView> DbeS_ArtikelDownloadViews { get; set; } // DbeS_ArtikelDownloadView
        public DbSet<Entities.DbeS_ArtikelEigenschaftKombiWertView> DbeS_ArtikelEigenschaftKombiWertViews { get; set; } // DbeS_ArtikelEigenschaftKombiWertView
        public DbSet<Entities.DbeS_ArtikelEigenschaftSichtbarkeitView> DbeS_ArtikelEigenschaftSichtbarkeitViews { get; set; } // DbeS_ArtikelEigenschaftSichtbarkeitView
        public DbSet<Entities.DbeS_ArtikelEigenschaftView> DbeS_ArtikelEigenschaftViews { get; set; } // DbeS_ArtikelEigenschaftView
        public DbSet<Entities.DbeS_ArtikelEigenschaftWertAbhaengigkeitView> DbeS_ArtikelEigenschaftWertAbhaengigkeitViews { get; set; } // DbeS_ArtikelEigenschaftWertAbhaengigkeitView
        public DbSet<Entities.DbeS_ArtikelEigenschaftWertAufpreisView> DbeS_ArtikelEigenschaftWertAufpreisViews { get; set; } // DbeS_ArtikelEigenschaftWertAufpreisView
        public DbSet<Entities.DbeS_ArtikelEigenschaftWertSichtbarkeitView> DbeS_ArtikelEigenschaftWertSichtbarkeitViews { get; set; } // DbeS_ArtikelEigenschaftWertSichtbarkeitView
        public DbSet<Entities.DbeS_ArtikelEigenschaftWertView> DbeS_ArtikelEigenschaftWertViews { get; set; } // DbeS_ArtikelEigenschaftWertView
        public DbSet<Entities.DbeS_ArtikelKonfigGruppeView> DbeS_ArtikelKonfigGruppeViews { get; set; } // DbeS_ArtikelKonfigGruppeView
        public DbSet<Entities.DbeS_ArtikelMedienDateiAttributView> DbeS_ArtikelMedienDateiAttributViews { get; set; } // DbeS_ArtikelMedienDateiAttributView
        public DbSet<Entities.DbeS_ArtikelMedienDateiSpracheView> DbeS_ArtikelMedienDateiSpracheViews { get; set; } // DbeS_ArtikelMedienDateiSpracheView
        public DbSet<Entities.DbeS_ArtikelMedienDateiView> DbeS_ArtikelMedienDateiViews { get; set; } // DbeS_ArtikelMedienDateiView
        public DbSet<Entities.DbeS_ArtikelMerkmalView> DbeS_ArtikelMerkmalViews { get; set; } // DbeS_ArtikelMerkmalView
        public DbSet<Entities.DbeS_ArtikelPreisDetailsView> DbeS_ArtikelPreisDetailsViews { get; set; } // DbeS_ArtikelPreisDetailsView
        /// <summary>
        /// DbeS_ArtikelPreisDetailsView sorts before DbeS_ArtikelPreiseView because names are
        /// compared letter by letter with case ignored. After the shared stem Preis, D comes before
        /// e. A new set keeps its place by the same rule.
        /// </summary>
        public DbSet<Entities.DbeS_ArtikelPreiseView> DbeS_ArtikelPreiseViews { get; set; } // DbeS_ArtikelPreiseView
        /// <summary>
        /// These three QuickSync sets sort as Bestand, then Preis, then the bare
        /// DbeS_ArtikelQuickSyncView. At the first position where the names differ, B and P come
        /// before V. The three DbeS_QuickSync queue sets further down follow the same order.
        /// </summary>
        public DbSet<Entities.DbeS_ArtikelQuickSyncBestandView> DbeS_ArtikelQuickSyncBestandViews { get; set; } // DbeS_ArtikelQuickSyncBestandView
        public DbSet<Entities.DbeS_ArtikelQuickSyncPreisView> DbeS_ArtikelQuickSyncPreisViews { get; set; } // DbeS_ArtikelQuickSyncPreisView
        public DbSet<Entities.DbeS_ArtikelQuickSyncView> DbeS_ArtikelQuickSyncViews { get; set; } // DbeS_ArtikelQuickSyncView
        public DbSet<Entities.DbeS_ArtikelSonderpreisView> DbeS_ArtikelSonderpreisViews { get; set; } // DbeS_ArtikelSonderpreisView
        public DbSet<Entities.DbeS_ArtikelStuecklistenLieferbestandView> DbeS_ArtikelStuecklistenLieferbestandViews { get; set; } // DbeS_ArtikelStuecklistenLieferbestandView
        public DbSet<Entities.DbeS_ArtikelStuecklisteView> DbeS_ArtikelStuecklisteViews { get; set; } // DbeS_ArtikelStuecklisteView
        public DbSet<Entities.DbeS_ArtikelUploadView> DbeS_ArtikelUploadViews { get; set; } // DbeS_ArtikelUploadView
        public DbSet<Entities.DbeS_ArtikelView> DbeS_ArtikelViews { get; set; } // DbeS_ArtikelView
        public DbSet<Entities.DbeS_ArtikelWarenlagerView> DbeS_ArtikelWarenlagerViews { get; set; } // DbeS_ArtikelWarenlagerView
        public DbSet<Entities.DbeS_ArtikelXSellView> DbeS_ArtikelXSellViews { get; set; } // DbeS_ArtikelXSellView
        /// <summary>
        /// DbeS_AuftraginformationView sorts ahead of the DbeS_AuftragUpdate sets because the
        /// ordering ignores case. The lowercase i compares as I, which comes before U.
        /// </summary>
        public DbSet<Entities.DbeS_AuftraginformationView> DbeS_AuftraginformationViews { get; set; } // DbeS_AuftraginformationView
        public DbSet<Entities.DbeS_AuftragUpdateAttributeView> DbeS_AuftragUpdateAttributeViews { get; set; } // DbeS_AuftragUpdateAttributeView
        public DbSet<Entities.DbeS_AuftragUpdateLieferadresseView> DbeS_AuftragUpdateLieferadresseViews { get; set; } // DbeS_AuftragUpdateLieferadresseView
        public DbSet<Entities.DbeS_AuftragUpdatePositionVariationView> DbeS_AuftragUpdatePositionVariationViews { get; set; } // DbeS_AuftragUpdatePositionVariationView
        public DbSet<Entities.DbeS_AuftragUpdatePositionView> DbeS_AuftragUpdatePositionViews { get; set; } // DbeS_AuftragUpdatePositionView
        public DbSet<Entities.DbeS_AuftragUpdateRechnungsadresseView> DbeS_AuftragUpdateRechnungsadresseViews { get; set; } // DbeS_AuftragUpdateRechnungsadresseView
        public DbSet<Entities.DbeS_AuftragUpdateView> DbeS_AuftragUpdateViews { get; set; } // DbeS_AuftragUpdateView
        public DbSet<Entities.DbeS_AuftragzahlungView> DbeS_AuftragzahlungViews { get; set; } // DbeS_AuftragzahlungView
        public DbSet<Entities.DbeS_DeletedQueueView> DbeS_DeletedQueueViews { get; set; } // DbeS_DeletedQueueView
        public DbSet<Entities.DbeS_DownloaddateiDeleteView> DbeS_DownloaddateiDeleteViews { get; set; } // DbeS_DownloaddateiDeleteView
        public DbSet<Entities.DbeS_DownloaddateiSpracheView> DbeS_DownloaddateiSpracheViews { get; set; } // DbeS_DownloaddateiSpracheView
        public DbSet<Entities.DbeS_DownloaddateiView> DbeS_DownloaddateiViews { get; set; } // DbeS_DownloaddateiView
        public DbSet<Entities.DbeS_EinheitView> DbeS_EinheitViews { get; set; } // DbeS_EinheitView
        public DbSet<Entities.DbeS_FirmaView> DbeS_FirmaViews { get; set; } // DbeS_FirmaView
        public DbSet<Entities.DbeS_GutscheinView> DbeS_GutscheinViews { get; set; } // DbeS_GutscheinView
        public DbSet<Entities.DbeS_HerstellerBildView> DbeS_HerstellerBildViews { get; set; } // DbeS_HerstellerBildView
        public DbSet<Entities.DbeS_HerstellerSpracheView> DbeS_HerstellerSpracheViews { get; set; } // DbeS_HerstellerSpracheView
        public DbSet<Entities.DbeS_HerstellerView> DbeS_HerstellerViews { get; set; } // DbeS_HerstellerView
        public DbSet<Entities.DbeS_InetKundeShopView> DbeS_InetKundeShopViews { get; set; } // DbeS_InetKundeShopView
        public DbSet<Entities.DbeS_InitializeView> DbeS_InitializeViews { get; set; } // DbeS_InitializeView
        public DbSet<Entities.DbeS_KategorieArtikelView> DbeS_KategorieArtikelViews { get; set; } // DbeS_KategorieArtikelView
        public DbSet<Entities.DbeS_KategorieAttributEinsprachigView> DbeS_KategorieAttributEinsprachigViews { get; set; } // DbeS_KategorieAttributEinsprachigView
        public DbSet<Entities.DbeS_KategorieAttributMehrsprachigView> DbeS_KategorieAttributMehrsprachigViews { get; set; } // DbeS_KategorieAttributMehrsprachigView
        public DbSet<Entities.DbeS_KategorieBildView> DbeS_KategorieBildViews { get; set; } // DbeS_KategorieBildView
        public DbSet<Entities.DbeS_KategorieDeleteView> DbeS_KategorieDeleteViews { get; set; } // DbeS_KategorieDeleteView
        public DbSet<Entities.DbeS_KategorieRabattView> DbeS_KategorieRabattViews { get; set; } // DbeS_KategorieRabattView
        public DbSet<Entities.DbeS_KategorieSichtbarkeitView> DbeS_KategorieSichtbarkeitViews { get; set; } // DbeS_KategorieSichtbarkeitView
        public DbSet<Entities.DbeS_KategorieSpracheView> DbeS_KategorieSpracheViews { get; set; } // DbeS_KategorieSpracheView
        public DbSet<Entities.DbeS_KategorieView> DbeS_KategorieViews { get; set; } // DbeS_KategorieView
        public DbSet<Entities.DbeS_KonfigGruppeSpracheView> DbeS_KonfigGruppeSpracheViews { get; set; } // DbeS_KonfigGruppeSpracheView
        public DbSet<Entities.DbeS_KonfigGruppeView> DbeS_KonfigGruppeViews { get; set; } // DbeS_KonfigGruppeView
        public DbSet<Entities.DbeS_KonfigItemPreisView> DbeS_KonfigItemPreisViews { get; set; } // DbeS_KonfigItemPreisView
        public DbSet<Entities.DbeS_KonfigItemSpracheView> DbeS_KonfigItemSpracheViews { get; set; } // DbeS_KonfigItemSpracheView
        public DbSet<Entities.DbeS_KonfigItemView> DbeS_KonfigItemViews { get; set; } // DbeS_KonfigItemView
        public DbSet<Entities.DbeS_KundenAttributView> DbeS_KundenAttributViews { get; set; } // DbeS_KundenAttributView
        public DbSet<Entities.DbeS_KundengruppeAttributView> DbeS_KundengruppeAttributViews { get; set; } // DbeS_KundengruppeAttributView
        public DbSet<Entities.DbeS_KundengruppeSpracheView> DbeS_KundengruppeSpracheViews { get; set; } // DbeS_KundengruppeSpracheView
        public DbSet<Entities.DbeS_KundengruppeView> DbeS_KundengruppeViews { get; set; } // DbeS_KundengruppeView
        public DbSet<Entities.DbeS_KundenRechnungsadresseView> DbeS_KundenRechnungsadresseViews { get; set; } // DbeS_KundenRechnungsadresseView
        /// <summary>
        /// The Kunde sets show a worked case of the ordering. KundenAttribut comes before
        /// Kundengruppe because A comes before g. Kundengruppe comes before KundenRechnungsadresse
        /// because g comes before R. All of these come before KundeView, because at the sixth
        /// letter n comes before V.
        /// </summary>
        public DbSet<Entities.DbeS_KundeView> DbeS_KundeViews { get; set; } // DbeS_KundeView
        public DbSet<Entities.DbeS_LandView> DbeS_LandViews { get; set; } // DbeS_LandView
        /// <summary>
        /// DbeS_Lieferadresse has no View suffix, unlike its neighbours. Its property takes the
        /// plain s ending as it stands, giving DbeS_Lieferadresses.
        /// </summary>
        public DbSet<Entities.DbeS_Lieferadresse> DbeS_Lieferadresses { get; set; } // DbeS_Lieferadresse
        public DbSet<Entities.DbeS_LieferscheinPaketView> DbeS_LieferscheinPaketViews { get; set; } // DbeS_LieferscheinPaketView
        public DbSet<Entities.DbeS_LieferscheinPositionInfoView> DbeS_LieferscheinPositionInfoViews { get; set; } // DbeS_LieferscheinPositionInfoView
        public DbSet<Entities.DbeS_LieferscheinPositionView> DbeS_LieferscheinPositionViews { get; set; } // DbeS_LieferscheinPositionView
        public DbSet<Entities.DbeS_LieferscheinView> DbeS_LieferscheinViews { get; set; } // DbeS_LieferscheinView
        public DbSet<Entities.DbeS_LieferstatusView> DbeS_LieferstatusViews { get; set; } // DbeS_LieferstatusView
        public DbSet<Entities.DbeS_MassEinheitSpracheView> DbeS_MassEinheitSpracheViews { get; set; } // DbeS_MassEinheitSpracheView
        public DbSet<Entities.DbeS_MassEinheitView> DbeS_MassEinheitViews { get; set; } // DbeS_MassEinheitView
        public DbSet<Entities.DbeS_MerkmalBildView> DbeS_MerkmalBildViews { get; set; } // DbeS_MerkmalBildView
        public DbSet<Entities.DbeS_MerkmalSpracheView> DbeS_MerkmalSpracheViews { get; set; } // DbeS_MerkmalSpracheView
        public DbSet<Entities.DbeS_MerkmalView> DbeS_MerkmalViews { get; set; } // DbeS_MerkmalView
        public DbSet<Entities.DbeS_MerkmalwertBildView> DbeS_MerkmalwertBildViews { get; set; } // DbeS_MerkmalwertBildView
        public DbSet<Entities.DbeS_MerkmalwertSpracheView> DbeS_MerkmalwertSpracheViews { get; set; } // DbeS_MerkmalwertSpracheView
        public DbSet<Entities.DbeS_MerkmalwertView> DbeS_MerkmalwertViews { get; set; } // DbeS_MerkmalwertView
        public DbSet<Entities.DbeS_QuickSyncBestandQueueView> DbeS_QuickSyncBestandQueueViews { get; set; } // DbeS_QuickSyncBestandQueueView
        public DbSet<Entities.DbeS_QuickSyncPreisQueueView> DbeS_QuickSyncPreisQueueViews { get; set; } // DbeS_QuickSyncPreisQueueView
        public DbSet<Entities.DbeS_QuickSyncQueueView> DbeS_QuickSyncQueueViews { get; set; } // DbeS_QuickSyncQueueView
        /// <summary>
        /// This set is formed like DbeS_Lieferadresses: the type has no View suffix and the
        /// property adds s to the type name unchanged.
        /// </summary>
        public DbSet<Entities.DbeS_Rechnungadresse> DbeS_Rechnungadresses { get; set; } // DbeS_Rechnungadresse
        public DbSet<Entities.DbeS_ShopKundengruppeView> DbeS_ShopKundengruppeViews { get; set; } // DbeS_ShopKundengruppeView
        public DbSet<Entities.DbeS_SpracheView> DbeS_SpracheViews { get; set; } // DbeS_SpracheView
        public DbSet<Entities.DbeS_SteuerklasseView> DbeS_SteuerklasseViews { get; set; } // DbeS_SteuerklasseView
        public DbSet<Entities.DbeS_SteuersatzView> DbeS_SteuersatzViews { get; set; } // DbeS_SteuersatzView
        public DbSet<Entities.DbeS_SteuerzoneLandView> DbeS_SteuerzoneLandViews { get; set; } // DbeS_SteuerzoneLandView
        public DbSet<Entities.DbeS_SteuerzoneView> DbeS_SteuerzoneViews { get; set; } // DbeS_SteuerzoneView
        public DbSet<Entities.DbeS_VariationsBildView> DbeS_VariationsBildViews { get; set; } // DbeS_VariationsBildView
        public DbSet<Entities.DbeS_VersandklasseView> DbeS_VersandklasseViews { get; set; } // DbeS_VersandklasseView
        public DbSet<Entities.DbeS_WaehrungView> DbeS_WaehrungViews { get; set; } // DbeS_WaehrungView
        public DbSet<Entities.DbeS_WarengruppeView> DbeS_WarengruppeViews { get; set; } // DbeS_WarengruppeView
        public DbSet<Entities.DbeS_WarenlagerView> DbeS_WarenlagerViews { get; set; } // DbeS_WarenlagerView
        public DbSet<Entities.DbeS_XSellGruppeView> DbeS_XSellGruppeViews { get; set; } // DbeS_XSellGruppeView
        /// <summary>
        /// The DBTool_ types sort after every DbeS_ type. Once case is ignored, the names share D
        /// and b, and at the third letter e comes before T. The plural s is added even when a type
        /// name already ends in n, as in DBTool_InaktiveKundens.
        /// </summary>
        public DbSet<Entities.DBTool_AnonymisierbareDaten> DBTool_AnonymisierbareDatens { get; set; } // DBTool_AnonymisierbareDaten
        public DbSet<Entities.DBTool_AnonymisierungHistorie> DBTool_AnonymisierungHistories { get; set; } // DBTool_AnonymisierungHistorie
        public DbSet<Entities.DBTool_InaktiveKunden> DBTool_InaktiveKundens { get; set; } // DBTool_InaktiveKunden
        /// <summary>
        /// DeletableFilesView and the Delivery types have no underscore prefix, but they fall into
        /// the same single sorted sequence. DeletableFilesView comes before DeliveryAddress because
        /// at the fourth letter e comes before i.
        /// </summary>
        public DbSet<Entities.DeletableFilesView> DeletableFilesViews { get; set; } // DeletableFilesView
        /// <summary>
        /// For a type name ending in s, the property adds es instead of s, so DeliveryAddress
        /// becomes DeliveryAddresses. A name ending in y after a consonant turns y into ies, as
        /// EfCompany becomes EfCompanies and EfCountry becomes EfCountries further down.
        /// </summary>
        public DbSet<Entities.DeliveryAddress> DeliveryAddresses { get; set; } // DeliveryAddress
        public DbSet<Entities.DeliverySlip> DeliverySlips { get; set; } // DeliverySlip
        public DbSet<Entities.DeliverySlipPosition> DeliverySlipPositions { get; set; } // DeliverySlipPosition
        public DbSet<Entities.DeliveryState> DeliveryStates { get; set; } // DeliveryState
        /// <summary>
        /// The DEPRECATED_ sets sort after the Delivery ones because, with case ignored, p follows
        /// l at the third letter. They are declared exactly like every other set, with no attribute
        /// or access modifier that treats them differently.
        /// </summary>
        public DbSet<Entities.DEPRECATED_BestellposView> DEPRECATED_BestellposViews { get; set; } // DEPRECATED_BestellposView
        public DbSet<Entities.DEPRECATED_BestellungAttributeView> DEPRECATED_BestellungAttributeViews { get; set; } // DEPRECATED_BestellungAttributeView
        public DbSet<Entities.DEPRECATED_BestellungEckdatenView> DEPRECATED_BestellungEckdatenViews { get; set; } // DEPRECATED_BestellungEckdatenView
        public DbSet<Entities.DEPRECATED_BestellungView> DEPRECATED_BestellungViews { get; set; } // DEPRECATED_BestellungView
        public DbSet<Entities.DEPRECATED_KundenAttributeView> DEPRECATED_KundenAttributeViews { get; set; } // DEPRECATED_KundenAttributeView
        public DbSet<Entities.DEPRECATED_KundeView> DEPRECATED_KundeViews { get; set; } // DEPRECATED_KundeView
        public DbSet<Entities.DEPRECATED_LieferadresseView> DEPRECATED_LieferadresseViews { get; set; } // DEPRECATED_LieferadresseView
        /// <summary>
        /// The four DEPRECATED_ProcessParameter sets are ordered by what follows the shared stem:
        /// nothing, then Assignment, Language and Value. A name that is a prefix of a longer one
        /// sorts first.
        /// </summary>
        public DbSet<Entities.DEPRECATED_ProcessParameter> DEPRECATED_ProcessParameters { get; set; } // DEPRECATED_ProcessParameter
        public DbSet<Entities.DEPRECATED_ProcessParameterAssignment> DEPRECATED_ProcessParameterAssignments { get; set; } // DEPRECATED_ProcessParameterAssignment
        public DbSet<Entities.DEPRECATED_ProcessParameterLanguage> DEPRECATED_ProcessParameterLanguages { get; set; } // DEPRECATED_ProcessParameterLanguage
        public DbSet<Entities.DEPRECATED_ProcessParameterValue> DEPRECATED_ProcessParameterValues { get; set; } // DEPRECATED_ProcessParameterValue
        public DbSet<Entities.DEPRECATED_RechnungsadresseView> DEPRECATED_RechnungsadresseViews { get; set; } // DEPRECATED_RechnungsadresseView
        public DbSet<Entities.DEPRECATED_RechnungView> DEPRECATED_RechnungViews { get; set; } // DEPRECATED_RechnungView
        /// <summary>
        /// Download, DownloadShop and Downloadsprache show the case-insensitive order again. The
        /// plain name comes first because it is a prefix of the others. DownloadShop comes next
        /// because, once the S and s compare equal, h comes before p.
        /// </summary>
        public DbSet<Entities.Download> Downloads { get; set; } // Download
        public DbSet<Entities.DownloadShop> DownloadShops { get; set; } // DownloadShop
        public DbSet<Entities.Downloadsprache> Downloadspraches { get; set; } // Downloadsprache
        /// <summary>
        /// The property name equals the entity type name and has no plural ending, and EanCls below
        /// does the same. Within this class, the simple name DropShippingPos in an expression
        /// therefore refers to this property. Entities.DropShippingPos still names the entity type.
        /// </summary>
        public DbSet<Entities.DropShippingPos> DropShippingPos { get; set; } // DropShippingPos
        public DbSet<Entities.DruckEinstellung> DruckEinstellungs { get; set; } // DruckEinstellung
        public DbSet<Entities.DruckQueue> DruckQueues { get; set; } // DruckQueue
        public DbSet<Entities.Druckvorlage> Druckvorlages { get; set; } // Druckvorlage
        public DbSet<Entities.Dtau> Dtaus { get; set; } // Dtau
        public DbSet<Entities.Dunning> Dunnings { get; set; } // Dunning
        public DbSet<Entities.DunningLevel> DunningLevels { get; set; } // DunningLevel
        /// <summary>
        /// The trailing comment reads EANCL, while both the type and the property are EanCls. The
        /// C# names here cannot be rebuilt from the trailing comment by changing case alone,
        /// because the comment also lacks the final s.
        /// </summary>
        public DbSet<Entities.EanCls> EanCls { get; set; } // EANCL
        public DbSet<Entities.EazyShippingVerpackQueue> EazyShippingVerpackQueues { get; set; } // EazyShippingVerpackQueue
        /// <summary>
        /// EanCls, EazyShippingVerpackQueue and the Ebay_ sets are ordered by their second and
        /// third letters. The two names with a as the second letter come before Ebay, and within
        /// them n comes before z.
        /// </summary>
        public DbSet<Entities.Ebay_EbayAbgleichLogeintrag> Ebay_EbayAbgleichLogeintrags { get; set; } // Ebay_EbayAbgleichLogeintrag
        public DbSet<Entities.Ebay_EbayAbgleichLogsitzung> Ebay_EbayAbgleichLogsitzungs { get; set; } // Ebay_EbayAbgleichLogsitzung
        public DbSet<Entities.Ebay_EbayItemCustomPoliciesView> Ebay_EbayItemCustomPoliciesViews { get; set; } // Ebay_EbayItemCustomPoliciesView
        public DbSet<Entities.Ebay_EbayItemProductCompliance> Ebay_EbayItemProductCompliances { get; set; } // Ebay_EbayItemProductCompliance
        public DbSet<Entities.Ebay_NegotiationAngebot> Ebay_NegotiationAngebots { get; set; } // Ebay_NegotiationAngebot
        /// <summary>
        /// The type name ends in Statu. Adding the plural s gives the property name
        /// Ebay_NegotiationAngebotStatus, which matches the trailing comment. The entity type
        /// itself must still be written with its exact spelling, Ebay_NegotiationAngebotStatu.
        /// </summary>
        public DbSet<Entities.Ebay_NegotiationAngebotStatu> Ebay_NegotiationAngebotStatus { get; set; } // Ebay_NegotiationAngebotStatus
        public DbSet<Entities.Ebay_NegotiationAutomatisierung> Ebay_NegotiationAutomatisierungs { get; set; } // Ebay_NegotiationAutomatisierung
        public DbSet<Entities.Ebay_NegotiationGlobaleEinstellungen> Ebay_NegotiationGlobaleEinstellungens { get; set; } // Ebay_NegotiationGlobaleEinstellungen
        public DbSet<Entities.Ebay_NegotiationItem> Ebay_NegotiationItems { get; set; } // Ebay_NegotiationItem
        public DbSet<Entities.Ebay_NegotiationVerlauf> Ebay_NegotiationVerlaufs { get; set; } // Ebay_NegotiationVerlauf
        public DbSet<Entities.Ebay_ProductComplianceView> Ebay_ProductComplianceViews { get; set; } // Ebay_ProductComplianceView
        public DbSet<Entities.Ebay_ProductTakeBackView> Ebay_ProductTakeBackViews { get; set; } // Ebay_ProductTakeBackView
        /// <summary>
        /// EfCompanyUStIdNr follows EfCompany because a name that is a prefix of a longer one sorts
        /// first, and EfCountry follows both because m comes before u at the fifth letter.
        /// EfCompanyUStIdNr takes the plain s ending, giving EfCompanyUStIdNrs.
        /// </summary>
        public DbSet<Entities.EfCompany> EfCompanies { get; set; } // EfCompany
        public DbSet<Entities.EfCompanyUStIdNr> EfCompanyUStIdNrs { get; set; } // EfCompanyUStIdNr
        public DbSet<Entities.EfCountry> EfCountries { get; set; } // EfCountry
        public DbSet<Entities.EfCustomerGroup> EfCustomerGroups { get; set; } // EfCustomerGroup
        public DbSet<Entities.EfLanguage> EfLanguages { get; set; } // EfLanguage
        public DbSet<Entities.EfPlatform> EfPlatforms { get; set; } // EfPlatform
        public DbSet<Entities.EfShop> EfShops { get; set; } // EfShop
        public DbSet<Entities.EfShopLanguage> EfShopLanguages { get; set; } // EfShopLanguage
        /// <summary>
        /// EigenschaftSichtbarkeit is the last type in this range, and its property adds s to give
        /// EigenschaftSichtbarkeits. Like every set here, it is null until assigned. Calling a
        /// member on it before any assignment, for example EigenschaftSichtbarkeits.Add(x), throws
        /// a NullReferenceException.
        /// </summary>
        public DbSet<Entities.EigenschaftSichtbarkeit> EigenschaftSichtbarkeits { get; set; } // EigenschaftSichtbarkeit
    }
}
