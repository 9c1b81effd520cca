/*
 * Exposes a slice of the context's entity sets, from DbeS_WarenlagerView through
 * FulfillmentNetwork_RetoureEtikettView, as public DbSet properties on the partial
 * JtlWawiDbContext. Each property adds its entity type to the Entity Framework 6 model and is the
 * entry point for LINQ queries, Add and Remove against that type. Queries run when they are
 * enumerated, and their tracked results share the context's single change tracker. Writes made
 * through any of these sets are saved together by one SaveChanges call on the context. DbContext
 * assigns every set when the context is constructed, so callers use them without creating them.
 */
using System.Data.Common;
using System.Data.Entity;
using Common.Logging;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// The public setter is what DbContext uses to assign each set during construction, and
        /// every property in this part has one; replacing a set after construction bypasses that
        /// assignment.
        /// </summary>
        public DbSet<DbeS_WarenlagerView> DbeS_WarenlagerViews { get; set; }
        public DbSet<DbeS_XSellGruppeView> DbeS_XSellGruppeViews { get; set; }
        /// <summary>
        /// Every type exposed as a set must have a key, found by convention or configured, or
        /// building the model throws on first use of the context; a name ending in View makes no
        /// difference to that rule.
        /// </summary>
        public DbSet<DeletableFilesView> DeletableFilesViews { get; set; }
        public DbSet<DeliveryAddress> DeliveryAddresses { get; set; }
        public DbSet<DeliverySlip> DeliverySlips { get; set; }
        public DbSet<DeliverySlipPosition> DeliverySlipPositions { get; set; }
        public DbSet<DeliveryState> DeliveryStates { get; set; }
        /// <summary>
        /// The DEPRECATED_ prefix is only part of the type and property names; EF6 maps and tracks
        /// these sets like any other entity set in the model.
        /// </summary>
        public DbSet<DEPRECATED_BestellposView> DEPRECATED_BestellposViews { get; set; }
        public DbSet<DEPRECATED_BestellungAttributeView> DEPRECATED_BestellungAttributeViews { get; set; }
        public DbSet<DEPRECATED_BestellungEckdatenView> DEPRECATED_BestellungEckdatenViews { get; set; }
        public DbSet<DEPRECATED_BestellungView> DEPRECATED_BestellungViews { get; set; }
        public DbSet<DEPRECATED_KundenAttributeView> DEPRECATED_KundenAttributeViews { get; set; }
        public DbSet<DEPRECATED_KundeView> DEPRECATED_KundeViews { get; set; }
        public DbSet<DEPRECATED_LieferadresseView> DEPRECATED_LieferadresseViews { get; set; }
        public DbSet<DEPRECATED_ProcessParameter> DEPRECATED_ProcessParameters { get; set; }
        public DbSet<DEPRECATED_ProcessParameterAssignment> DEPRECATED_ProcessParameterAssignments { get; set; }
        public DbSet<DEPRECATED_ProcessParameterLanguage> DEPRECATED_ProcessParameterLanguages { get; set; }
        public DbSet<DEPRECATED_ProcessParameterValue> DEPRECATED_ProcessParameterValues { get; set; }
        public DbSet<DEPRECATED_RechnungsadresseView> DEPRECATED_RechnungsadresseViews { get; set; }
        public DbSet<DEPRECATED_RechnungView> DEPRECATED_RechnungViews { get; set; }
        public DbSet<Download> Downloads { get; set; }
        public DbSet<DownloadShop> DownloadShops { get; set; }
        public DbSet<Downloadsprache> Downloadspraches { get; set; }
        /// <summary>
        /// The property carries the same name as its entity type, so inside this class a bare
        /// DropShippingPos in an expression binds to the set, while type positions such as generic
        /// arguments still resolve to the entity class.
        /// </summary>
        public DbSet<DropShippingPos> DropShippingPos { get; set; }
        public DbSet<DruckEinstellung> DruckEinstellungs { get; set; }
        public DbSet<DruckQueue> DruckQueues { get; set; }
        public DbSet<Druckvorlage> Druckvorlages { get; set; }
        public DbSet<Dtau> Dtaus { get; set; }
        public DbSet<Dunning> Dunnings { get; set; }
        public DbSet<DunningLevel> DunningLevels { get; set; }
        /// <summary>
        /// Same name as its entity type: expression-level references to EanCls inside the context
        /// reach this set, not the type.
        /// </summary>
        public DbSet<EanCls> EanCls { get; set; }
        public DbSet<EazyShippingVerpackQueue> EazyShippingVerpackQueues { get; set; }
        public DbSet<Ebay_EbayAbgleichLogeintrag> Ebay_EbayAbgleichLogeintrags { get; set; }
        public DbSet<Ebay_EbayAbgleichLogsitzung> Ebay_EbayAbgleichLogsitzungs { get; set; }
        public DbSet<Ebay_EbayItemCustomPoliciesView> Ebay_EbayItemCustomPoliciesViews { get; set; }
        public DbSet<Ebay_EbayItemProductCompliance> Ebay_EbayItemProductCompliances { get; set; }
        public DbSet<Ebay_NegotiationAngebot> Ebay_NegotiationAngebots { get; set; }
        /// <summary>
        /// In EF6 the default table name comes from the entity type name through the pluralizing
        /// convention, not from the property name, so the property name differing from
        /// Ebay_NegotiationAngebotStatu has no effect on mapping unless the model is configured
        /// otherwise.
        /// </summary>
        public DbSet<Ebay_NegotiationAngebotStatu> Ebay_NegotiationAngebotStatus { get; set; }
        public DbSet<Ebay_NegotiationAutomatisierung> Ebay_NegotiationAutomatisierungs { get; set; }
        public DbSet<Ebay_NegotiationGlobaleEinstellungen> Ebay_NegotiationGlobaleEinstellungens { get; set; }
        public DbSet<Ebay_NegotiationItem> Ebay_NegotiationItems { get; set; }
        public DbSet<Ebay_NegotiationVerlauf> Ebay_NegotiationVerlaufs { get; set; }
        public DbSet<Ebay_ProductComplianceView> Ebay_ProductComplianceViews { get; set; }
        public DbSet<Ebay_ProductTakeBackView> Ebay_ProductTakeBackViews { get; set; }
        /// <summary>
        /// Find on any of these sets first checks entities the context already tracks and queries
        /// the database only when none with that key is loaded, so it can return unsaved changes
        /// made earlier in the same context.
        /// </summary>
        public DbSet<EfCompany> EfCompanies { get; set; }
        public DbSet<EfCompanyUStIdNr> EfCompanyUStIdNrs { get; set; }
        public DbSet<EfCountry> EfCountries { get; set; }
        public DbSet<EfCustomerGroup> EfCustomerGroups { get; set; }
        public DbSet<EfLanguage> EfLanguages { get; set; }
        public DbSet<EfPlatform> EfPlatforms { get; set; }
        public DbSet<EfShop> EfShops { get; set; }
        public DbSet<EfShopLanguage> EfShopLanguages { get; set; }
        public DbSet<EigenschaftSichtbarkeit> EigenschaftSichtbarkeits { get; set; }
        public DbSet<EigenschaftWertAbhaengigkeit> EigenschaftWertAbhaengigkeits { get; set; }
        public DbSet<EigenschaftWertAufprei> EigenschaftWertAufpreis { get; set; }
        public DbSet<EigenschaftWertPict> EigenschaftWertPicts { get; set; }
        public DbSet<EigenschaftWertSichtbarkeit> EigenschaftWertSichtbarkeits { get; set; }
        public DbSet<EinstellungenView> EinstellungenViews { get; set; }
        public DbSet<Eklieferantpreise> Eklieferantpreises { get; set; }
        public DbSet<EMailEinstellung> EMailEinstellungs { get; set; }
        public DbSet<EntityDialogLock> EntityDialogLocks { get; set; }
        public DbSet<Erloeskonten> Erloeskontens { get; set; }
        public DbSet<Errorlog> Errorlogs { get; set; }
        public DbSet<Etikett> Etiketts { get; set; }
        public DbSet<ExterneReservierung> ExterneReservierungs { get; set; }
        public DbSet<Farbe> Farbes { get; set; }
        public DbSet<Feature> Features { get; set; }
        public DbSet<FeatureCombi> FeatureCombis { get; set; }
        public DbSet<FeatureFlag> FeatureFlags { get; set; }
        public DbSet<FeatureLanguage> FeatureLanguages { get; set; }
        public DbSet<FeatureValue> FeatureValues { get; set; }
        public DbSet<FeatureValueLanguage> FeatureValueLanguages { get; set; }
        public DbSet<Fehler> Fehlers { get; set; }
        public DbSet<FieldType> FieldTypes { get; set; }
        /// <summary>
        /// Using directives apply per file, so the entity type File collides with System.IO.File
        /// only in a file that imports both namespaces, where it would need qualification.
        /// </summary>
        public DbSet<File> Files { get; set; }
        public DbSet<Firma_FirmaEigenesFeld> Firma_FirmaEigenesFelds { get; set; }
        public DbSet<FirmaAufbewahrungsfrist> FirmaAufbewahrungsfrists { get; set; }
        public DbSet<FirmaHistory> FirmaHistories { get; set; }
        public DbSet<Formular> Formulars { get; set; }
        public DbSet<FormularAttachmentData> FormularAttachmentDatas { get; set; }
        /// <summary>
        /// FormularFaxSettings, FormularMailSettings and FormularPrintSettings each share their
        /// entity type's name, so in expressions within this class those names mean the sets.
        /// </summary>
        public DbSet<FormularFaxSettings> FormularFaxSettings { get; set; }
        public DbSet<FormularMailSettings> FormularMailSettings { get; set; }
        public DbSet<FormularMailTemplateAttachment> FormularMailTemplateAttachments { get; set; }
        public DbSet<FormularPrintSettings> FormularPrintSettings { get; set; }
        public DbSet<FormularTemplate> FormularTemplates { get; set; }
        public DbSet<FormularTemplateData> FormularTemplateDatas { get; set; }
        /// <summary>
        /// Loading an order here does not load related rows from other sets unless the query
        /// includes them or lazy loading is enabled on the context.
        /// </summary>
        public DbSet<FulfillmentAuftrag> FulfillmentAuftrags { get; set; }
        /// <summary>
        /// Same-name property again: FulfillmentAuftragPos in an expression here is the set, not
        /// the entity class.
        /// </summary>
        public DbSet<FulfillmentAuftragPos> FulfillmentAuftragPos { get; set; }
        /// <summary>
        /// Results from these sets are tracked unless the query uses AsNoTracking, so a long-lived
        /// context keeps every fulfillment entity it has loaded and checks them all for changes on
        /// each SaveChanges.
        /// </summary>
        public DbSet<FulfillmentNetwork_Abrechnung> FulfillmentNetwork_Abrechnungs { get; set; }
        public DbSet<FulfillmentNetwork_AbrechnungEinzelnachwei> FulfillmentNetwork_AbrechnungEinzelnachweis { get; set; }
        public DbSet<FulfillmentNetwork_AbrechnungLagerplatz> FulfillmentNetwork_AbrechnungLagerplatzs { get; set; }
        public DbSet<FulfillmentNetwork_AbrechnungLagerplatzPreview> FulfillmentNetwork_AbrechnungLagerplatzPreviews { get; set; }
        /// <summary>
        /// FulfillmentNetwork_AbrechnungPos shares its entity type's name, with the same binding
        /// rule as the other same-name sets.
        /// </summary>
        public DbSet<FulfillmentNetwork_AbrechnungPos> FulfillmentNetwork_AbrechnungPos { get; set; }
        public DbSet<FulfillmentNetwork_AbrechnungView> FulfillmentNetwork_AbrechnungViews { get; set; }
        public DbSet<FulfillmentNetwork_AmazonSfpOrderdataView> FulfillmentNetwork_AmazonSfpOrderdataViews { get; set; }
        public DbSet<FulfillmentNetwork_AmazonSfpShippingdataView> FulfillmentNetwork_AmazonSfpShippingdataViews { get; set; }
        public DbSet<FulfillmentNetwork_AuftragPosView> FulfillmentNetwork_AuftragPosViews { get; set; }
        public DbSet<FulfillmentNetwork_AuftragView> FulfillmentNetwork_AuftragViews { get; set; }
        public DbSet<FulfillmentNetwork_CategoryRef> FulfillmentNetwork_CategoryRefs { get; set; }
        public DbSet<FulfillmentNetwork_DeliveryQueue> FulfillmentNetwork_DeliveryQueues { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerAttributeMapping> FulfillmentNetwork_FulfillerAttributeMappings { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerEinstellungen> FulfillmentNetwork_FulfillerEinstellungens { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerLieferscheinPosView> FulfillmentNetwork_FulfillerLieferscheinPosViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerLieferscheinRef> FulfillmentNetwork_FulfillerLieferscheinRefs { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoView> FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerMerchantsSupplier> FulfillmentNetwork_FulfillerMerchantsSuppliers { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerOutboundInfoView> FulfillmentNetwork_FulfillerOutboundInfoViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerPackagesView> FulfillmentNetwork_FulfillerPackagesViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerPendingLieferscheineView> FulfillmentNetwork_FulfillerPendingLieferscheineViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerProductAttributeAtFfn> FulfillmentNetwork_FulfillerProductAttributeAtFfns { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerProductPictureView> FulfillmentNetwork_FulfillerProductPictureViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerReturnItemView> FulfillmentNetwork_FulfillerReturnItemViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerReturnView> FulfillmentNetwork_FulfillerReturnViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerStammdatenKonfiguration> FulfillmentNetwork_FulfillerStammdatenKonfigurations { get; set; }
        public DbSet<FulfillmentNetwork_FulfillmentKundeView> FulfillmentNetwork_FulfillmentKundeViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillmentLog> FulfillmentNetwork_FulfillmentLogs { get; set; }
        public DbSet<FulfillmentNetwork_InboundRef> FulfillmentNetwork_InboundRefs { get; set; }
        public DbSet<FulfillmentNetwork_InboundShippingNotificationRef> FulfillmentNetwork_InboundShippingNotificationRefs { get; set; }
        public DbSet<FulfillmentNetwork_LieferantWarenlager> FulfillmentNetwork_LieferantWarenlagers { get; set; }
        public DbSet<FulfillmentNetwork_LieferavisPositionenView> FulfillmentNetwork_LieferavisPositionenViews { get; set; }
        public DbSet<FulfillmentNetwork_Login> FulfillmentNetwork_Logins { get; set; }
        public DbSet<FulfillmentNetwork_MerchantFailureInboundView> FulfillmentNetwork_MerchantFailureInboundViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantInboundItemView> FulfillmentNetwork_MerchantInboundItemViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantInboundShippingNotificationRef> FulfillmentNetwork_MerchantInboundShippingNotificationRefs { get; set; }
        public DbSet<FulfillmentNetwork_MerchantInboundView> FulfillmentNetwork_MerchantInboundViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantPendingInboundShippingNotificationView> FulfillmentNetwork_MerchantPendingInboundShippingNotificationViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantPendingInboundView> FulfillmentNetwork_MerchantPendingInboundViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantPendingLieferavisView> FulfillmentNetwork_MerchantPendingLieferavisViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantPendingStockChangesView> FulfillmentNetwork_MerchantPendingStockChangesViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantProductAttributeMapping> FulfillmentNetwork_MerchantProductAttributeMappings { get; set; }
        public DbSet<FulfillmentNetwork_MerchantProductAttributeMappingViewView> FulfillmentNetwork_MerchantProductAttributeMappingViewViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantProductAttributesView> FulfillmentNetwork_MerchantProductAttributesViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantProductPictureView> FulfillmentNetwork_MerchantProductPictureViews { get; set; }
        /// <summary>
        /// Add only marks an entity as Added in the tracker; nothing reaches the database until
        /// SaveChanges, and if that call throws, the entity stays Added and a later SaveChanges on
        /// the same context retries it.
        /// </summary>
        public DbSet<FulfillmentNetwork_MerchantProductUpdateQueue> FulfillmentNetwork_MerchantProductUpdateQueues { get; set; }
        public DbSet<FulfillmentNetwork_MerchantReturnItemView> FulfillmentNetwork_MerchantReturnItemViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantReturnView> FulfillmentNetwork_MerchantReturnViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantStockChange> FulfillmentNetwork_MerchantStockChanges { get; set; }
        /// <summary>
        /// Remove on a tracked entity marks it Deleted for the next SaveChanges; removing an entity
        /// the context does not track throws, so it must be attached or loaded first.
        /// </summary>
        public DbSet<FulfillmentNetwork_MerchantStockChangeRef> FulfillmentNetwork_MerchantStockChangeRefs { get; set; }
        public DbSet<FulfillmentNetwork_MerchantVersandRef> FulfillmentNetwork_MerchantVersandRefs { get; set; }
        public DbSet<FulfillmentNetwork_MerchantWarehouseRef> FulfillmentNetwork_MerchantWarehouseRefs { get; set; }
        public DbSet<FulfillmentNetwork_OutboundItemRef> FulfillmentNetwork_OutboundItemRefs { get; set; }
        public DbSet<FulfillmentNetwork_OutboundRef> FulfillmentNetwork_OutboundRefs { get; set; }
        public DbSet<FulfillmentNetwork_PendingStocksView> FulfillmentNetwork_PendingStocksViews { get; set; }
        public DbSet<FulfillmentNetwork_ProductBundlesView> FulfillmentNetwork_ProductBundlesViews { get; set; }
        public DbSet<FulfillmentNetwork_ProductPictureRef> FulfillmentNetwork_ProductPictureRefs { get; set; }
        public DbSet<FulfillmentNetwork_ProductRef> FulfillmentNetwork_ProductRefs { get; set; }
        public DbSet<FulfillmentNetwork_ProductView> FulfillmentNetwork_ProductViews { get; set; }
        /// <summary>
        /// The sets share one context and its change tracker, and DbContext is not thread-safe, so
        /// two threads must not query or modify any of these sets through the same instance at the
        /// same time.
        /// </summary>
        public DbSet<FulfillmentNetwork_Queue> FulfillmentNetwork_Queues { get; set; }
        /// <summary>
        /// EF6 builds the model from all set properties the first time a context of this type is
        /// used and caches it for later instances in the same AppDomain, so an added, removed or
        /// renamed set takes effect only in a new process.
        /// </summary>
        public DbSet<FulfillmentNetwork_RetoureEtikettView> FulfillmentNetwork_RetoureEtikettViews { get; set; }
    }
}
