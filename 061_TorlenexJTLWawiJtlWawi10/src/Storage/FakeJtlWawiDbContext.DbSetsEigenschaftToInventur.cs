/*
 * Declares one public Entity Framework 6 DbSet property per entity type, from
 * EigenschaftWertAbhaengigkeit through Inventur, on a context class that implements
 * IJtlWawiDbContext. Each property is a plain auto-property with a getter, a public setter and no
 * initializer, so nothing in this declaration fills a set; a read returns whatever instance was
 * last assigned. The sets are listed in alphabetical order of their entity type names, ignoring
 * case, and the FulfillmentNetwork_ types form one long block in the middle. No property refers to
 * another, so the order of the declarations has no effect at run time.
 */
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage;

public partial class FakeJtlWawiDbContext : IJtlWawiDbContext
{
#region DbSets
    /// <summary>
    /// In EF6, the query and change-tracking members of DbSet&lt;T&gt; are virtual. A derived or
    /// mocked set can therefore be assigned through this public setter. The property adds no logic
    /// of its own, and nothing stops a caller from assigning null, which later reads would then
    /// return.
    /// </summary>
    public DbSet<EigenschaftWertAbhaengigkeit> EigenschaftWertAbhaengigkeits  { get; set; }
    public DbSet<EigenschaftWertAufprei> EigenschaftWertAufpreis  { get; set; }
    public DbSet<EigenschaftWertPict> EigenschaftWertPicts  { get; set; }
    public DbSet<EigenschaftWertSichtbarkeit> EigenschaftWertSichtbarkeits  { get; set; }
    /// <summary>
    /// A set whose entity type ends in View is declared exactly like the other sets. Nothing in
    /// this declaration makes it read-only or treats it differently from a table-backed set.
    /// </summary>
    public DbSet<EinstellungenView> EinstellungenViews  { get; set; }
    public DbSet<Eklieferantpreise> Eklieferantpreises  { get; set; }
    public DbSet<EMailEinstellung> EMailEinstellungs  { get; set; }
    public DbSet<EntityDialogLock> EntityDialogLocks  { get; set; }
    /// <summary>
    /// Property names are formed by adding a plural ending to the entity type name, even when the
    /// type name already reads as plural, so Erloeskonten becomes Erloeskontens. These names are
    /// the public surface of the class. Renaming one stops every caller that uses the old spelling
    /// from compiling.
    /// </summary>
    public DbSet<Erloeskonten> Erloeskontens  { get; set; }
    public DbSet<Errorlog> Errorlogs  { get; set; }
    public DbSet<Etikett> Etiketts  { get; set; }
    public DbSet<ExterneReservierung> ExterneReservierungs  { get; set; }
    public DbSet<Farbe> Farbes  { get; set; }
    public DbSet<Feature> Features  { get; set; }
    public DbSet<FeatureCombi> FeatureCombis  { get; set; }
    public DbSet<FeatureFlag> FeatureFlags  { get; set; }
    public DbSet<FeatureLanguage> FeatureLanguages  { get; set; }
    public DbSet<FeatureValue> FeatureValues  { get; set; }
    public DbSet<FeatureValueLanguage> FeatureValueLanguages  { get; set; }
    public DbSet<Fehler> Fehlers  { get; set; }
    public DbSet<FieldType> FieldTypes  { get; set; }
    /// <summary>
    /// The bare type name File can become ambiguous with System.IO.File if a using System.IO
    /// directive is added to this file, which gives a compile error. Qualifying the type with its
    /// Entities namespace avoids that while keeping the property name Files.
    /// </summary>
    public DbSet<File> Files  { get; set; }
    public DbSet<Firma_FirmaEigenesFeld> Firma_FirmaEigenesFelds  { get; set; }
    public DbSet<FirmaAufbewahrungsfrist> FirmaAufbewahrungsfrists  { get; set; }
    /// <summary>
    /// When a type name ends in y, the ending becomes ies, as History becomes Histories. Names
    /// ending in o take es, as GutschriftStorno and Inetzahlungsinfo below become
    /// GutschriftStornoes and Inetzahlungsinfoes. Because the endings vary like this, look up the
    /// exact property name rather than predicting it.
    /// </summary>
    public DbSet<FirmaHistory> FirmaHistories  { get; set; }
    public DbSet<Formular> Formulars  { get; set; }
    public DbSet<FormularAttachmentData> FormularAttachmentDatas  { get; set; }
    /// <summary>
    /// This property has exactly the same name as its entity type, as do FormularMailSettings and
    /// FormularPrintSettings. In a type position the name still resolves to the entity type. In an
    /// expression inside this class, however, simple-name lookup finds the property first. Reaching
    /// a static member of the entity type from here therefore needs the namespace-qualified type
    /// name.
    /// </summary>
    public DbSet<FormularFaxSettings> FormularFaxSettings  { get; set; }
    public DbSet<FormularMailSettings> FormularMailSettings  { get; set; }
    public DbSet<FormularMailTemplateAttachment> FormularMailTemplateAttachments  { get; set; }
    public DbSet<FormularPrintSettings> FormularPrintSettings  { get; set; }
    public DbSet<FormularTemplate> FormularTemplates  { get; set; }
    public DbSet<FormularTemplateData> FormularTemplateDatas  { get; set; }
    public DbSet<FulfillmentAuftrag> FulfillmentAuftrags  { get; set; }
    /// <summary>
    /// Type names ending in Pos are used unchanged as property names, as with
    /// FulfillmentNetwork_AbrechnungPos and Inetbestellpos. The same expression-versus-type lookup
    /// applies to each of them.
    /// </summary>
    public DbSet<FulfillmentAuftragPos> FulfillmentAuftragPos  { get; set; }
    /// <summary>
    /// From here down to FulfillmentNetwork_WarehouseView, every set belongs to the
    /// FulfillmentNetwork_ block. The block sorts after FulfillmentAuftragPos and before
    /// FulfillmentWorker because the letter after Fulfillment is N, which falls between A and W. A
    /// new FulfillmentNetwork_ set belongs inside this block at its alphabetical place.
    /// </summary>
    public DbSet<FulfillmentNetwork_Abrechnung> FulfillmentNetwork_Abrechnungs  { get; set; }
    public DbSet<FulfillmentNetwork_AbrechnungEinzelnachwei> FulfillmentNetwork_AbrechnungEinzelnachweis  { get; set; }
    public DbSet<FulfillmentNetwork_AbrechnungLagerplatz> FulfillmentNetwork_AbrechnungLagerplatzs  { get; set; }
    public DbSet<FulfillmentNetwork_AbrechnungLagerplatzPreview> FulfillmentNetwork_AbrechnungLagerplatzPreviews  { get; set; }
    public DbSet<FulfillmentNetwork_AbrechnungPos> FulfillmentNetwork_AbrechnungPos  { get; set; }
    public DbSet<FulfillmentNetwork_AbrechnungView> FulfillmentNetwork_AbrechnungViews  { get; set; }
    public DbSet<FulfillmentNetwork_AmazonSfpOrderdataView> FulfillmentNetwork_AmazonSfpOrderdataViews  { get; set; }
    public DbSet<FulfillmentNetwork_AmazonSfpShippingdataView> FulfillmentNetwork_AmazonSfpShippingdataViews  { get; set; }
    public DbSet<FulfillmentNetwork_AuftragPosView> FulfillmentNetwork_AuftragPosViews  { get; set; }
    public DbSet<FulfillmentNetwork_AuftragView> FulfillmentNetwork_AuftragViews  { get; set; }
    public DbSet<FulfillmentNetwork_CategoryRef> FulfillmentNetwork_CategoryRefs  { get; set; }
    /// <summary>
    /// Several entity types in this block end in Queue, Ref, Mapping, Setting or Log, and each gets
    /// only a trailing s. For example, FulfillmentNetwork_DeliveryQueue becomes
    /// FulfillmentNetwork_DeliveryQueues, so these names can be predicted mechanically.
    /// </summary>
    public DbSet<FulfillmentNetwork_DeliveryQueue> FulfillmentNetwork_DeliveryQueues  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillerAttributeMapping> FulfillmentNetwork_FulfillerAttributeMappings  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillerEinstellungen> FulfillmentNetwork_FulfillerEinstellungens  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillerLieferscheinPosSeriennummerView> FulfillmentNetwork_FulfillerLieferscheinPosSeriennummerViews  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillerLieferscheinPosView> FulfillmentNetwork_FulfillerLieferscheinPosViews  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillerLieferscheinRef> FulfillmentNetwork_FulfillerLieferscheinRefs  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoView> FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoViews  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillerMerchantsSupplier> FulfillmentNetwork_FulfillerMerchantsSuppliers  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillerOutboundInfoView> FulfillmentNetwork_FulfillerOutboundInfoViews  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillerPackagesView> FulfillmentNetwork_FulfillerPackagesViews  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillerPendingLieferscheineView> FulfillmentNetwork_FulfillerPendingLieferscheineViews  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillerProductAttributeAtFfn> FulfillmentNetwork_FulfillerProductAttributeAtFfns  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillerProductPictureView> FulfillmentNetwork_FulfillerProductPictureViews  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillerReturnItemView> FulfillmentNetwork_FulfillerReturnItemViews  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillerReturnView> FulfillmentNetwork_FulfillerReturnViews  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillerStammdatenKonfiguration> FulfillmentNetwork_FulfillerStammdatenKonfigurations  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillmentKundeView> FulfillmentNetwork_FulfillmentKundeViews  { get; set; }
    public DbSet<FulfillmentNetwork_FulfillmentLog> FulfillmentNetwork_FulfillmentLogs  { get; set; }
    public DbSet<FulfillmentNetwork_InboundRef> FulfillmentNetwork_InboundRefs  { get; set; }
    public DbSet<FulfillmentNetwork_InboundShippingNotificationRef> FulfillmentNetwork_InboundShippingNotificationRefs  { get; set; }
    public DbSet<FulfillmentNetwork_LieferantWarenlager> FulfillmentNetwork_LieferantWarenlagers  { get; set; }
    public DbSet<FulfillmentNetwork_LieferavisPositionenView> FulfillmentNetwork_LieferavisPositionenViews  { get; set; }
    public DbSet<FulfillmentNetwork_Login> FulfillmentNetwork_Logins  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantFailureInboundView> FulfillmentNetwork_MerchantFailureInboundViews  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantInboundItemView> FulfillmentNetwork_MerchantInboundItemViews  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantInboundShippingNotificationRef> FulfillmentNetwork_MerchantInboundShippingNotificationRefs  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantInboundView> FulfillmentNetwork_MerchantInboundViews  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantPendingInboundShippingNotificationView> FulfillmentNetwork_MerchantPendingInboundShippingNotificationViews  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantPendingInboundView> FulfillmentNetwork_MerchantPendingInboundViews  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantPendingLieferavisView> FulfillmentNetwork_MerchantPendingLieferavisViews  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantPendingStockChangesView> FulfillmentNetwork_MerchantPendingStockChangesViews  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantProductAttributeMapping> FulfillmentNetwork_MerchantProductAttributeMappings  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantProductAttributeMappingViewView> FulfillmentNetwork_MerchantProductAttributeMappingViewViews  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantProductAttributesView> FulfillmentNetwork_MerchantProductAttributesViews  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantProductPictureView> FulfillmentNetwork_MerchantProductPictureViews  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantProductUpdateQueue> FulfillmentNetwork_MerchantProductUpdateQueues  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantReturnItemView> FulfillmentNetwork_MerchantReturnItemViews  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantReturnView> FulfillmentNetwork_MerchantReturnViews  { get; set; }
    /// <summary>
    /// FulfillmentNetwork_MerchantStockChange is listed before
    /// FulfillmentNetwork_MerchantStockChangeRef because a name that is a prefix of another sorts
    /// first. The same happens with FulfillmentNetwork_ProductRef before
    /// FulfillmentNetwork_ProductView and with Formular before FormularAttachmentData.
    /// </summary>
    public DbSet<FulfillmentNetwork_MerchantStockChange> FulfillmentNetwork_MerchantStockChanges  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantStockChangeRef> FulfillmentNetwork_MerchantStockChangeRefs  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantVersandRef> FulfillmentNetwork_MerchantVersandRefs  { get; set; }
    public DbSet<FulfillmentNetwork_MerchantWarehouseRef> FulfillmentNetwork_MerchantWarehouseRefs  { get; set; }
    public DbSet<FulfillmentNetwork_OutboundItemRef> FulfillmentNetwork_OutboundItemRefs  { get; set; }
    public DbSet<FulfillmentNetwork_OutboundRef> FulfillmentNetwork_OutboundRefs  { get; set; }
    public DbSet<FulfillmentNetwork_PendingStocksView> FulfillmentNetwork_PendingStocksViews  { get; set; }
    public DbSet<FulfillmentNetwork_ProductBundlesView> FulfillmentNetwork_ProductBundlesViews  { get; set; }
    public DbSet<FulfillmentNetwork_ProductPictureRef> FulfillmentNetwork_ProductPictureRefs  { get; set; }
    public DbSet<FulfillmentNetwork_ProductRef> FulfillmentNetwork_ProductRefs  { get; set; }
    public DbSet<FulfillmentNetwork_ProductView> FulfillmentNetwork_ProductViews  { get; set; }
    public DbSet<FulfillmentNetwork_Queue> FulfillmentNetwork_Queues  { get; set; }
    public DbSet<FulfillmentNetwork_RetoureEtikettView> FulfillmentNetwork_RetoureEtikettViews  { get; set; }
    public DbSet<FulfillmentNetwork_ReturnCommandQueue> FulfillmentNetwork_ReturnCommandQueues  { get; set; }
    public DbSet<FulfillmentNetwork_ReturnInfoView> FulfillmentNetwork_ReturnInfoViews  { get; set; }
    public DbSet<FulfillmentNetwork_ReturnItemInfoView> FulfillmentNetwork_ReturnItemInfoViews  { get; set; }
    public DbSet<FulfillmentNetwork_ReturnItemRef> FulfillmentNetwork_ReturnItemRefs  { get; set; }
    public DbSet<FulfillmentNetwork_ReturnItemView> FulfillmentNetwork_ReturnItemViews  { get; set; }
    public DbSet<FulfillmentNetwork_ReturnPickupAddressView> FulfillmentNetwork_ReturnPickupAddressViews  { get; set; }
    public DbSet<FulfillmentNetwork_ReturnRef> FulfillmentNetwork_ReturnRefs  { get; set; }
    public DbSet<FulfillmentNetwork_ScopeType> FulfillmentNetwork_ScopeTypes  { get; set; }
    public DbSet<FulfillmentNetwork_Setting> FulfillmentNetwork_Settings  { get; set; }
    public DbSet<FulfillmentNetwork_ShippingMethodMapping> FulfillmentNetwork_ShippingMethodMappings  { get; set; }
    public DbSet<FulfillmentNetwork_StockRef> FulfillmentNetwork_StockRefs  { get; set; }
    public DbSet<FulfillmentNetwork_UnkownConditionProductsView> FulfillmentNetwork_UnkownConditionProductsViews  { get; set; }
    public DbSet<FulfillmentNetwork_UserType> FulfillmentNetwork_UserTypes  { get; set; }
    public DbSet<FulfillmentNetwork_Vorgang> FulfillmentNetwork_Vorgangs  { get; set; }
    public DbSet<FulfillmentNetwork_VorgangFulfillmentLog> FulfillmentNetwork_VorgangFulfillmentLogs  { get; set; }
    public DbSet<FulfillmentNetwork_VorgangQueue> FulfillmentNetwork_VorgangQueues  { get; set; }
    public DbSet<FulfillmentNetwork_VorgangType> FulfillmentNetwork_VorgangTypes  { get; set; }
    public DbSet<FulfillmentNetwork_VorgangView> FulfillmentNetwork_VorgangViews  { get; set; }
    public DbSet<FulfillmentNetwork_WarehouseMerchantView> FulfillmentNetwork_WarehouseMerchantViews  { get; set; }
    public DbSet<FulfillmentNetwork_WarehouseView> FulfillmentNetwork_WarehouseViews  { get; set; }
    /// <summary>
    /// FulfillmentWorker is the first set after the FulfillmentNetwork_ block. It comes after
    /// FulfillmentAuftrag, FulfillmentAuftragPos and every FulfillmentNetwork_ name because W sorts
    /// after A and N.
    /// </summary>
    public DbSet<FulfillmentWorker> FulfillmentWorkers  { get; set; }
    public DbSet<Gebinde> Gebindes  { get; set; }
    public DbSet<Gebuehrtyp> Gebuehrtyps  { get; set; }
    public DbSet<GlobaleTexteView> GlobaleTexteViews  { get; set; }
    public DbSet<GlobalsQueue> GlobalsQueues  { get; set; }
    public DbSet<Gutschein> Gutscheins  { get; set; }
    public DbSet<GutschriftEckdatenView> GutschriftEckdatenViews  { get; set; }
    public DbSet<Gutschrifteigenschaft> Gutschrifteigenschafts  { get; set; }
    public DbSet<GutschriftStornierbarView> GutschriftStornierbarViews  { get; set; }
    /// <summary>
    /// GutschriftStorno is listed after GutschriftStornierbarView because i sorts before o.
    /// GutschriftStornogrund follows because GutschriftStorno is its prefix. The property names do
    /// not take part in this ordering, only the type names do.
    /// </summary>
    public DbSet<GutschriftStorno> GutschriftStornoes  { get; set; }
    public DbSet<GutschriftStornogrund> GutschriftStornogrunds  { get; set; }
    public DbSet<HintergrundDienst> HintergrundDiensts  { get; set; }
    public DbSet<IncomingInvoice> IncomingInvoices  { get; set; }
    /// <summary>
    /// IncomingInvoiceAdditionalCosts and IncomingInvoicePositionAdditionalCosts keep their type
    /// names unchanged as property names, like the Settings sets above. In expressions inside this
    /// class, these names refer to the properties rather than the types.
    /// </summary>
    public DbSet<IncomingInvoiceAdditionalCosts> IncomingInvoiceAdditionalCosts  { get; set; }
    public DbSet<IncomingInvoicePosition> IncomingInvoicePositions  { get; set; }
    public DbSet<IncomingInvoicePositionAdditionalCosts> IncomingInvoicePositionAdditionalCosts  { get; set; }
    /// <summary>
    /// Inetadress becomes Inetadresses because the name ends in s and therefore takes es. It sorts
    /// ahead of InetAdresseShop because the comparison ignores case and Inetadress is a prefix of
    /// inetadresseshop.
    /// </summary>
    public DbSet<Inetadress> Inetadresses  { get; set; }
    public DbSet<InetAdresseShop> InetAdresseShops  { get; set; }
    public DbSet<Inetbestellpos> Inetbestellpos  { get; set; }
    public DbSet<Inetbestellposeigenschaft> Inetbestellposeigenschafts  { get; set; }
    public DbSet<Inetbestellung> Inetbestellungs  { get; set; }
    public DbSet<InetBestellungAttribute> InetBestellungAttributes  { get; set; }
    /// <summary>
    /// Inetkunde, InetKundenAttribute and InetKundeShop differ only in case at the K and in their
    /// endings. Ordering them by letters alone, ignoring case, gives this sequence because n sorts
    /// before s.
    /// </summary>
    public DbSet<Inetkunde> Inetkundes  { get; set; }
    public DbSet<InetKundenAttribute> InetKundenAttributes  { get; set; }
    public DbSet<InetKundeShop> InetKundeShops  { get; set; }
    public DbSet<InetShopZahlung> InetShopZahlungs  { get; set; }
    public DbSet<Inetzahlungsinfo> Inetzahlungsinfoes  { get; set; }
    public DbSet<InkassoUser> InkassoUsers  { get; set; }
    public DbSet<InteropQueue> InteropQueues  { get; set; }
    /// <summary>
    /// Inventur is the last set in this listing. InteropQueue sits just before it because t
    /// precedes v in the fifth letter. Keeping additions in the same case-insensitive alphabetical
    /// order keeps each set easy to find next to related types.
    /// </summary>
    public DbSet<Inventur> Inventurs  { get; set; }
#endregion
}
