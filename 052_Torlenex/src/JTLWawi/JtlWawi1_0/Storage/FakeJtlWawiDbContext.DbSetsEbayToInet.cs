/*
 * Gives FakeJtlWawiDbContext 146 public read-write DbSet<T> auto-properties, each for a different
 * entity type, running from Ebay_NegotiationAngebot to Inetadress and grouped by name prefixes
 * such as Ebay_Negotiation, Ef, Eigenschaft, Formular, FulfillmentNetwork, Gutschrift and
 * IncomingInvoice. The properties hold no logic and share no state with one another: each one only
 * stores whatever set object is assigned to it, and any caller may read or replace it at any time
 * and in any order. A property that is never assigned reads as null, so code that queries or adds
 * to a set must first have one placed there. The trailing comment on each line carries a second
 * name, which often matches the type but sometimes differs in case, underscores or spelling.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	using System;
	using System.Data.Entity;
	using System.Data.Entity.Infrastructure;
	using System.Data.Entity.ModelConfiguration.Conventions;
	using System.CodeDom.Compiler;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	// FakeJtlWawiDbContext
	public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, IDisposable
	{
		public DbSet<Ebay_NegotiationAngebot> Ebay_NegotiationAngebots { get; set; } // Ebay_NegotiationAngebot
		/// <summary>
		/// The type Ebay_NegotiationAngebotStatu and the property Ebay_NegotiationAngebotStatus
		/// differ only by the final s, and both are used exactly as declared. The trailing name
		/// matches the property, not the type.
		/// </summary>
		public DbSet<Ebay_NegotiationAngebotStatu> Ebay_NegotiationAngebotStatus { get; set; } // Ebay_NegotiationAngebotStatus
		public DbSet<Ebay_NegotiationAutomatisierung> Ebay_NegotiationAutomatisierungs { get; set; } // Ebay_NegotiationAutomatisierung
		public DbSet<Ebay_NegotiationGlobaleEinstellungen> Ebay_NegotiationGlobaleEinstellungens { get; set; } // Ebay_NegotiationGlobaleEinstellungen
		public DbSet<Ebay_NegotiationItem> Ebay_NegotiationItems { get; set; } // Ebay_NegotiationItems
		public DbSet<Ebay_NegotiationVerlauf> Ebay_NegotiationVerlaufs { get; set; } // Ebay_NegotiationVerlauf
		public DbSet<EfCompany> EfCompanies { get; set; } // EfCompany
		public DbSet<EfCompanyUStIdNr> EfCompanyUStIdNrs { get; set; } // EfCompanyUStIdNr
		public DbSet<EfCountry> EfCountries { get; set; } // EfCountry
		public DbSet<EfCustomerGroup> EfCustomerGroups { get; set; } // EfCustomerGroup
		/// <summary>
		/// The trailing name efLanguages starts in lower case and is plural, while the type
		/// EfLanguage is singular. Renaming the property to follow either spelling changes the
		/// public member name that callers use.
		/// </summary>
		public DbSet<EfLanguage> EfLanguages { get; set; } // efLanguages
		public DbSet<EfPlatform> EfPlatforms { get; set; } // EfPlatform
		public DbSet<EfShop> EfShops { get; set; } // EfShop
		public DbSet<EfShopLanguage> EfShopLanguages { get; set; } // EfShopLanguage
		/// <summary>
		/// In the Eigenschaft group, the trailing names put underscores where the type names have
		/// none. For example, EigenschaftSichtbarkeit is noted as Eigenschaft_Sichtbarkeit, and
		/// EigenschaftWertAbhaengigkeit as Eigenschaftswert_Abhaengigkeit. A search by the trailing
		/// name will not find the type.
		/// </summary>
		public DbSet<EigenschaftSichtbarkeit> EigenschaftSichtbarkeits { get; set; } // Eigenschaft_Sichtbarkeit
		public DbSet<EigenschaftWertAbhaengigkeit> EigenschaftWertAbhaengigkeits { get; set; } // Eigenschaftswert_Abhaengigkeit
		/// <summary>
		/// The type EigenschaftWertAufprei has no final s, while the property
		/// EigenschaftWertAufpreis and the trailing name Eigenschaftswert_Aufpreis both have one.
		/// The type name must be written exactly as declared.
		/// </summary>
		public DbSet<EigenschaftWertAufprei> EigenschaftWertAufpreis { get; set; } // Eigenschaftswert_Aufpreis
		public DbSet<EigenschaftWertPict> EigenschaftWertPicts { get; set; } // Eigenschaft_Wert_pict
		public DbSet<EigenschaftWertSichtbarkeit> EigenschaftWertSichtbarkeits { get; set; } // Eigenschaftswert_Sichtbarkeit
		/// <summary>
		/// EinstellungenView, like GlobaleTexteView and GutschriftStornierbarView further down, is
		/// declared as an ordinary DbSet with a public setter. Nothing in the property's type tells
		/// it apart from the table-like sets around it.
		/// </summary>
		public DbSet<EinstellungenView> EinstellungenViews { get; set; } // Einstellungen_view
		/// <summary>
		/// The type is cased Eklieferantpreise, while the trailing name EKLieferantpreise
		/// capitalises two letters. The property appends s to the type name, giving
		/// Eklieferantpreises.
		/// </summary>
		public DbSet<Eklieferantpreise> Eklieferantpreises { get; set; } // EKLieferantpreise
		public DbSet<EMailEinstellung> EMailEinstellungs { get; set; } // EMailEinstellungen
		public DbSet<EntityDialogLock> EntityDialogLocks { get; set; } // EntityDialogLock
		/// <summary>
		/// Erloeskonten already ends like a plural, yet the property still appends s to give
		/// Erloeskontens. The same pattern produces Fehlers, Gebindes and Gutscheins below, so
		/// callers must use these exact forms.
		/// </summary>
		public DbSet<Erloeskonten> Erloeskontens { get; set; } // Erloeskonten
		public DbSet<Errorlog> Errorlogs { get; set; } // Errorlog
		public DbSet<Etikett> Etiketts { get; set; } // Etikett
		public DbSet<ExterneReservierung> ExterneReservierungs { get; set; } // ExterneReservierung
		public DbSet<Farbe> Farbes { get; set; } // Farbe
		public DbSet<Feature> Features { get; set; } // Feature
		public DbSet<FeatureCombi> FeatureCombis { get; set; } // FeatureCombi
		public DbSet<FeatureLanguage> FeatureLanguages { get; set; } // FeatureLanguage
		public DbSet<FeatureValue> FeatureValues { get; set; } // FeatureValue
		public DbSet<FeatureValueLanguage> FeatureValueLanguages { get; set; } // FeatureValueLanguage
		public DbSet<Fehler> Fehlers { get; set; } // Fehler
		public DbSet<FieldType> FieldTypes { get; set; } // FieldType
		/// <summary>
		/// File here does not bind to System.IO.File, because System.IO is not imported and the
		/// name resolves through the other directives. Adding a using for System.IO could make the
		/// name ambiguous and stop compilation. In that case this line would need the type written
		/// with its full namespace.
		/// </summary>
		public DbSet<File> Files { get; set; } // File
		/// <summary>
		/// Firma_FirmaEigenesFeld keeps its underscore in both type and property.
		/// FirmaAufbewahrungsfrist drops the underscore that its trailing name,
		/// Firma_Aufbewahrungsfrist, has.
		/// </summary>
		public DbSet<Firma_FirmaEigenesFeld> Firma_FirmaEigenesFelds { get; set; } // Firma_FirmaEigenesFeld
		public DbSet<FirmaAufbewahrungsfrist> FirmaAufbewahrungsfrists { get; set; } // Firma_Aufbewahrungsfrist
		public DbSet<FirmaHistory> FirmaHistories { get; set; } // FirmaHistory
		public DbSet<Formular> Formulars { get; set; } // Formular
		public DbSet<FormularAttachmentData> FormularAttachmentDatas { get; set; } // FormularAttachmentData
		/// <summary>
		/// FormularFaxSettings, FormularMailSettings and FormularPrintSettings give the property
		/// exactly the same name as its element type. Inside this class, the bare name in an
		/// expression binds to the property, which is a DbSet. A static member of the entity type
		/// would therefore need the namespace to be reached from here. In a type position, such as
		/// a declaration or an object creation, the bare name still means the entity type.
		/// </summary>
		public DbSet<FormularFaxSettings> FormularFaxSettings { get; set; } // FormularFaxSettings
		public DbSet<FormularMailSettings> FormularMailSettings { get; set; } // FormularMailSettings
		public DbSet<FormularMailTemplateAttachment> FormularMailTemplateAttachments { get; set; } // FormularMailTemplateAttachment
		public DbSet<FormularPrintSettings> FormularPrintSettings { get; set; } // FormularPrintSettings
		public DbSet<FormularTemplate> FormularTemplates { get; set; } // FormularTemplates
		public DbSet<FormularTemplateData> FormularTemplateDatas { get; set; } // FormularTemplateData
		public DbSet<FulfillmentAuftrag> FulfillmentAuftrags { get; set; } // FulfillmentAuftrag
		public DbSet<FulfillmentAuftragPos> FulfillmentAuftragPos { get; set; } // FulfillmentAuftragPos
		public DbSet<FulfillmentNetwork_Abrechnung> FulfillmentNetwork_Abrechnungs { get; set; } // FulfillmentNetwork_Abrechnung
		/// <summary>
		/// Three spellings meet on this line. The type FulfillmentNetwork_AbrechnungEinzelnachwei
		/// gains an s to form the property FulfillmentNetwork_AbrechnungEinzelnachweis, while the
		/// trailing name FulfillmentNetwork_AbrechnungEinzelnachweise ends in e instead. Each is
		/// used exactly as it stands.
		/// </summary>
		public DbSet<FulfillmentNetwork_AbrechnungEinzelnachwei> FulfillmentNetwork_AbrechnungEinzelnachweis { get; set; } // FulfillmentNetwork_AbrechnungEinzelnachweise
		public DbSet<FulfillmentNetwork_AbrechnungLagerplatz> FulfillmentNetwork_AbrechnungLagerplatzs { get; set; } // FulfillmentNetwork_AbrechnungLagerplatz
		public DbSet<FulfillmentNetwork_AbrechnungLagerplatzPreview> FulfillmentNetwork_AbrechnungLagerplatzPreviews { get; set; } // FulfillmentNetwork_AbrechnungLagerplatzPreview
		public DbSet<FulfillmentNetwork_AbrechnungPos> FulfillmentNetwork_AbrechnungPos { get; set; } // FulfillmentNetwork_AbrechnungPos
		public DbSet<FulfillmentNetwork_AbrechnungView> FulfillmentNetwork_AbrechnungViews { get; set; } // FulfillmentNetwork_AbrechnungView
		public DbSet<FulfillmentNetwork_AmazonSfpOrderdataView> FulfillmentNetwork_AmazonSfpOrderdataViews { get; set; } // FulfillmentNetwork_AmazonSfpOrderdataView
		public DbSet<FulfillmentNetwork_AmazonSfpShippingdataView> FulfillmentNetwork_AmazonSfpShippingdataViews { get; set; } // FulfillmentNetwork_AmazonSfpShippingdataView
		public DbSet<FulfillmentNetwork_AuftragPosView> FulfillmentNetwork_AuftragPosViews { get; set; } // FulfillmentNetwork_AuftragPosView
		public DbSet<FulfillmentNetwork_AuftragView> FulfillmentNetwork_AuftragViews { get; set; } // FulfillmentNetwork_AuftragView
		public DbSet<FulfillmentNetwork_CategoryRef> FulfillmentNetwork_CategoryRefs { get; set; } // FulfillmentNetwork_CategoryRef
		public DbSet<FulfillmentNetwork_DeliveryQueue> FulfillmentNetwork_DeliveryQueues { get; set; } // FulfillmentNetwork_DeliveryQueue
		public DbSet<FulfillmentNetwork_FulfillerAttributeMapping> FulfillmentNetwork_FulfillerAttributeMappings { get; set; } // FulfillmentNetwork_FulfillerAttributeMapping
		public DbSet<FulfillmentNetwork_FulfillerEinstellungen> FulfillmentNetwork_FulfillerEinstellungens { get; set; } // FulfillmentNetwork_FulfillerEinstellungen
		public DbSet<FulfillmentNetwork_FulfillerLieferscheinPosView> FulfillmentNetwork_FulfillerLieferscheinPosViews { get; set; } // FulfillmentNetwork_FulfillerLieferscheinPosView
		public DbSet<FulfillmentNetwork_FulfillerLieferscheinRef> FulfillmentNetwork_FulfillerLieferscheinRefs { get; set; } // FulfillmentNetwork_FulfillerLieferscheinRef
		public DbSet<FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoView> FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoViews { get; set; } // FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoView
		public DbSet<FulfillmentNetwork_FulfillerMerchantsSupplier> FulfillmentNetwork_FulfillerMerchantsSuppliers { get; set; } // FulfillmentNetwork_FulfillerMerchantsSupplier
		public DbSet<FulfillmentNetwork_FulfillerOutboundInfoView> FulfillmentNetwork_FulfillerOutboundInfoViews { get; set; } // FulfillmentNetwork_FulfillerOutboundInfoView
		public DbSet<FulfillmentNetwork_FulfillerPackagesView> FulfillmentNetwork_FulfillerPackagesViews { get; set; } // FulfillmentNetwork_FulfillerPackagesView
		public DbSet<FulfillmentNetwork_FulfillerPendingLieferscheineView> FulfillmentNetwork_FulfillerPendingLieferscheineViews { get; set; } // FulfillmentNetwork_FulfillerPendingLieferscheineView
		public DbSet<FulfillmentNetwork_FulfillerProductAttributeAtFfn> FulfillmentNetwork_FulfillerProductAttributeAtFfns { get; set; } // FulfillmentNetwork_FulfillerProductAttributeAtFfn
		public DbSet<FulfillmentNetwork_FulfillerProductPictureView> FulfillmentNetwork_FulfillerProductPictureViews { get; set; } // FulfillmentNetwork_FulfillerProductPictureView
		public DbSet<FulfillmentNetwork_FulfillerReturnItemView> FulfillmentNetwork_FulfillerReturnItemViews { get; set; } // FulfillmentNetwork_FulfillerReturnItemView
		public DbSet<FulfillmentNetwork_FulfillerReturnView> FulfillmentNetwork_FulfillerReturnViews { get; set; } // FulfillmentNetwork_FulfillerReturnView
		public DbSet<FulfillmentNetwork_FulfillerStammdatenKonfiguration> FulfillmentNetwork_FulfillerStammdatenKonfigurations { get; set; } // FulfillmentNetwork_FulfillerStammdatenKonfiguration
		public DbSet<FulfillmentNetwork_FulfillmentKundeView> FulfillmentNetwork_FulfillmentKundeViews { get; set; } // FulfillmentNetwork_FulfillmentKundeView
		public DbSet<FulfillmentNetwork_FulfillmentLog> FulfillmentNetwork_FulfillmentLogs { get; set; } // FulfillmentNetwork_FulfillmentLog
		public DbSet<FulfillmentNetwork_InboundRef> FulfillmentNetwork_InboundRefs { get; set; } // FulfillmentNetwork_InboundRef
		public DbSet<FulfillmentNetwork_InboundShippingNotificationRef> FulfillmentNetwork_InboundShippingNotificationRefs { get; set; } // FulfillmentNetwork_InboundShippingNotificationRef
		public DbSet<FulfillmentNetwork_LieferantWarenlager> FulfillmentNetwork_LieferantWarenlagers { get; set; } // FulfillmentNetwork_LieferantWarenlager
		public DbSet<FulfillmentNetwork_LieferavisPositionenView> FulfillmentNetwork_LieferavisPositionenViews { get; set; } // FulfillmentNetwork_LieferavisPositionenView
		public DbSet<FulfillmentNetwork_Login> FulfillmentNetwork_Logins { get; set; } // FulfillmentNetwork_Login
		public DbSet<FulfillmentNetwork_MerchantFailureInboundView> FulfillmentNetwork_MerchantFailureInboundViews { get; set; } // FulfillmentNetwork_MerchantFailureInboundView
		public DbSet<FulfillmentNetwork_MerchantInboundItemView> FulfillmentNetwork_MerchantInboundItemViews { get; set; } // FulfillmentNetwork_MerchantInboundItemView
		public DbSet<FulfillmentNetwork_MerchantInboundShippingNotificationRef> FulfillmentNetwork_MerchantInboundShippingNotificationRefs { get; set; } // FulfillmentNetwork_MerchantInboundShippingNotificationRef
		public DbSet<FulfillmentNetwork_MerchantInboundView> FulfillmentNetwork_MerchantInboundViews { get; set; } // FulfillmentNetwork_MerchantInboundView
		public DbSet<FulfillmentNetwork_MerchantPendingInboundShippingNotificationView> FulfillmentNetwork_MerchantPendingInboundShippingNotificationViews { get; set; } // FulfillmentNetwork_MerchantPendingInboundShippingNotificationView
		public DbSet<FulfillmentNetwork_MerchantPendingInboundView> FulfillmentNetwork_MerchantPendingInboundViews { get; set; } // FulfillmentNetwork_MerchantPendingInboundView
		public DbSet<FulfillmentNetwork_MerchantPendingLieferavisView> FulfillmentNetwork_MerchantPendingLieferavisViews { get; set; } // FulfillmentNetwork_MerchantPendingLieferavisView
		public DbSet<FulfillmentNetwork_MerchantPendingStockChangesView> FulfillmentNetwork_MerchantPendingStockChangesViews { get; set; } // FulfillmentNetwork_MerchantPendingStockChangesView
		public DbSet<FulfillmentNetwork_MerchantProductAttributeMapping> FulfillmentNetwork_MerchantProductAttributeMappings { get; set; } // FulfillmentNetwork_MerchantProductAttributeMapping
		/// <summary>
		/// The type name ends in ViewView, and the property adds a further s after it. The doubled
		/// suffix is part of the declared name and must be kept when referring to this member.
		/// </summary>
		public DbSet<FulfillmentNetwork_MerchantProductAttributeMappingViewView> FulfillmentNetwork_MerchantProductAttributeMappingViewViews { get; set; } // FulfillmentNetwork_MerchantProductAttributeMappingViewView
		public DbSet<FulfillmentNetwork_MerchantProductAttributesView> FulfillmentNetwork_MerchantProductAttributesViews { get; set; } // FulfillmentNetwork_MerchantProductAttributesView
		public DbSet<FulfillmentNetwork_MerchantProductPictureView> FulfillmentNetwork_MerchantProductPictureViews { get; set; } // FulfillmentNetwork_MerchantProductPictureView
		public DbSet<FulfillmentNetwork_MerchantProductUpdateQueue> FulfillmentNetwork_MerchantProductUpdateQueues { get; set; } // FulfillmentNetwork_MerchantProductUpdateQueue
		public DbSet<FulfillmentNetwork_MerchantReturnItemView> FulfillmentNetwork_MerchantReturnItemViews { get; set; } // FulfillmentNetwork_MerchantReturnItemView
		public DbSet<FulfillmentNetwork_MerchantReturnView> FulfillmentNetwork_MerchantReturnViews { get; set; } // FulfillmentNetwork_MerchantReturnView
		public DbSet<FulfillmentNetwork_MerchantStockChange> FulfillmentNetwork_MerchantStockChanges { get; set; } // FulfillmentNetwork_MerchantStockChange
		public DbSet<FulfillmentNetwork_MerchantStockChangeRef> FulfillmentNetwork_MerchantStockChangeRefs { get; set; } // FulfillmentNetwork_MerchantStockChangeRef
		public DbSet<FulfillmentNetwork_MerchantVersandRef> FulfillmentNetwork_MerchantVersandRefs { get; set; } // FulfillmentNetwork_MerchantVersandRef
		public DbSet<FulfillmentNetwork_MerchantWarehouseRef> FulfillmentNetwork_MerchantWarehouseRefs { get; set; } // FulfillmentNetwork_MerchantWarehouseRef
		public DbSet<FulfillmentNetwork_OutboundItemRef> FulfillmentNetwork_OutboundItemRefs { get; set; } // FulfillmentNetwork_OutboundItemRef
		public DbSet<FulfillmentNetwork_OutboundRef> FulfillmentNetwork_OutboundRefs { get; set; } // FulfillmentNetwork_OutboundRef
		public DbSet<FulfillmentNetwork_PendingStocksView> FulfillmentNetwork_PendingStocksViews { get; set; } // FulfillmentNetwork_PendingStocksView
		public DbSet<FulfillmentNetwork_ProductBundlesView> FulfillmentNetwork_ProductBundlesViews { get; set; } // FulfillmentNetwork_ProductBundlesView
		public DbSet<FulfillmentNetwork_ProductPictureRef> FulfillmentNetwork_ProductPictureRefs { get; set; } // FulfillmentNetwork_ProductPictureRef
		public DbSet<FulfillmentNetwork_ProductRef> FulfillmentNetwork_ProductRefs { get; set; } // FulfillmentNetwork_ProductRef
		public DbSet<FulfillmentNetwork_ProductView> FulfillmentNetwork_ProductViews { get; set; } // FulfillmentNetwork_ProductView
		public DbSet<FulfillmentNetwork_Queue> FulfillmentNetwork_Queues { get; set; } // FulfillmentNetwork_Queue
		public DbSet<FulfillmentNetwork_RetoureEtikettView> FulfillmentNetwork_RetoureEtikettViews { get; set; } // FulfillmentNetwork_RetoureEtikettView
		public DbSet<FulfillmentNetwork_ReturnCommandQueue> FulfillmentNetwork_ReturnCommandQueues { get; set; } // FulfillmentNetwork_ReturnCommandQueue
		public DbSet<FulfillmentNetwork_ReturnInfoView> FulfillmentNetwork_ReturnInfoViews { get; set; } // FulfillmentNetwork_ReturnInfoView
		public DbSet<FulfillmentNetwork_ReturnItemInfoView> FulfillmentNetwork_ReturnItemInfoViews { get; set; } // FulfillmentNetwork_ReturnItemInfoView
		public DbSet<FulfillmentNetwork_ReturnItemRef> FulfillmentNetwork_ReturnItemRefs { get; set; } // FulfillmentNetwork_ReturnItemRef
		public DbSet<FulfillmentNetwork_ReturnItemView> FulfillmentNetwork_ReturnItemViews { get; set; } // FulfillmentNetwork_ReturnItemView
		public DbSet<FulfillmentNetwork_ReturnPickupAddressView> FulfillmentNetwork_ReturnPickupAddressViews { get; set; } // FulfillmentNetwork_ReturnPickupAddressView
		public DbSet<FulfillmentNetwork_ReturnRef> FulfillmentNetwork_ReturnRefs { get; set; } // FulfillmentNetwork_ReturnRef
		public DbSet<FulfillmentNetwork_ScopeType> FulfillmentNetwork_ScopeTypes { get; set; } // FulfillmentNetwork_ScopeType
		public DbSet<FulfillmentNetwork_Setting> FulfillmentNetwork_Settings { get; set; } // FulfillmentNetwork_Setting
		public DbSet<FulfillmentNetwork_ShippingMethodMapping> FulfillmentNetwork_ShippingMethodMappings { get; set; } // FulfillmentNetwork_ShippingMethodMapping
		public DbSet<FulfillmentNetwork_StockRef> FulfillmentNetwork_StockRefs { get; set; } // FulfillmentNetwork_StockRef
    	/// <summary>
    	/// The name FulfillmentNetwork_UnkownConditionProductsView is spelled the same way in the
    	/// type and the trailing name, with the property adding an s. Callers must use it exactly
    	/// as written here.
    	/// </summary>
    	public DbSet<FulfillmentNetwork_UnkownConditionProductsView> FulfillmentNetwork_UnkownConditionProductsViews { get; set; } // FulfillmentNetwork_UnkownConditionProductsView
		public DbSet<FulfillmentNetwork_UserType> FulfillmentNetwork_UserTypes { get; set; } // FulfillmentNetwork_UserType
		public DbSet<FulfillmentNetwork_Vorgang> FulfillmentNetwork_Vorgangs { get; set; } // FulfillmentNetwork_Vorgang
		public DbSet<FulfillmentNetwork_VorgangFulfillmentLog> FulfillmentNetwork_VorgangFulfillmentLogs { get; set; } // FulfillmentNetwork_VorgangFulfillmentLog
		public DbSet<FulfillmentNetwork_VorgangQueue> FulfillmentNetwork_VorgangQueues { get; set; } // FulfillmentNetwork_VorgangQueue
		public DbSet<FulfillmentNetwork_VorgangType> FulfillmentNetwork_VorgangTypes { get; set; } // FulfillmentNetwork_VorgangType
		public DbSet<FulfillmentNetwork_VorgangView> FulfillmentNetwork_VorgangViews { get; set; } // FulfillmentNetwork_VorgangView
		public DbSet<FulfillmentNetwork_WarehouseMerchantView> FulfillmentNetwork_WarehouseMerchantViews { get; set; } // FulfillmentNetwork_WarehouseMerchantView
		public DbSet<FulfillmentNetwork_WarehouseView> FulfillmentNetwork_WarehouseViews { get; set; } // FulfillmentNetwork_WarehouseView
		public DbSet<FulfillmentWorker> FulfillmentWorkers { get; set; } // FulfillmentWorker
		public DbSet<Gebinde> Gebindes { get; set; } // Gebinde
		/// <summary>
		/// The trailing name GebuehrTypen differs from the type Gebuehrtyp in both the capital T
		/// and the plural ending. A case-sensitive search for one will not find the other.
		/// </summary>
		public DbSet<Gebuehrtyp> Gebuehrtyps { get; set; } // GebuehrTypen
		public DbSet<GlobaleTexteView> GlobaleTexteViews { get; set; } // GlobaleTexte_view
		public DbSet<GlobalsQueue> GlobalsQueues { get; set; } // GlobalsQueue
		public DbSet<Gutschein> Gutscheins { get; set; } // Gutschein
		/// <summary>
		/// Gutschrifteigenschaft and GutschriftStornierbarView carry fully lower-case trailing
		/// names, gutschrifteigenschaften and gutschrift_stornierbar_view, unlike their camel-cased
		/// type names.
		/// </summary>
		public DbSet<Gutschrifteigenschaft> Gutschrifteigenschafts { get; set; } // gutschrifteigenschaften
		public DbSet<GutschriftStornierbarView> GutschriftStornierbarViews { get; set; } // gutschrift_stornierbar_view
		/// <summary>
		/// The property GutschriftStornoes uses an es plural. It differs from the plain s used for
		/// GutschriftStornogrunds on the next line, so neither form can be inferred from the other.
		/// </summary>
		public DbSet<GutschriftStorno> GutschriftStornoes { get; set; } // GutschriftStorno
		public DbSet<GutschriftStornogrund> GutschriftStornogrunds { get; set; } // GutschriftStornogrund
		public DbSet<HintergrundDienst> HintergrundDiensts { get; set; } // HintergrundDienst
		public DbSet<IncomingInvoice> IncomingInvoices { get; set; } // IncomingInvoice
		public DbSet<IncomingInvoiceAdditionalCosts> IncomingInvoiceAdditionalCosts { get; set; } // IncomingInvoiceAdditionalCosts
		public DbSet<IncomingInvoicePosition> IncomingInvoicePositions { get; set; } // IncomingInvoicePosition
		public DbSet<IncomingInvoicePositionAdditionalCosts> IncomingInvoicePositionAdditionalCosts { get; set; } // IncomingInvoicePositionAdditionalCosts
		/// <summary>
		/// The last set pairs the type Inetadress with the property Inetadresses. Its trailing
		/// name, INetadresse, differs in both the capital N and the final e. Like every property
		/// here, it reads as null until something assigns a set to it.
		/// </summary>
		public DbSet<Inetadress> Inetadresses { get; set; } // INetadresse
	}
}
