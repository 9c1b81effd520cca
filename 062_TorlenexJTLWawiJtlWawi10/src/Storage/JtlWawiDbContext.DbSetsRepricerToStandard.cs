/*
 * Exposes one Entity Framework 6 DbSet per entity type on JtlWawiDbContext, for the types from
 * Repricer_Margensteigerung through StandardArtikelView, so callers can query, add and remove rows
 * of each through one context instance. The context does all the work. When it is constructed, EF6
 * assigns a set to each public settable DbSet property. On first use it builds a model that by
 * convention includes every entity type named here. This declaration adds no logic and no state
 * beyond these properties, so a caller only needs a context instance before using any of them.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using Functions;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// EF6 fills this auto-property when the context is constructed, because it has a public
        /// setter, so it is not null on a fresh context unless a caller assigns it. Assigning
        /// another value changes only what callers see, not the model. LINQ queries written against
        /// it are translated to SQL and run only when enumerated. Entities passed to Add are
        /// inserted only when SaveChanges runs.
        /// </summary>
        public DbSet<Repricer_Margensteigerung> Repricer_Margensteigerungs { get; set; }
        /// <summary>
        /// EF6 rejects a context that exposes the same entity type through two DbSet properties and
        /// throws when it builds the model. Any new property added here must therefore use an
        /// entity type that no other property of this context already uses.
        /// </summary>
        public DbSet<Repricer_Marktplatz> Repricer_Marktplatzs { get; set; }
        /// <summary>
        /// JtlWawiDbContext also implements IJtlWawiDbContext. If that interface declares a member
        /// matching one of these properties, renaming or retyping the property here breaks the
        /// implementation at compile time, so both must change together.
        /// </summary>
        public DbSet<Repricer_Vorlage> Repricer_Vorlages { get; set; }
        /// <summary>
        /// Declaration order has no effect on EF6, because each property is found by reflection. A
        /// new set can go anywhere, though keeping the list in name order makes an accidental
        /// duplicate type easier to spot.
        /// </summary>
        public DbSet<RepricerProcess> RepricerProcesses { get; set; }
        public DbSet<ResPl_AbsenteeismType> ResPl_AbsenteeismTypes { get; set; }
        public DbSet<ResPl_Resource> ResPl_Resources { get; set; }
        /// <summary>
        /// This property name is singular where its neighbours are plural, and callers must use it
        /// exactly as written. Under default Code First conventions the table name comes from the
        /// entity type rather than from this property name, unless configured otherwise. Renaming
        /// the property alone therefore does not change which table is read.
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
        /// <summary>
        /// The property and the entity type share the name Returns. Inside this class, C# resolves
        /// Returns to the type where a type is expected and to this property in an expression. So
        /// Returns.Where(...) queries the set, while new Returns() creates an entity. A static
        /// member of the entity type must then be reached through a namespace-qualified name.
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
        /// ReturnsStatus names both this set and its entity type, so it follows the same resolution
        /// rule as Returns above: type contexts get the entity, expressions get the set.
        /// </summary>
        public DbSet<ReturnsStatus> ReturnsStatus { get; set; }
        public DbSet<ReturnsStatusAuthorization> ReturnsStatusAuthorizations { get; set; }
        public DbSet<ReturnsStatusHistory> ReturnsStatusHistories { get; set; }
        public DbSet<ReturnsStatusLanguage> ReturnsStatusLanguages { get; set; }
        public DbSet<ReturnsStatusWorkflow> ReturnsStatusWorkflows { get; set; }
        /// <summary>
        /// RightsView here and RightView two lines below are distinct entity types whose names
        /// differ by one letter. A query written against the wrong set still compiles whenever
        /// every member it uses exists on both types, so check which one is meant.
        /// </summary>
        public DbSet<RightsView> RightsViews { get; set; }
        public DbSet<RightUserGroup> RightUserGroups { get; set; }
        public DbSet<RightView> RightViews { get; set; }
        public DbSet<RM_RetoureBestellungView> RM_RetoureBestellungViews { get; set; }
        public DbSet<RM_RetourePositionenExportDataView> RM_RetourePositionenExportDataViews { get; set; }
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
        /// <summary>
        /// Each entity type here, whatever its name suggests, needs a key that EF6 can find, either
        /// through a property named Id or TypeName plus Id, or through configuration. A type
        /// without one makes model validation fail the first time the context is used. That failure
        /// breaks every set on the context, not just this one.
        /// </summary>
        public DbSet<SCX_ChannelAttributeValueView> SCX_ChannelAttributeValueViews { get; set; }
        public DbSet<SCX_ChannelAttributeView> SCX_ChannelAttributeViews { get; set; }
        public DbSet<SCX_ChannelPriceType> SCX_ChannelPriceTypes { get; set; }
        public DbSet<SCX_ChannelView> SCX_ChannelViews { get; set; }
        public DbSet<SCX_Condition> SCX_Conditions { get; set; }
        public DbSet<SCX_CustomerGroupView> SCX_CustomerGroupViews { get; set; }
        public DbSet<SCX_ExternOffer> SCX_ExternOffers { get; set; }
        public DbSet<SCX_FailedEvent> SCX_FailedEvents { get; set; }
        public DbSet<SCX_FinishedSalesChannelOfferView> SCX_FinishedSalesChannelOfferViews { get; set; }
        public DbSet<SCX_InvoiceCorrectionUploadMetaDataView> SCX_InvoiceCorrectionUploadMetaDataViews { get; set; }
        public DbSet<SCX_MetaDataChanged> SCX_MetaDataChangeds { get; set; }
        public DbSet<SCX_MissedAcknowledge> SCX_MissedAcknowledges { get; set; }
        public DbSet<SCX_Notification> SCX_Notifications { get; set; }
        public DbSet<SCX_NotificationDetail> SCX_NotificationDetails { get; set; }
        public DbSet<SCX_Offer> SCX_Offers { get; set; }
        public DbSet<SCX_OfferCategoryAttributeView> SCX_OfferCategoryAttributeViews { get; set; }
        public DbSet<SCX_OfferChannelAttributeView> SCX_OfferChannelAttributeViews { get; set; }
        public DbSet<SCX_OfferFailure> SCX_OfferFailures { get; set; }
        public DbSet<SCX_OfferPictureView> SCX_OfferPictureViews { get; set; }
        public DbSet<SCX_OfferPriceUpdateView> SCX_OfferPriceUpdateViews { get; set; }
        public DbSet<SCX_OfferProductAttributeView> SCX_OfferProductAttributeViews { get; set; }
        public DbSet<SCX_OfferStockUpdateView> SCX_OfferStockUpdateViews { get; set; }
        public DbSet<SCX_Order> SCX_Orders { get; set; }
        public DbSet<SCX_OrderCancellationEvent> SCX_OrderCancellationEvents { get; set; }
        public DbSet<SCX_OrderCancellationItemView> SCX_OrderCancellationItemViews { get; set; }
        public DbSet<SCX_OrderCancellationView> SCX_OrderCancellationViews { get; set; }
        public DbSet<SCX_OrderInvoiceEvent> SCX_OrderInvoiceEvents { get; set; }
        /// <summary>
        /// Remove marks a tracked entity as Deleted, and the row disappears only on SaveChanges.
        /// Removing an entity that the context does not track throws, so callers must load it or
        /// Attach it first.
        /// </summary>
        public DbSet<SCX_OrderItem> SCX_OrderItems { get; set; }
        public DbSet<SCX_OrderPaymentView> SCX_OrderPaymentViews { get; set; }
        public DbSet<SCX_OrderReturnItemView> SCX_OrderReturnItemViews { get; set; }
        public DbSet<SCX_OrderReturnView> SCX_OrderReturnViews { get; set; }
        public DbSet<SCX_OrderShipping> SCX_OrderShippings { get; set; }
        public DbSet<SCX_OrderShippingItemIdListView> SCX_OrderShippingItemIdListViews { get; set; }
        public DbSet<SCX_OrderShippingItemView> SCX_OrderShippingItemViews { get; set; }
        public DbSet<SCX_OrderShippingShippedFromView> SCX_OrderShippingShippedFromViews { get; set; }
        public DbSet<SCX_OrderShippingView> SCX_OrderShippingViews { get; set; }
        public DbSet<SCX_OrderView> SCX_OrderViews { get; set; }
        public DbSet<SCX_PaymentRule> SCX_PaymentRules { get; set; }
        public DbSet<SCX_PictureShopMapping> SCX_PictureShopMappings { get; set; }
        public DbSet<SCX_PictureShopMappingView> SCX_PictureShopMappingViews { get; set; }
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
        public DbSet<SCX_UploadData> SCX_UploadDatas { get; set; }
        public DbSet<SCX_UploadMetaDataView> SCX_UploadMetaDataViews { get; set; }
        public DbSet<SCX_VariationMapping> SCX_VariationMappings { get; set; }
        public DbSet<SCX_VariationMappingView> SCX_VariationMappingViews { get; set; }
        public DbSet<SCX_VariationWertMapping> SCX_VariationWertMappings { get; set; }
        public DbSet<SCX_VerkaufskanalArtikelData> SCX_VerkaufskanalArtikelDatas { get; set; }
        public DbSet<SCX_VerkaufskanalCategoryFeldWert> SCX_VerkaufskanalCategoryFeldWerts { get; set; }
        public DbSet<SCX_VerkaufskanalChannelFeldWert> SCX_VerkaufskanalChannelFeldWerts { get; set; }
        public DbSet<SCX_VerkaufskanalKategoriemapping> SCX_VerkaufskanalKategoriemappings { get; set; }
        public DbSet<Sendungsdatenaustausch> Sendungsdatenaustausches { get; set; }
        public DbSet<Session> Sessions { get; set; }
        /// <summary>
        /// Find on any of these sets first looks among entities the context already tracks and
        /// queries the database only when none matches the key. Repeated lookups of one key within
        /// a single context therefore return the same instance, including any unsaved changes made
        /// to it.
        /// </summary>
        public DbSet<Setting> Settings { get; set; }
        public DbSet<ShipmentClass> ShipmentClasses { get; set; }
        public DbSet<ShipmentMethod> ShipmentMethods { get; set; }
        public DbSet<ShipmentMethodLanguage> ShipmentMethodLanguages { get; set; }
        public DbSet<ShipmentPackage> ShipmentPackages { get; set; }
        /// <summary>
        /// ShipmentPos also names both the set and its entity type, so inside this class an
        /// expression refers to the set and a type position refers to the entity.
        /// </summary>
        public DbSet<ShipmentPos> ShipmentPos { get; set; }
        public DbSet<ShipperAccount> ShipperAccounts { get; set; }
        public DbSet<Shipping_Dhlekp> Shipping_Dhlekps { get; set; }
        public DbSet<Shipping_ExportDocumentsLieferscheinPositionenView> Shipping_ExportDocumentsLieferscheinPositionenViews { get; set; }
        public DbSet<Shipping_ExportDocumentsShippingPositionView> Shipping_ExportDocumentsShippingPositionViews { get; set; }
        public DbSet<Shipping_Message> Shipping_Messages { get; set; }
        public DbSet<Shipping_Package> Shipping_Packages { get; set; }
        public DbSet<Shipping_PackageDpdProperty> Shipping_PackageDpdProperties { get; set; }
        public DbSet<Shipping_ShippingDocument> Shipping_ShippingDocuments { get; set; }
        public DbSet<Shipping_ShippingMessage> Shipping_ShippingMessages { get; set; }
        public DbSet<Shipping_ShippingPrinterConfiguration> Shipping_ShippingPrinterConfigurations { get; set; }
        public DbSet<Shipping_ShippingServiceProvider> Shipping_ShippingServiceProviders { get; set; }
        public DbSet<Shipping_State> Shipping_States { get; set; }
        public DbSet<Shipping_SubscriptionInformation> Shipping_SubscriptionInformations { get; set; }
        public DbSet<Shipping_TrackAndTraceConfiguration> Shipping_TrackAndTraceConfigurations { get; set; }
        public DbSet<Shipping_TrackAndTraceConfigurationsView> Shipping_TrackAndTraceConfigurationsViews { get; set; }
        public DbSet<Shipping_TrackAndTraceDpdConfiguration> Shipping_TrackAndTraceDpdConfigurations { get; set; }
        public DbSet<Shipping_TrackingLog> Shipping_TrackingLogs { get; set; }
        public DbSet<ShopConnectorFunktion> ShopConnectorFunktions { get; set; }
        public DbSet<ShopConnectorSynchronisierung> ShopConnectorSynchronisierungs { get; set; }
        public DbSet<ShopCurrency> ShopCurrencies { get; set; }
        public DbSet<ShopCustomerGroup> ShopCustomerGroups { get; set; }
        public DbSet<ShopKonfiguration> ShopKonfigurations { get; set; }
        public DbSet<ShopMappingKundengruppe> ShopMappingKundengruppes { get; set; }
        public DbSet<ShopScx> ShopScxes { get; set; }
        public DbSet<ShopSubshop> ShopSubshops { get; set; }
        public DbSet<ShopUeberverkaeufeMoeglich> ShopUeberverkaeufeMoegliches { get; set; }
        public DbSet<SpecialPrice> SpecialPrices { get; set; }
        public DbSet<Sprachen> Sprachens { get; set; }
        public DbSet<SqlError> SqlErrors { get; set; }
        public DbSet<SqlErrorMessage> SqlErrorMessages { get; set; }
        public DbSet<Stampit> Stampits { get; set; }
        /// <summary>
        /// EF6 builds the model once per context type and caches it for the process, so each added
        /// set lengthens only that first build. The new entity type must also exist in the database
        /// schema. If it does not, the first query against it fails at run time rather than at
        /// compile time.
        /// </summary>
        public DbSet<StandardArtikelView> StandardArtikelViews { get; set; }
    }
}
