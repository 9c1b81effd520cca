/*
 * Exposes one Entity Framework 6 DbSet property for each entity type in an alphabetical run from
 * Rechnung_RechnungText to ShipmentMethodLanguage on JtlWawiDbContext. Callers read through a
 * property with LINQ, which the context translates to SQL and runs when the query is enumerated.
 * They write by adding or removing entities on a set and then calling SaveChanges on the same
 * context. Every set returned here shares that one context's change tracker, so entities loaded
 * through different properties of one instance are tracked together and saved in one call.
 */
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// No property here has an initializer. When the context is constructed, Entity Framework 6
        /// finds every public DbSet property with a setter, adds its element type to the model and
        /// assigns a set instance, so the properties are not null even though no code here sets
        /// them. The public setter lets a caller or a test replace a set, and after that every
        /// reader of the property on that instance sees the replacement.
        /// </summary>
        public DbSet<Rechnung_RechnungText> Rechnung_RechnungTexts { get; set; }
        public DbSet<Rechnung_RechnungTextView> Rechnung_RechnungTextViews { get; set; }
        /// <summary>
        /// Sets whose element type ends in View are declared exactly like the others, and nothing
        /// in this declaration makes them read-only. For reads that need no change tracking,
        /// calling AsNoTracking on the query keeps the results out of the context's tracker.
        /// </summary>
        public DbSet<Rechnung_RechnungView> Rechnung_RechnungViews { get; set; }
        /// <summary>
        /// Property names keep irregular plural forms such as Zahlungsinfoes, Rechnungnrs and
        /// Rechtes. Callers use them exactly as written, so renaming one means changing every
        /// caller that reads it.
        /// </summary>
        public DbSet<Rechnung_RechnungZahlungsinfo> Rechnung_RechnungZahlungsinfoes { get; set; }
        public DbSet<Rechnung_RechnungZahlungsinfoView> Rechnung_RechnungZahlungsinfoViews { get; set; }
        public DbSet<RechnungBackup> RechnungBackups { get; set; }
        /// <summary>
        /// Find on a set like this one first looks among entities the context already tracks and
        /// queries the database only when no tracked entity has the given key. A second Find for
        /// the same key therefore returns the same object without another round trip.
        /// </summary>
        public DbSet<Rechnungnr> Rechnungnrs { get; set; }
        /// <summary>
        /// Recht and Rechte are separate entity types, so Rechts and Rechtes are two distinct sets.
        /// Choosing the wrong one still compiles but queries a different mapping.
        /// </summary>
        public DbSet<Recht> Rechts { get; set; }
        public DbSet<RechtBenutzerGruppe> RechtBenutzerGruppes { get; set; }
        public DbSet<RechtBenutzerGruppenZuordnung> RechtBenutzerGruppenZuordnungs { get; set; }
        public DbSet<Rechte> Rechtes { get; set; }
        public DbSet<Report> Reports { get; set; }
        public DbSet<Report_File> Report_Files { get; set; }
        public DbSet<Report_Vorlage> Report_Vorlages { get; set; }
        public DbSet<Report_Vorlagenset> Report_Vorlagensets { get; set; }
        public DbSet<Report_VorlagensetEinstellung> Report_VorlagensetEinstellungs { get; set; }
        public DbSet<ReportsDataSet> ReportsDataSets { get; set; }
        public DbSet<Repricer_Abverkauf> Repricer_Abverkaufs { get; set; }
        public DbSet<Repricer_AmazonBuyBoxStrategy> Repricer_AmazonBuyBoxStrategies { get; set; }
        public DbSet<Repricer_AmazonCompetitor> Repricer_AmazonCompetitors { get; set; }
        public DbSet<Repricer_AmazonCompetitorAsinStrategy> Repricer_AmazonCompetitorAsinStrategies { get; set; }
        public DbSet<Repricer_AmazonStrategieAuswahl> Repricer_AmazonStrategieAuswahls { get; set; }
        public DbSet<Repricer_AmazonTask> Repricer_AmazonTasks { get; set; }
        public DbSet<Repricer_Margensteigerung> Repricer_Margensteigerungs { get; set; }
        public DbSet<Repricer_Marktplatz> Repricer_Marktplatzs { get; set; }
        public DbSet<Repricer_Vorlage> Repricer_Vorlages { get; set; }
        public DbSet<RepricerProcess> RepricerProcesses { get; set; }
        public DbSet<ResPl_AbsenteeismType> ResPl_AbsenteeismTypes { get; set; }
        public DbSet<ResPl_Resource> ResPl_Resources { get; set; }
        /// <summary>
        /// Unlike its neighbours, this property is not pluralized and has the same name as its
        /// element type, ResPl_ResourceAbsenteeism.
        /// </summary>
        public DbSet<ResPl_ResourceAbsenteeism> ResPl_ResourceAbsenteeism { get; set; }
        public DbSet<ResPl_ResourceCustomField> ResPl_ResourceCustomFields { get; set; }
        public DbSet<ResPl_ResourceGroup> ResPl_ResourceGroups { get; set; }
        public DbSet<ResPl_ResourceLabel> ResPl_ResourceLabels { get; set; }
        public DbSet<ResPl_ResourceType> ResPl_ResourceTypes { get; set; }
        public DbSet<ResPl_ResourceUser> ResPl_ResourceUsers { get; set; }
        public DbSet<ResPl_TimeModel> ResPl_TimeModels { get; set; }
        public DbSet<ResPl_TimeModelEntry> ResPl_TimeModelEntries { get; set; }
        public DbSet<ResPl_TimeModelHoliday> ResPl_TimeModelHolidays { get; set; }
        public DbSet<ResPl_TimeModelReplacement> ResPl_TimeModelReplacements { get; set; }
        public DbSet<ResPl_TimeModelType> ResPl_TimeModelTypes { get; set; }
        public DbSet<ResPl_UserResource> ResPl_UserResources { get; set; }
        public DbSet<ResPl_WorkbenchResource> ResPl_WorkbenchResources { get; set; }
        public DbSet<RestApi_Auth> RestApi_Auths { get; set; }
        public DbSet<RestApi_SalesOrderView> RestApi_SalesOrderViews { get; set; }
        public DbSet<RestApiRegistrationRequest> RestApiRegistrationRequests { get; set; }
        public DbSet<RestApiRegistrationRequestScope> RestApiRegistrationRequestScopes { get; set; }
        public DbSet<RestApiRequestLog> RestApiRequestLogs { get; set; }
        /// <summary>
        /// The property name equals its element type name, which C# allows. Inside this class, a
        /// bare Returns in a member access is resolved by the language rule for a member and a type
        /// that share a name, so it can mean either the set or the type depending on what follows
        /// it.
        /// </summary>
        public DbSet<Returns> Returns { get; set; }
        public DbSet<ReturnsLabel> ReturnsLabels { get; set; }
        public DbSet<ReturnsPickupAddress> ReturnsPickupAddresses { get; set; }
        public DbSet<ReturnsPosition> ReturnsPositions { get; set; }
        public DbSet<ReturnsProductChange> ReturnsProductChanges { get; set; }
        public DbSet<ReturnsReason> ReturnsReasons { get; set; }
        public DbSet<ReturnsReasonCategory> ReturnsReasonCategories { get; set; }
        public DbSet<ReturnsReasonLanguage> ReturnsReasonLanguages { get; set; }
        public DbSet<ReturnsReasonTradingGroup> ReturnsReasonTradingGroups { get; set; }
        /// <summary>
        /// ReturnsStatus is likewise named after its own element type and left singular, so code
        /// that reads it looks like a type reference.
        /// </summary>
        public DbSet<ReturnsStatus> ReturnsStatus { get; set; }
        public DbSet<ReturnsStatusAuthorization> ReturnsStatusAuthorizations { get; set; }
        public DbSet<ReturnsStatusHistory> ReturnsStatusHistories { get; set; }
        public DbSet<ReturnsStatusLanguage> ReturnsStatusLanguages { get; set; }
        public DbSet<ReturnsStatusWorkflow> ReturnsStatusWorkflows { get; set; }
        /// <summary>
        /// RightsView and RightView differ by one letter but are distinct element types, so the
        /// sets RightsViews and RightViews are not interchangeable.
        /// </summary>
        public DbSet<RightsView> RightsViews { get; set; }
        public DbSet<RightUserGroup> RightUserGroups { get; set; }
        public DbSet<RightView> RightViews { get; set; }
        public DbSet<RM_RetoureBestellungView> RM_RetoureBestellungViews { get; set; }
        public DbSet<RM_RetourePositionenExportDataView> RM_RetourePositionenExportDataViews { get; set; }
        /// <summary>
        /// Each SCX_ set that follows is an independent entity set. A query against one loads only
        /// that type's rows unless the caller adds Include or follows navigation properties, and if
        /// lazy loading is enabled each such access can issue a further query.
        /// </summary>
        public DbSet<SCX_ArtikelVerkaufskanalFeldWert> SCX_ArtikelVerkaufskanalFeldWerts { get; set; }
        public DbSet<SCX_Category> SCX_Categories { get; set; }
        public DbSet<SCX_CategoryAttribute> SCX_CategoryAttributes { get; set; }
        public DbSet<SCX_CategoryAttributeConditionalMandatory> SCX_CategoryAttributeConditionalMandatories { get; set; }
        public DbSet<SCX_CategoryAttributeConditionalOptional> SCX_CategoryAttributeConditionalOptionals { get; set; }
        public DbSet<SCX_CategoryAttributeListVersion> SCX_CategoryAttributeListVersions { get; set; }
        public DbSet<SCX_CategoryAttributeValue> SCX_CategoryAttributeValues { get; set; }
        public DbSet<SCX_CategoryVersion> SCX_CategoryVersions { get; set; }
        public DbSet<SCX_Channel> SCX_Channels { get; set; }
        public DbSet<SCX_ChannelAttribute> SCX_ChannelAttributes { get; set; }
        public DbSet<SCX_ChannelAttributeConditionalMandatory> SCX_ChannelAttributeConditionalMandatories { get; set; }
        public DbSet<SCX_ChannelAttributeConditionalOptional> SCX_ChannelAttributeConditionalOptionals { get; set; }
        public DbSet<SCX_ChannelAttributeListVersion> SCX_ChannelAttributeListVersions { get; set; }
        public DbSet<SCX_ChannelAttributeValue> SCX_ChannelAttributeValues { get; set; }
        public DbSet<SCX_ChannelAttributeValueView> SCX_ChannelAttributeValueViews { get; set; }
        public DbSet<SCX_ChannelAttributeView> SCX_ChannelAttributeViews { get; set; }
        public DbSet<SCX_ChannelLanguage> SCX_ChannelLanguages { get; set; }
        public DbSet<SCX_ChannelPriceType> SCX_ChannelPriceTypes { get; set; }
        public DbSet<SCX_ChannelView> SCX_ChannelViews { get; set; }
        public DbSet<SCX_Condition> SCX_Conditions { get; set; }
        public DbSet<SCX_CustomerGroupView> SCX_CustomerGroupViews { get; set; }
        public DbSet<SCX_ExternOffer> SCX_ExternOffers { get; set; }
        public DbSet<SCX_FailedEvent> SCX_FailedEvents { get; set; }
        public DbSet<SCX_FinishedSalesChannelOfferView> SCX_FinishedSalesChannelOfferViews { get; set; }
        public DbSet<SCX_InvoiceCorrectionUploadMetaDataView> SCX_InvoiceCorrectionUploadMetaDataViews { get; set; }
        /// <summary>
        /// A name built from a past-tense or already plural type name still gets an s appended, as
        /// in SCX_MetaDataChangeds and SCX_UploadDatas.
        /// </summary>
        public DbSet<SCX_MetaDataChanged> SCX_MetaDataChangeds { get; set; }
        public DbSet<SCX_MissedAcknowledge> SCX_MissedAcknowledges { get; set; }
        public DbSet<SCX_Notification> SCX_Notifications { get; set; }
        public DbSet<SCX_NotificationDetail> SCX_NotificationDetails { get; set; }
        public DbSet<SCX_Offer> SCX_Offers { get; set; }
        public DbSet<SCX_OfferCategoryAttributeView> SCX_OfferCategoryAttributeViews { get; set; }
        public DbSet<SCX_OfferChannelAttributeView> SCX_OfferChannelAttributeViews { get; set; }
        public DbSet<SCX_OfferFailure> SCX_OfferFailures { get; set; }
        public DbSet<SCX_OfferPictureUploadInvalidView> SCX_OfferPictureUploadInvalidViews { get; set; }
        public DbSet<SCX_OfferPictureUploadView> SCX_OfferPictureUploadViews { get; set; }
        public DbSet<SCX_OfferPictureView> SCX_OfferPictureViews { get; set; }
        public DbSet<SCX_OfferPrice> SCX_OfferPrices { get; set; }
        public DbSet<SCX_OfferPriceDetailView> SCX_OfferPriceDetailViews { get; set; }
        public DbSet<SCX_OfferPriceUpdateView> SCX_OfferPriceUpdateViews { get; set; }
        public DbSet<SCX_OfferProductAttributeView> SCX_OfferProductAttributeViews { get; set; }
        public DbSet<SCX_OfferStockUpdateView> SCX_OfferStockUpdateViews { get; set; }
        /// <summary>
        /// By default SaveChanges writes all pending changes across every set of this context in
        /// one transaction. Rows added to SCX_Orders and SCX_OrderItems before a single SaveChanges
        /// call are committed together or not at all.
        /// </summary>
        public DbSet<SCX_Order> SCX_Orders { get; set; }
        public DbSet<SCX_OrderCancellationEvent> SCX_OrderCancellationEvents { get; set; }
        public DbSet<SCX_OrderCancellationItemView> SCX_OrderCancellationItemViews { get; set; }
        public DbSet<SCX_OrderCancellationView> SCX_OrderCancellationViews { get; set; }
        public DbSet<SCX_OrderInvoiceEvent> SCX_OrderInvoiceEvents { get; set; }
        public DbSet<SCX_OrderItem> SCX_OrderItems { get; set; }
        public DbSet<SCX_OrderItemView> SCX_OrderItemViews { get; set; }
        public DbSet<SCX_OrderPaymentView> SCX_OrderPaymentViews { get; set; }
        public DbSet<SCX_OrderReturnItemView> SCX_OrderReturnItemViews { get; set; }
        public DbSet<SCX_OrderReturnMapping> SCX_OrderReturnMappings { get; set; }
        public DbSet<SCX_OrderReturnView> SCX_OrderReturnViews { get; set; }
        public DbSet<SCX_OrderShipping> SCX_OrderShippings { get; set; }
        public DbSet<SCX_OrderShippingItemIdListView> SCX_OrderShippingItemIdListViews { get; set; }
        public DbSet<SCX_OrderShippingItemView> SCX_OrderShippingItemViews { get; set; }
        public DbSet<SCX_OrderShippingShippedFromView> SCX_OrderShippingShippedFromViews { get; set; }
        public DbSet<SCX_OrderShippingView> SCX_OrderShippingViews { get; set; }
        public DbSet<SCX_OrderView> SCX_OrderViews { get; set; }
        public DbSet<SCX_PaymentRule> SCX_PaymentRules { get; set; }
        public DbSet<SCX_PictureMapping> SCX_PictureMappings { get; set; }
        public DbSet<SCX_ProductView> SCX_ProductViews { get; set; }
        public DbSet<SCX_RefreshToken> SCX_RefreshTokens { get; set; }
        public DbSet<SCX_RefundView> SCX_RefundViews { get; set; }
        public DbSet<SCX_Report> SCX_Reports { get; set; }
        public DbSet<SCX_ReturnOrderItemView> SCX_ReturnOrderItemViews { get; set; }
        public DbSet<SCX_ReturnOrderView> SCX_ReturnOrderViews { get; set; }
        public DbSet<SCX_ReturnReason> SCX_ReturnReasons { get; set; }
        public DbSet<SCX_ReturnReasonView> SCX_ReturnReasonViews { get; set; }
        public DbSet<SCX_ReturnStatusMapping> SCX_ReturnStatusMappings { get; set; }
        public DbSet<SCX_SalesChannelAttribute> SCX_SalesChannelAttributes { get; set; }
        public DbSet<SCX_SalesChannelOfferView> SCX_SalesChannelOfferViews { get; set; }
        public DbSet<SCX_SellerAttribute> SCX_SellerAttributes { get; set; }
        public DbSet<SCX_SellerAttributeConditionalMandatory> SCX_SellerAttributeConditionalMandatories { get; set; }
        public DbSet<SCX_SellerAttributeConditionalOptional> SCX_SellerAttributeConditionalOptionals { get; set; }
        public DbSet<SCX_SellerAttributeListVersion> SCX_SellerAttributeListVersions { get; set; }
        public DbSet<SCX_SellerAttributeValue> SCX_SellerAttributeValues { get; set; }
        public DbSet<SCX_ShippingRule> SCX_ShippingRules { get; set; }
        public DbSet<SCX_ShippingRuleMapping> SCX_ShippingRuleMappings { get; set; }
        public DbSet<SCX_ShopView> SCX_ShopViews { get; set; }
        public DbSet<SCX_StepRatelimit> SCX_StepRatelimits { get; set; }
        public DbSet<SCX_UploadData> SCX_UploadDatas { get; set; }
        public DbSet<SCX_UploadMetaDataView> SCX_UploadMetaDataViews { get; set; }
        public DbSet<SCX_VariationMapping> SCX_VariationMappings { get; set; }
        public DbSet<SCX_VariationMappingView> SCX_VariationMappingViews { get; set; }
        public DbSet<SCX_VariationWertMapping> SCX_VariationWertMappings { get; set; }
        public DbSet<SCX_VerkaufskanalArtikelData> SCX_VerkaufskanalArtikelDatas { get; set; }
        public DbSet<SCX_VerkaufskanalCategoryFeldWert> SCX_VerkaufskanalCategoryFeldWerts { get; set; }
        public DbSet<SCX_VerkaufskanalChannelFeldWert> SCX_VerkaufskanalChannelFeldWerts { get; set; }
        public DbSet<SCX_VerkaufskanalKategoriemapping> SCX_VerkaufskanalKategoriemappings { get; set; }
        /// <summary>
        /// Sessions, Settings and the shipment sets close the run. Like every set here, they are
        /// bound to this context instance, so an entity loaded through them should be saved through
        /// the same instance and not handed to another context while this one still tracks it.
        /// </summary>
        public DbSet<Session> Sessions { get; set; }
        public DbSet<Setting> Settings { get; set; }
        public DbSet<ShipmentClass> ShipmentClasses { get; set; }
        public DbSet<ShipmentMethod> ShipmentMethods { get; set; }
        /// <summary>
        /// ShipmentMethodLanguage is the last type in this alphabetical run and follows
        /// ShipmentMethods. Sets for new types that sort within this range belong in this
        /// declaration so the ordering holds.
        /// </summary>
        public DbSet<ShipmentMethodLanguage> ShipmentMethodLanguages { get; set; }
    }
}
