/*
 * Gives callers, through the IJtlWawiDbContext interface, typed access to the database as Entity
 * Framework 6 entity sets, one DbSet property per entity type. DbContext assigns every set when an
 * instance is constructed, and it builds its model from the entity types these sets declare. A
 * query written against a set runs as SQL only when it is enumerated. Entities that are added,
 * changed or removed stay in that instance's change tracker until SaveChanges writes them. A
 * static logger is shared by every instance, while the transaction field belongs to each instance,
 * so every context keeps track of its own open transaction.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Common.Logging;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JtlWawiDb;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Static and readonly, so Common.Logging creates this logger once, named after this class,
        /// and every context instance and thread shares it.
        /// </summary>
        private static readonly ILog logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Each DbSet property has a public getter and setter. DbContext uses the setter to assign
        /// the set when a context is constructed, so a set is ready to use straight after
        /// construction without any assignment here. Reassigning the property from outside changes
        /// what later callers of that property get.
        /// </summary>
        public DbSet<Abgleich_NaechsterZulaufLagerartikelView> Abgleich_NaechsterZulaufLagerartikelViews { get; set; }
        /// <summary>
        /// A LINQ query composed on a set does not touch the database until it is enumerated. Each
        /// enumeration runs the SQL again, so a query enumerated twice costs two round trips unless
        /// its results are first materialised, for example with ToList.
        /// </summary>
        public DbSet<Abgleich_OffeneBestellpositionenView> Abgleich_OffeneBestellpositionenViews { get; set; }
        public DbSet<Abgleich_ZulaufLagerartikelView> Abgleich_ZulaufLagerartikelViews { get; set; }
        /// <summary>
        /// Entities returned by a tracking query on a set like this are held by the context
        /// instance that loaded them. Edits to those entities reach the database only when
        /// SaveChanges is called on that same instance, and a second query on the same instance
        /// hands back the tracked object for a key it has already loaded.
        /// </summary>
        public DbSet<Address> Addresses { get; set; }
        public DbSet<AdressExportFelder> AdressExportFelders { get; set; }
        public DbSet<AdressExportFelderErweitert> AdressExportFelderErweiterts { get; set; }
        public DbSet<AdressExportVorlage> AdressExportVorlages { get; set; }
        /// <summary>
        /// These sets are grouped only by their shared name prefix. The context adds no order or
        /// relation among them beyond what the entity types themselves declare, so their order in
        /// the class has no effect on the model.
        /// </summary>
        public DbSet<Amazon_AbgleichBerichtDownloadQueueView> Amazon_AbgleichBerichtDownloadQueueViews { get; set; }
        public DbSet<Amazon_AbgleichBerichtsanfrageMarktplatzView> Amazon_AbgleichBerichtsanfrageMarktplatzViews { get; set; }
        public DbSet<Amazon_AbgleichBerichtsanfrageView> Amazon_AbgleichBerichtsanfrageViews { get; set; }
        public DbSet<Amazon_AbgleichBestandHistory> Amazon_AbgleichBestandHistories { get; set; }
        public DbSet<Amazon_AbgleichBestandLoggingView> Amazon_AbgleichBestandLoggingViews { get; set; }
        public DbSet<Amazon_AbgleichBestandView> Amazon_AbgleichBestandViews { get; set; }
        public DbSet<Amazon_AbgleichEventQueue> Amazon_AbgleichEventQueues { get; set; }
        public DbSet<Amazon_AmazonabgleichLogsitzung> Amazon_AmazonabgleichLogsitzungs { get; set; }
        public DbSet<Amazon_AmazonAngebotFehler> Amazon_AmazonAngebotFehlers { get; set; }
        public DbSet<Amazon_AmazonbestellpositionVcsZuordnung> Amazon_AmazonbestellpositionVcsZuordnungs { get; set; }
        public DbSet<Amazon_AmazonRegion> Amazon_AmazonRegions { get; set; }
        public DbSet<Amazon_AngebotsdetailsLetzteVerkaeufeView> Amazon_AngebotsdetailsLetzteVerkaeufeViews { get; set; }
        public DbSet<Amazon_AngebotsdetailsView> Amazon_AngebotsdetailsViews { get; set; }
        public DbSet<Amazon_BerichtDownloadQueue> Amazon_BerichtDownloadQueues { get; set; }
        public DbSet<Amazon_Berichtsanfrage> Amazon_Berichtsanfrages { get; set; }
        public DbSet<Amazon_BerichtsanfrageMarktplatz> Amazon_BerichtsanfrageMarktplatzs { get; set; }
        public DbSet<Amazon_BestelldatumLand> Amazon_BestelldatumLands { get; set; }
        public DbSet<Amazon_BuchhaltungsuebersichtAuftragPositionView> Amazon_BuchhaltungsuebersichtAuftragPositionViews { get; set; }
        public DbSet<Amazon_BuchhaltungsuebersichtAuftragView> Amazon_BuchhaltungsuebersichtAuftragViews { get; set; }
        public DbSet<Amazon_BuchhaltungsuebersichtExternerBelegPositionView> Amazon_BuchhaltungsuebersichtExternerBelegPositionViews { get; set; }
        public DbSet<Amazon_BuchhaltungsuebersichtExternerBelegTransaktionView> Amazon_BuchhaltungsuebersichtExternerBelegTransaktionViews { get; set; }
        public DbSet<Amazon_BuchhaltungsuebersichtExternerBelegView> Amazon_BuchhaltungsuebersichtExternerBelegViews { get; set; }
        public DbSet<Amazon_BuchhaltungsuebersichtGutschriftPositionView> Amazon_BuchhaltungsuebersichtGutschriftPositionViews { get; set; }
        public DbSet<Amazon_BuchhaltungsuebersichtGutschriftView> Amazon_BuchhaltungsuebersichtGutschriftViews { get; set; }
        public DbSet<Amazon_BuchungsdatenWizardStornoGutschriftView> Amazon_BuchungsdatenWizardStornoGutschriftViews { get; set; }
        public DbSet<Amazon_BuchungsdatenWizardStornoRechnungView> Amazon_BuchungsdatenWizardStornoRechnungViews { get; set; }
        public DbSet<Amazon_FbaBestandView> Amazon_FbaBestandViews { get; set; }
        public DbSet<Amazon_FbaCartonDimension> Amazon_FbaCartonDimensions { get; set; }
        public DbSet<Amazon_FbaConfiguration> Amazon_FbaConfigurations { get; set; }
        public DbSet<Amazon_FbaConfigurationLanguage> Amazon_FbaConfigurationLanguages { get; set; }
        public DbSet<Amazon_FbaConfigurationWithLanguageView> Amazon_FbaConfigurationWithLanguageViews { get; set; }
        public DbSet<Amazon_FbaConfirmShipmentDeliveryWindowView> Amazon_FbaConfirmShipmentDeliveryWindowViews { get; set; }
        public DbSet<Amazon_FbaConfirmShipmentPlacementOptionView> Amazon_FbaConfirmShipmentPlacementOptionViews { get; set; }
        public DbSet<Amazon_FbaConfirmShipmentShipmentView> Amazon_FbaConfirmShipmentShipmentViews { get; set; }
        public DbSet<Amazon_FbaConfirmShipmentTransportationOptionView> Amazon_FbaConfirmShipmentTransportationOptionViews { get; set; }
        public DbSet<Amazon_FbaInbound> Amazon_FbaInbounds { get; set; }
        public DbSet<Amazon_FbaInboundAddressDataView> Amazon_FbaInboundAddressDataViews { get; set; }
        public DbSet<Amazon_FbaInboundDataView> Amazon_FbaInboundDataViews { get; set; }
        public DbSet<Amazon_FbaInboundPosition> Amazon_FbaInboundPositions { get; set; }
        public DbSet<Amazon_FbaInboundPositionDataView> Amazon_FbaInboundPositionDataViews { get; set; }
        public DbSet<Amazon_FbaInboundProductBillOfMaterialsView> Amazon_FbaInboundProductBillOfMaterialsViews { get; set; }
        public DbSet<Amazon_FbaInboundProductDetailView> Amazon_FbaInboundProductDetailViews { get; set; }
        public DbSet<Amazon_FbaInboundProductSearchView> Amazon_FbaInboundProductSearchViews { get; set; }
        public DbSet<Amazon_FbaInboundProductView> Amazon_FbaInboundProductViews { get; set; }
        public DbSet<Amazon_FbaInboundSkuFnskuMappingView> Amazon_FbaInboundSkuFnskuMappingViews { get; set; }
        public DbSet<Amazon_FbaInboundStockPerWarehouseView> Amazon_FbaInboundStockPerWarehouseViews { get; set; }
        public DbSet<Amazon_FbaInboundWarehouseView> Amazon_FbaInboundWarehouseViews { get; set; }
        public DbSet<Amazon_FbaPackagingDetail> Amazon_FbaPackagingDetails { get; set; }
        public DbSet<Amazon_FbaPackingCarton> Amazon_FbaPackingCartons { get; set; }
        public DbSet<Amazon_FbaPackingCartonItem> Amazon_FbaPackingCartonItems { get; set; }
        public DbSet<Amazon_FbaPackingGroupItemView> Amazon_FbaPackingGroupItemViews { get; set; }
        public DbSet<Amazon_FbaPackingGroupView> Amazon_FbaPackingGroupViews { get; set; }
        public DbSet<Amazon_FbaPackingOption> Amazon_FbaPackingOptions { get; set; }
        public DbSet<Amazon_FbaPackingOptionDiscount> Amazon_FbaPackingOptionDiscounts { get; set; }
        public DbSet<Amazon_FbaPackingOptionFee> Amazon_FbaPackingOptionFees { get; set; }
        public DbSet<Amazon_FbaPackingOptionGroupItemForOrderSplitView> Amazon_FbaPackingOptionGroupItemForOrderSplitViews { get; set; }
        public DbSet<Amazon_FbaPackingOptionPackingGroup> Amazon_FbaPackingOptionPackingGroups { get; set; }
        public DbSet<Amazon_FbaPackingOptionPackingGroupItem> Amazon_FbaPackingOptionPackingGroupItems { get; set; }
        public DbSet<Amazon_FbaPackingOptionPrepFee> Amazon_FbaPackingOptionPrepFees { get; set; }
        public DbSet<Amazon_FbaPackingOptionPrepInstruction> Amazon_FbaPackingOptionPrepInstructions { get; set; }
        public DbSet<Amazon_FbaPackingOptionSummaryView> Amazon_FbaPackingOptionSummaryViews { get; set; }
        public DbSet<Amazon_FbaPlacementOption> Amazon_FbaPlacementOptions { get; set; }
        public DbSet<Amazon_FbaPlacementOptionDiscount> Amazon_FbaPlacementOptionDiscounts { get; set; }
        public DbSet<Amazon_FbaPlacementOptionFee> Amazon_FbaPlacementOptionFees { get; set; }
        public DbSet<Amazon_FbaPlacementShipment> Amazon_FbaPlacementShipments { get; set; }
        public DbSet<Amazon_FbaPlacementShipmentPackage> Amazon_FbaPlacementShipmentPackages { get; set; }
        public DbSet<Amazon_FbaPlacementShipmentPackageBoxContent> Amazon_FbaPlacementShipmentPackageBoxContents { get; set; }
        public DbSet<Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction> Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructions { get; set; }
        public DbSet<Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionFee> Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionFees { get; set; }
        public DbSet<Amazon_FbaShipmentDeliveryWindow> Amazon_FbaShipmentDeliveryWindows { get; set; }
        public DbSet<Amazon_FbaShipmentsForOrderSplitView> Amazon_FbaShipmentsForOrderSplitViews { get; set; }
        public DbSet<Amazon_FbaShipmentTransportationsOption> Amazon_FbaShipmentTransportationsOptions { get; set; }
        public DbSet<Amazon_FbaVerpackungsdetailsSkuInfosView> Amazon_FbaVerpackungsdetailsSkuInfosViews { get; set; }
        public DbSet<Amazon_IduUploadQueue> Amazon_IduUploadQueues { get; set; }
        public DbSet<Amazon_IduUploadView> Amazon_IduUploadViews { get; set; }
        public DbSet<Amazon_PlattformView> Amazon_PlattformViews { get; set; }
        public DbSet<Amazon_Preiskonfiguration> Amazon_Preiskonfigurations { get; set; }
        public DbSet<Amazon_ReportType> Amazon_ReportTypes { get; set; }
        public DbSet<Amazon_RetourenpositionView> Amazon_RetourenpositionViews { get; set; }
        public DbSet<Amazon_RetourenView> Amazon_RetourenViews { get; set; }
        public DbSet<Amazon_RetourPosGutschriftMapping> Amazon_RetourPosGutschriftMappings { get; set; }
        public DbSet<Amazon_SettlementPosKostentypen> Amazon_SettlementPosKostentypens { get; set; }
        public DbSet<Amazon_SfpVersand> Amazon_SfpVersands { get; set; }
        public DbSet<Amazon_TransaktionType> Amazon_TransaktionTypes { get; set; }
        public DbSet<Amazon_UmlagerungVersandView> Amazon_UmlagerungVersandViews { get; set; }
        public DbSet<Amazon_Vc> Amazon_Vcs { get; set; }
        public DbSet<Amazon_VcsBestelldatumLandView> Amazon_VcsBestelldatumLandViews { get; set; }
        public DbSet<Amazon_VcsGutschriftOffenerBelegView> Amazon_VcsGutschriftOffenerBelegViews { get; set; }
        public DbSet<Amazon_VcsGutschriftOffenerManuellerBelegView> Amazon_VcsGutschriftOffenerManuellerBelegViews { get; set; }
        public DbSet<Amazon_VcsHistory> Amazon_VcsHistories { get; set; }
        public DbSet<Amazon_VcsLite> Amazon_VcsLites { get; set; }
        public DbSet<Amazon_VcsLiteGutschriftErneuterUploadView> Amazon_VcsLiteGutschriftErneuterUploadViews { get; set; }
        public DbSet<Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegView> Amazon_VcsLiteGutschriftInvoiceByAmazonOffenerBelegViews { get; set; }
        public DbSet<Amazon_VcsLiteGutschriftOffenerBelegView> Amazon_VcsLiteGutschriftOffenerBelegViews { get; set; }
        public DbSet<Amazon_VcsLiteGutschriftOffenerManuellerBelegView> Amazon_VcsLiteGutschriftOffenerManuellerBelegViews { get; set; }
        public DbSet<Amazon_VcsLiteHistory> Amazon_VcsLiteHistories { get; set; }
        public DbSet<Amazon_VcsLiteRechnungErneuterUploadView> Amazon_VcsLiteRechnungErneuterUploadViews { get; set; }
        public DbSet<Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegView> Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegViews { get; set; }
        public DbSet<Amazon_VcsLiteRechnungOffenerBelegView> Amazon_VcsLiteRechnungOffenerBelegViews { get; set; }
        public DbSet<Amazon_VcsLiteRechnungOffenerManuellerBelegView> Amazon_VcsLiteRechnungOffenerManuellerBelegViews { get; set; }
        public DbSet<Amazon_VcsLiteUploadQueue> Amazon_VcsLiteUploadQueues { get; set; }
        public DbSet<Amazon_VcsLiteUploadView> Amazon_VcsLiteUploadViews { get; set; }
        public DbSet<Amazon_VcsRechnungOffenerBelegView> Amazon_VcsRechnungOffenerBelegViews { get; set; }
        public DbSet<Amazon_VcsRechnungOffenerManuellerBelegView> Amazon_VcsRechnungOffenerManuellerBelegViews { get; set; }
        public DbSet<Amazon_VcsRechnungsherkunft> Amazon_VcsRechnungsherkunfts { get; set; }
        public DbSet<Amazon_VcsRechnungskorrekturherkunft> Amazon_VcsRechnungskorrekturherkunfts { get; set; }
        public DbSet<Amazon_VcsSelfInvoice> Amazon_VcsSelfInvoices { get; set; }
        public DbSet<Amazon_VcsSelfInvoiceHistory> Amazon_VcsSelfInvoiceHistories { get; set; }
        public DbSet<Amazon_VcsSelfInvoiceLogeintrag> Amazon_VcsSelfInvoiceLogeintrags { get; set; }
        public DbSet<Amazon_VcsSelfInvoicePosMapping> Amazon_VcsSelfInvoicePosMappings { get; set; }
        public DbSet<Amazon_VcsUploadData> Amazon_VcsUploadDatas { get; set; }
        public DbSet<Amazon_VcsUploadDataQueue> Amazon_VcsUploadDataQueues { get; set; }
        public DbSet<Amazon_VcsVernichtungsbelegOffenerBelegView> Amazon_VcsVernichtungsbelegOffenerBelegViews { get; set; }
        public DbSet<Amazon_VerkaufskanalBerichtsanfrageMarktplatzView> Amazon_VerkaufskanalBerichtsanfrageMarktplatzViews { get; set; }
        public DbSet<Amazon_WarenlagerMarktplatzMappingView> Amazon_WarenlagerMarktplatzMappingViews { get; set; }
        public DbSet<AmazonShippingDruckereinstellungen> AmazonShippingDruckereinstellungens { get; set; }
        public DbSet<AmazonVersandschnittstellenkonfiguration> AmazonVersandschnittstellenkonfigurations { get; set; }
        public DbSet<AmeiseStandardArtikelView> AmeiseStandardArtikelViews { get; set; }
        /// <summary>
        /// Find on a set first checks the entities this instance already tracks for the given key.
        /// It queries the database only when none is found, and it returns null when no row
        /// matches.
        /// </summary>
        public DbSet<AnfangsNr> AnfangsNrs { get; set; }
        public DbSet<Angebotnr> Angebotnrs { get; set; }
        public DbSet<ArticleSpecialPrice> ArticleSpecialPrices { get; set; }
        public DbSet<Artikel_ArtikelAsin> Artikel_ArtikelAsins { get; set; }
        public DbSet<Artikel_ArtikelComplianceContact> Artikel_ArtikelComplianceContacts { get; set; }
        public DbSet<Artikel_ArtikelDimension> Artikel_ArtikelDimensions { get; set; }
        public DbSet<Artikel_Artikelkosten> Artikel_Artikelkostens { get; set; }
        public DbSet<Artikel_ArtikelMehrzweckGutschein> Artikel_ArtikelMehrzweckGutscheins { get; set; }
        public DbSet<Artikel_ArtikelMindestLagerbestandProLager> Artikel_ArtikelMindestLagerbestandProLagers { get; set; }
        public DbSet<Artikel_ArtikelStateNotification> Artikel_ArtikelStateNotifications { get; set; }
        public DbSet<Artikel_ArtikelTeilmengen> Artikel_ArtikelTeilmengens { get; set; }
        public DbSet<Artikel_ArtikelType> Artikel_ArtikelTypes { get; set; }
        /// <summary>
        /// Declaring a set here is one way an entity type enters the model. Removing a declaration
        /// drops that type only if no remaining type reaches it through a navigation property,
        /// because EF6 also includes types it can reach that way.
        /// </summary>
        public DbSet<Artikel_GpsrAttributesView> Artikel_GpsrAttributesViews { get; set; }

        /// <summary>
        /// Holds the DbTransaction this context instance is using, and null means no transaction is
        /// open; the explicit null is the same as the default for a reference field. A DbContext
        /// instance is not thread-safe and this field belongs to the instance, so it must only be
        /// read and set by the one thread using that context. DbTransaction is IDisposable, so
        /// whoever opens one owns committing or rolling it back and disposing it.
        /// </summary>
        private DbTransaction _currentTransaction = null;
    }
}
