/*
 * Declares, on a partial class that implements IJtlWawiDbContext, an Entity Framework DbSet<T>
 * property for each listed entity type, from Einkauf_BestellvorschlagPlugin through
 * LieferantErlaubteLieferlaender. Every member is an auto-implemented property with a public
 * getter and setter and no logic of its own, so a later read returns exactly the instance that was
 * last assigned, null included. No property here has an initializer, so whatever code builds or
 * configures the object decides what each set holds. Because the class is partial, the compiler
 * merges these declarations with the class's other declarations into one type, and a member name
 * declared twice across them fails to compile.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System.Data.Entity;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext
    {
        /// <summary>
        /// Entity Framework's DbSet&lt;T&gt; has a protected constructor for derived types, so a
        /// public setter like this one accepts a subclass held in memory as readily as a set
        /// created by a real DbContext. Callers then query or add through whatever instance was
        /// stored.
        /// </summary>
        public DbSet<Einkauf_BestellvorschlagPlugin> Einkauf_BestellvorschlagPlugins { get; set; }
        public DbSet<EinstellungenView> EinstellungenViews { get; set; }
        public DbSet<Eklieferantpreise> Eklieferantpreises { get; set; }
        public DbSet<EMailEinstellung> EMailEinstellungs { get; set; }
        public DbSet<Erloeskonten> Erloeskontens { get; set; }
        public DbSet<Errorlog> Errorlogs { get; set; }
        public DbSet<Etikett> Etiketts { get; set; }
        public DbSet<Feature> Features { get; set; }
        public DbSet<FeatureCombi> FeatureCombis { get; set; }
        public DbSet<FeatureLanguage> FeatureLanguages { get; set; }
        public DbSet<FeatureValue> FeatureValues { get; set; }
        public DbSet<FeatureValueLanguage> FeatureValueLanguages { get; set; }
        public DbSet<Fehler> Fehlers { get; set; }
        public DbSet<FieldType> FieldTypes { get; set; }
        /// <summary>
        /// The element type is the entity File from the imported namespace, not System.IO.File; the
        /// property name Files is what callers use.
        /// </summary>
        public DbSet<File> Files { get; set; }
        public DbSet<Formular> Formulars { get; set; }
        public DbSet<FormularAttachmentData> FormularAttachmentDatas { get; set; }
        /// <summary>
        /// The property and its element type share the name FormularFaxSettings. By the C# rule for
        /// a member named like its type, member access on that simple name picks the property for
        /// instance members such as Add and the type for static members. Declarations of type
        /// FormularFaxSettings elsewhere in the class still bind to the entity type.
        /// </summary>
        public DbSet<FormularFaxSettings> FormularFaxSettings { get; set; }
        /// <summary>
        /// Same shared name as FormularFaxSettings above: an instance call like
        /// FormularMailSettings.Add(...) inside the class reaches this set, not the entity type.
        /// </summary>
        public DbSet<FormularMailSettings> FormularMailSettings { get; set; }
        public DbSet<FormularMailTemplateAttachment> FormularMailTemplateAttachments { get; set; }
        public DbSet<FormularPrintSettings> FormularPrintSettings { get; set; }
        public DbSet<FormularTemplate> FormularTemplates { get; set; }
        public DbSet<FormularTemplateData> FormularTemplateDatas { get; set; }
        public DbSet<FulfillmentAuftrag> FulfillmentAuftrags { get; set; }
        /// <summary>
        /// The property name equals the element type name, so inside the class
        /// FulfillmentAuftragPos.Where(...) binds to this set through the same
        /// member-named-like-its-type rule.
        /// </summary>
        public DbSet<FulfillmentAuftragPos> FulfillmentAuftragPos { get; set; }
        public DbSet<FulfillmentNetwork_Abrechnung> FulfillmentNetwork_Abrechnungs { get; set; }
        public DbSet<FulfillmentNetwork_AbrechnungEinzelnachwei> FulfillmentNetwork_AbrechnungEinzelnachweis { get; set; }
        public DbSet<FulfillmentNetwork_AbrechnungLagerplatz> FulfillmentNetwork_AbrechnungLagerplatzs { get; set; }
        public DbSet<FulfillmentNetwork_AbrechnungLagerplatzPreview> FulfillmentNetwork_AbrechnungLagerplatzPreviews { get; set; }
        /// <summary>
        /// Another set whose name matches its element type; instance calls on
        /// FulfillmentNetwork_AbrechnungPos bind to the property and static lookups to the type.
        /// </summary>
        public DbSet<FulfillmentNetwork_AbrechnungPos> FulfillmentNetwork_AbrechnungPos { get; set; }
        public DbSet<FulfillmentNetwork_AbrechnungView> FulfillmentNetwork_AbrechnungViews { get; set; }
        public DbSet<FulfillmentNetwork_AmazonSfpOrderdataView> FulfillmentNetwork_AmazonSfpOrderdataViews { get; set; }
        public DbSet<FulfillmentNetwork_AmazonSfpShippingdataView> FulfillmentNetwork_AmazonSfpShippingdataViews { get; set; }
        public DbSet<FulfillmentNetwork_AuftragPosView> FulfillmentNetwork_AuftragPosViews { get; set; }
        public DbSet<FulfillmentNetwork_AuftragView> FulfillmentNetwork_AuftragViews { get; set; }
        public DbSet<FulfillmentNetwork_CategoryRef> FulfillmentNetwork_CategoryRefs { get; set; }
        public DbSet<FulfillmentNetwork_DeliveryQueue> FulfillmentNetwork_DeliveryQueues { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerEinstellungen> FulfillmentNetwork_FulfillerEinstellungens { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerLieferscheinPosView> FulfillmentNetwork_FulfillerLieferscheinPosViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerLieferscheinRef> FulfillmentNetwork_FulfillerLieferscheinRefs { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoView> FulfillmentNetwork_FulfillerLieferscheinWarehouseInfoViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerOutboundInfoView> FulfillmentNetwork_FulfillerOutboundInfoViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerPackagesView> FulfillmentNetwork_FulfillerPackagesViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerPendingLieferscheineView> FulfillmentNetwork_FulfillerPendingLieferscheineViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillerProductPictureView> FulfillmentNetwork_FulfillerProductPictureViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillmentKundeView> FulfillmentNetwork_FulfillmentKundeViews { get; set; }
        public DbSet<FulfillmentNetwork_FulfillmentLog> FulfillmentNetwork_FulfillmentLogs { get; set; }
        public DbSet<FulfillmentNetwork_InboundRef> FulfillmentNetwork_InboundRefs { get; set; }
        public DbSet<FulfillmentNetwork_LieferantWarenlager> FulfillmentNetwork_LieferantWarenlagers { get; set; }
        public DbSet<FulfillmentNetwork_Login> FulfillmentNetwork_Logins { get; set; }
        public DbSet<FulfillmentNetwork_MerchantFailureInboundView> FulfillmentNetwork_MerchantFailureInboundViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantInboundItemView> FulfillmentNetwork_MerchantInboundItemViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantInboundShippingNotificationRef> FulfillmentNetwork_MerchantInboundShippingNotificationRefs { get; set; }
        public DbSet<FulfillmentNetwork_MerchantInboundView> FulfillmentNetwork_MerchantInboundViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantPendingInboundShippingNotificationView> FulfillmentNetwork_MerchantPendingInboundShippingNotificationViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantPendingInboundView> FulfillmentNetwork_MerchantPendingInboundViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantPendingStockChangesView> FulfillmentNetwork_MerchantPendingStockChangesViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantProductPictureView> FulfillmentNetwork_MerchantProductPictureViews { get; set; }
        public DbSet<FulfillmentNetwork_MerchantStockChange> FulfillmentNetwork_MerchantStockChanges { get; set; }
        public DbSet<FulfillmentNetwork_MerchantStockChangeRef> FulfillmentNetwork_MerchantStockChangeRefs { get; set; }
        public DbSet<FulfillmentNetwork_MerchantVersandRef> FulfillmentNetwork_MerchantVersandRefs { get; set; }
        public DbSet<FulfillmentNetwork_OutboundItemRef> FulfillmentNetwork_OutboundItemRefs { get; set; }
        public DbSet<FulfillmentNetwork_OutboundRef> FulfillmentNetwork_OutboundRefs { get; set; }
        public DbSet<FulfillmentNetwork_PendingStocksView> FulfillmentNetwork_PendingStocksViews { get; set; }
        public DbSet<FulfillmentNetwork_ProductBundlesView> FulfillmentNetwork_ProductBundlesViews { get; set; }
        public DbSet<FulfillmentNetwork_ProductPictureRef> FulfillmentNetwork_ProductPictureRefs { get; set; }
        public DbSet<FulfillmentNetwork_ProductRef> FulfillmentNetwork_ProductRefs { get; set; }
        public DbSet<FulfillmentNetwork_ProductView> FulfillmentNetwork_ProductViews { get; set; }
        public DbSet<FulfillmentNetwork_Queue> FulfillmentNetwork_Queues { get; set; }
        public DbSet<FulfillmentNetwork_RetoureEtikettView> FulfillmentNetwork_RetoureEtikettViews { get; set; }
        public DbSet<FulfillmentNetwork_RetoureInfoView> FulfillmentNetwork_RetoureInfoViews { get; set; }
        public DbSet<FulfillmentNetwork_RetoureView> FulfillmentNetwork_RetoureViews { get; set; }
        public DbSet<FulfillmentNetwork_ScopeType> FulfillmentNetwork_ScopeTypes { get; set; }
        public DbSet<FulfillmentNetwork_Setting> FulfillmentNetwork_Settings { get; set; }
        public DbSet<FulfillmentNetwork_ShippingMethodMapping> FulfillmentNetwork_ShippingMethodMappings { get; set; }
        public DbSet<FulfillmentNetwork_StockRef> FulfillmentNetwork_StockRefs { get; set; }
        public DbSet<FulfillmentNetwork_UserType> FulfillmentNetwork_UserTypes { get; set; }
        public DbSet<FulfillmentNetwork_Vorgang> FulfillmentNetwork_Vorgangs { get; set; }
        public DbSet<FulfillmentNetwork_VorgangFulfillmentLog> FulfillmentNetwork_VorgangFulfillmentLogs { get; set; }
        public DbSet<FulfillmentNetwork_VorgangQueue> FulfillmentNetwork_VorgangQueues { get; set; }
        public DbSet<FulfillmentNetwork_VorgangType> FulfillmentNetwork_VorgangTypes { get; set; }
        public DbSet<FulfillmentNetwork_VorgangView> FulfillmentNetwork_VorgangViews { get; set; }
        public DbSet<FulfillmentNetwork_WarehouseMerchantView> FulfillmentNetwork_WarehouseMerchantViews { get; set; }
        public DbSet<FulfillmentNetwork_WarehouseView> FulfillmentNetwork_WarehouseViews { get; set; }
        public DbSet<FulfillmentWorker> FulfillmentWorkers { get; set; }
        public DbSet<Gebinde> Gebindes { get; set; }
        public DbSet<Gebuehrtyp> Gebuehrtyps { get; set; }
        public DbSet<GlobaleTexteView> GlobaleTexteViews { get; set; }
        public DbSet<GlobalsQueue> GlobalsQueues { get; set; }
        public DbSet<Gutschein> Gutscheins { get; set; }
        public DbSet<Gutschrifteigenschaft> Gutschrifteigenschafts { get; set; }
        public DbSet<GutschriftSperre> GutschriftSperres { get; set; }
        public DbSet<HintergrundDienst> HintergrundDiensts { get; set; }
        public DbSet<IncomingInvoice> IncomingInvoices { get; set; }
        /// <summary>
        /// The property shares its name with its element type IncomingInvoiceAdditionalCosts, and
        /// the same holds for IncomingInvoicePositionAdditionalCosts two lines down. Renaming
        /// either the type or the property breaks that overlap but changes no behaviour.
        /// </summary>
        public DbSet<IncomingInvoiceAdditionalCosts> IncomingInvoiceAdditionalCosts { get; set; }
        public DbSet<IncomingInvoicePosition> IncomingInvoicePositions { get; set; }
        public DbSet<IncomingInvoicePositionAdditionalCosts> IncomingInvoicePositionAdditionalCosts { get; set; }
        public DbSet<Inetadress> Inetadresses { get; set; }
        public DbSet<InetAdresseShop> InetAdresseShops { get; set; }
        /// <summary>
        /// The name Inetbestellpos is used for both the type and the set; instance members such as
        /// Add or Find resolve to this property.
        /// </summary>
        public DbSet<Inetbestellpos> Inetbestellpos { get; set; }
        public DbSet<Inetbestellposeigenschaft> Inetbestellposeigenschafts { get; set; }
        public DbSet<Inetbestellung> Inetbestellungs { get; set; }
        public DbSet<InetBestellungAttribute> InetBestellungAttributes { get; set; }
        public DbSet<Inetkunde> Inetkundes { get; set; }
        public DbSet<InetKundenAttribute> InetKundenAttributes { get; set; }
        public DbSet<InetKundeShop> InetKundeShops { get; set; }
        public DbSet<InetShopZahlung> InetShopZahlungs { get; set; }
        public DbSet<Inetzahlungsinfo> Inetzahlungsinfoes { get; set; }
        public DbSet<InkassoUser> InkassoUsers { get; set; }
        public DbSet<InteropQueue> InteropQueues { get; set; }
        public DbSet<Intervall> Intervalls { get; set; }
        public DbSet<Intervallauftrag> Intervallauftrags { get; set; }
        /// <summary>
        /// Intervallpos likewise names both the element type and the property, so an expression
        /// like Intervallpos.Local reads the set's tracked entities rather than a type member.
        /// </summary>
        public DbSet<Intervallpos> Intervallpos { get; set; }
        public DbSet<Intervallposeigenschaft> Intervallposeigenschafts { get; set; }
        public DbSet<IntervallZahlungsInfo> IntervallZahlungsInfoes { get; set; }
        public DbSet<Inventur> Inventurs { get; set; }
        public DbSet<InventurView> InventurViews { get; set; }
        public DbSet<Invoice> Invoices { get; set; }
        public DbSet<InvoiceAddress> InvoiceAddresses { get; set; }
        public DbSet<InvoiceLabel> InvoiceLabels { get; set; }
        public DbSet<IssuerColor> IssuerColors { get; set; }
        public DbSet<JtlConfiguration> JtlConfigurations { get; set; }
        public DbSet<KategorieSperre> KategorieSperres { get; set; }
        public DbSet<Konfiggruppe> Konfiggruppes { get; set; }
        public DbSet<Konfiggruppesprache> Konfiggruppespraches { get; set; }
        public DbSet<Konfigitem> Konfigitems { get; set; }
        public DbSet<Konfigitemprei> Konfigitempreis { get; set; }
        public DbSet<Konfigitemsprache> Konfigitemspraches { get; set; }
        public DbSet<Konfigshop> Konfigshops { get; set; }
        public DbSet<Kontodaten> Kontodatens { get; set; }
        /// <summary>
        /// Kunde_360GradSichtView is used for both the property and its element type, following the
        /// same binding rule as the other same-named sets.
        /// </summary>
        public DbSet<Kunde_360GradSichtView> Kunde_360GradSichtView { get; set; }
        public DbSet<Kunde_KundenGruppeShopVerfuegbarView> Kunde_KundenGruppeShopVerfuegbarViews { get; set; }
        public DbSet<Kunde_KundenGruppeShopView> Kunde_KundenGruppeShopViews { get; set; }
        public DbSet<Kunde_UmsatzSteuerPruefung> Kunde_UmsatzSteuerPruefungs { get; set; }
        public DbSet<KundenRankingGlobal> KundenRankingGlobals { get; set; }
        public DbSet<KundenRankingZeitraum> KundenRankingZeitraums { get; set; }
        public DbSet<KundenSperre> KundenSperres { get; set; }
        public DbSet<KundeSuche> KundeSuches { get; set; }
        public DbSet<Label> Labels { get; set; }
        public DbSet<Lager> Lagers { get; set; }
        public DbSet<LagerbestandBackup> LagerbestandBackups { get; set; }
        public DbSet<LagerbestandExView> LagerbestandExViews { get; set; }
        public DbSet<LagerbestandFbaView> LagerbestandFbaViews { get; set; }
        public DbSet<LagerBestandProLagerAlleView> LagerBestandProLagerAlleViews { get; set; }
        public DbSet<LagerbestandProLagerView> LagerbestandProLagerViews { get; set; }
        public DbSet<LagerbestandStuecklisteProLagerView> LagerbestandStuecklisteProLagerViews { get; set; }
        public DbSet<LagerbestandStuecklisteView> LagerbestandStuecklisteViews { get; set; }
        public DbSet<Lagerort> Lagerorts { get; set; }
        public DbSet<LfdnrKunde> LfdnrKundes { get; set; }
        public DbSet<Lhm> Lhms { get; set; }
        public DbSet<LhmAttribut> LhmAttributs { get; set; }
        /// <summary>
        /// LhmStatus names both the set and its element type; instance access such as
        /// LhmStatus.Add(...) reaches this property.
        /// </summary>
        public DbSet<LhmStatus> LhmStatus { get; set; }
        public DbSet<LhmTyp> LhmTyps { get; set; }
        public DbSet<LieferantenRankingGlobal> LieferantenRankingGlobals { get; set; }
        public DbSet<LieferantenRankingZeitraum> LieferantenRankingZeitraums { get; set; }
        /// <summary>
        /// A new set is added as one more line of this same shape. If IJtlWawiDbContext declares a
        /// matching member, the name and element type must match it exactly, or the class no longer
        /// satisfies the interface and the build fails.
        /// </summary>
        public DbSet<LieferantErlaubteLieferlaender> LieferantErlaubteLieferlaenders { get; set; }
    }
}
