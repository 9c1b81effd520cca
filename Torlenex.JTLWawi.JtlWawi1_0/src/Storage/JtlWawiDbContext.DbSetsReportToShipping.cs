/*
 * Exposes one slice of the database model, the entity types from Report through Shipping_State, as
 * Entity Framework 6 DbSet properties on the partial JtlWawiDbContext. The compiler merges this
 * part with the class's other partial declarations into a single type, so these sets share one
 * change tracker with every set declared elsewhere in the class. When the context is constructed,
 * DbContext finds the DbSet properties that have public setters and assigns each one. The
 * auto-properties therefore are not null afterwards, even though nothing here initializes them.
 * Each listed entity type becomes part of the model built for the context, and changes made
 * through any set are persisted by the context's SaveChanges.
 */
using System.Data.Entity;
using JtlWawiDb = Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Each set is a query root, not a loaded collection. A LINQ query built on it runs against
        /// the database only when it is enumerated, and Find first looks among the entities this
        /// context already tracks before it issues a query.
        /// </summary>
        public DbSet<JtlWawiDb.Report> Reports { get; set; }
        public DbSet<JtlWawiDb.Report_File> Report_Files { get; set; }
        /// <summary>
        /// Property names add an "s" to the entity name mechanically, with no English or German
        /// plural rules. For example, Report_Vorlage becomes Report_Vorlages and
        /// Repricer_Marktplatz becomes Repricer_Marktplatzs, so callers must use these names
        /// exactly as written.
        /// </summary>
        public DbSet<JtlWawiDb.Report_Vorlage> Report_Vorlages { get; set; }
        public DbSet<JtlWawiDb.Report_Vorlagenset> Report_Vorlagensets { get; set; }
        public DbSet<JtlWawiDb.Report_VorlagensetEinstellung> Report_VorlagensetEinstellungs { get; set; }
        /// <summary>
        /// ReportsDataSet here is an entity type from the aliased Entities namespace, so this set
        /// is an ordinary EF entity set and not an ADO.NET DataSet.
        /// </summary>
        public DbSet<JtlWawiDb.ReportsDataSet> ReportsDataSets { get; set; }
        public DbSet<JtlWawiDb.Repricer_Abverkauf> Repricer_Abverkaufs { get; set; }
        public DbSet<JtlWawiDb.Repricer_AmazonBuyBoxStrategy> Repricer_AmazonBuyBoxStrategies { get; set; }
        public DbSet<JtlWawiDb.Repricer_AmazonCompetitor> Repricer_AmazonCompetitors { get; set; }
        public DbSet<JtlWawiDb.Repricer_AmazonCompetitorAsinStrategy> Repricer_AmazonCompetitorAsinStrategies { get; set; }
        public DbSet<JtlWawiDb.Repricer_AmazonStrategieAuswahl> Repricer_AmazonStrategieAuswahls { get; set; }
        public DbSet<JtlWawiDb.Repricer_AmazonTask> Repricer_AmazonTasks { get; set; }
        public DbSet<JtlWawiDb.Repricer_Margensteigerung> Repricer_Margensteigerungs { get; set; }
        /// <summary>
        /// In EF6 the DbSet property name does not set the table name. The mapping comes from the
        /// entity type and the model configuration, so renaming a property changes only the member
        /// that code refers to.
        /// </summary>
        public DbSet<JtlWawiDb.Repricer_Marktplatz> Repricer_Marktplatzs { get; set; }
        public DbSet<JtlWawiDb.Repricer_Vorlage> Repricer_Vorlages { get; set; }
        public DbSet<JtlWawiDb.RepricerProcess> RepricerProcesses { get; set; }
        public DbSet<JtlWawiDb.ResPl_AbsenteeismType> ResPl_AbsenteeismTypes { get; set; }
        public DbSet<JtlWawiDb.ResPl_Resource> ResPl_Resources { get; set; }
        /// <summary>
        /// This property keeps the singular form ResPl_ResourceAbsenteeism, the same as its type
        /// name, unlike the neighbouring ResPl_ sets that take an "s".
        /// </summary>
        public DbSet<JtlWawiDb.ResPl_ResourceAbsenteeism> ResPl_ResourceAbsenteeism { get; set; }
        public DbSet<JtlWawiDb.ResPl_ResourceCustomField> ResPl_ResourceCustomFields { get; set; }
        public DbSet<JtlWawiDb.ResPl_ResourceGroup> ResPl_ResourceGroups { get; set; }
        public DbSet<JtlWawiDb.ResPl_ResourceLabel> ResPl_ResourceLabels { get; set; }
        public DbSet<JtlWawiDb.ResPl_ResourceType> ResPl_ResourceTypes { get; set; }
        public DbSet<JtlWawiDb.ResPl_ResourceUser> ResPl_ResourceUsers { get; set; }
        public DbSet<JtlWawiDb.ResPl_TimeModel> ResPl_TimeModels { get; set; }
        public DbSet<JtlWawiDb.ResPl_TimeModelEntry> ResPl_TimeModelEntries { get; set; }
        public DbSet<JtlWawiDb.ResPl_TimeModelHoliday> ResPl_TimeModelHolidays { get; set; }
        public DbSet<JtlWawiDb.ResPl_TimeModelReplacement> ResPl_TimeModelReplacements { get; set; }
        public DbSet<JtlWawiDb.ResPl_TimeModelType> ResPl_TimeModelTypes { get; set; }
        public DbSet<JtlWawiDb.ResPl_UserResource> ResPl_UserResources { get; set; }
        public DbSet<JtlWawiDb.ResPl_WorkbenchResource> ResPl_WorkbenchResources { get; set; }
        public DbSet<JtlWawiDb.RestApi_Auth> RestApi_Auths { get; set; }
        public DbSet<JtlWawiDb.RestApiRegistrationRequest> RestApiRegistrationRequests { get; set; }
        public DbSet<JtlWawiDb.RestApiRegistrationRequestScope> RestApiRegistrationRequestScopes { get; set; }
        public DbSet<JtlWawiDb.RestApiRequestLog> RestApiRequestLogs { get; set; }
        /// <summary>
        /// Returns is both this property's name and its entity type's name, and ReturnsStatus and
        /// ShipmentPos further down are the same. Writing the type argument through the JtlWawiDb
        /// namespace alias names the type explicitly, so the declaration does not depend on how the
        /// shared simple name would resolve inside the class.
        /// </summary>
        public DbSet<JtlWawiDb.Returns> Returns { get; set; }
        public DbSet<JtlWawiDb.ReturnsLabel> ReturnsLabels { get; set; }
        public DbSet<JtlWawiDb.ReturnsPickupAddress> ReturnsPickupAddresses { get; set; }
        /// <summary>
        /// Add on any of these sets marks the entity as Added, together with every not-yet-tracked
        /// entity reachable from its navigation properties. A parent with new child objects
        /// attached is therefore inserted with one Add and one SaveChanges.
        /// </summary>
        public DbSet<JtlWawiDb.ReturnsPosition> ReturnsPositions { get; set; }
        public DbSet<JtlWawiDb.ReturnsProductChange> ReturnsProductChanges { get; set; }
        public DbSet<JtlWawiDb.ReturnsReason> ReturnsReasons { get; set; }
        public DbSet<JtlWawiDb.ReturnsReasonCategory> ReturnsReasonCategories { get; set; }
        public DbSet<JtlWawiDb.ReturnsReasonLanguage> ReturnsReasonLanguages { get; set; }
        public DbSet<JtlWawiDb.ReturnsReasonTradingGroup> ReturnsReasonTradingGroups { get; set; }
        public DbSet<JtlWawiDb.ReturnsStatus> ReturnsStatus { get; set; }
        public DbSet<JtlWawiDb.ReturnsStatusAuthorization> ReturnsStatusAuthorizations { get; set; }
        public DbSet<JtlWawiDb.ReturnsStatusHistory> ReturnsStatusHistories { get; set; }
        public DbSet<JtlWawiDb.ReturnsStatusLanguage> ReturnsStatusLanguages { get; set; }
        public DbSet<JtlWawiDb.ReturnsStatusWorkflow> ReturnsStatusWorkflows { get; set; }
        /// <summary>
        /// RightsView and RightView are distinct entity types with separate sets, RightsViews and
        /// RightViews. Their names differ by one letter, so choosing the wrong one still compiles
        /// but queries a different mapping.
        /// </summary>
        public DbSet<JtlWawiDb.RightsView> RightsViews { get; set; }
        public DbSet<JtlWawiDb.RightUserGroup> RightUserGroups { get; set; }
        public DbSet<JtlWawiDb.RightView> RightViews { get; set; }
        public DbSet<JtlWawiDb.RM_RetoureBestellungView> RM_RetoureBestellungViews { get; set; }
        public DbSet<JtlWawiDb.RM_RetourePositionenExportDataView> RM_RetourePositionenExportDataViews { get; set; }
        /// <summary>
        /// The SCX_ sets form the largest block in this part. Many of their entity types end in
        /// View, and these are declared exactly like the table-like sets around them.
        /// </summary>
        public DbSet<JtlWawiDb.SCX_ArtikelVerkaufskanalFeldWert> SCX_ArtikelVerkaufskanalFeldWerts { get; set; }
        public DbSet<JtlWawiDb.SCX_Category> SCX_Categories { get; set; }
        public DbSet<JtlWawiDb.SCX_CategoryAttribute> SCX_CategoryAttributes { get; set; }
        public DbSet<JtlWawiDb.SCX_CategoryAttributeConditionalMandatory> SCX_CategoryAttributeConditionalMandatories { get; set; }
        public DbSet<JtlWawiDb.SCX_CategoryAttributeConditionalOptional> SCX_CategoryAttributeConditionalOptionals { get; set; }
        public DbSet<JtlWawiDb.SCX_CategoryAttributeListVersion> SCX_CategoryAttributeListVersions { get; set; }
        public DbSet<JtlWawiDb.SCX_CategoryAttributeValue> SCX_CategoryAttributeValues { get; set; }
        public DbSet<JtlWawiDb.SCX_CategoryVersion> SCX_CategoryVersions { get; set; }
        public DbSet<JtlWawiDb.SCX_Channel> SCX_Channels { get; set; }
        public DbSet<JtlWawiDb.SCX_ChannelAttribute> SCX_ChannelAttributes { get; set; }
        public DbSet<JtlWawiDb.SCX_ChannelAttributeConditionalMandatory> SCX_ChannelAttributeConditionalMandatories { get; set; }
        public DbSet<JtlWawiDb.SCX_ChannelAttributeConditionalOptional> SCX_ChannelAttributeConditionalOptionals { get; set; }
        public DbSet<JtlWawiDb.SCX_ChannelAttributeListVersion> SCX_ChannelAttributeListVersions { get; set; }
        public DbSet<JtlWawiDb.SCX_ChannelAttributeValue> SCX_ChannelAttributeValues { get; set; }
        /// <summary>
        /// Nothing in these declarations marks the View sets as read-only. EF6 tracks entities
        /// loaded through them like any others, so if such an entity is changed after loading,
        /// SaveChanges tries to write that change back.
        /// </summary>
        public DbSet<JtlWawiDb.SCX_ChannelAttributeValueView> SCX_ChannelAttributeValueViews { get; set; }
        public DbSet<JtlWawiDb.SCX_ChannelAttributeView> SCX_ChannelAttributeViews { get; set; }
        public DbSet<JtlWawiDb.SCX_ChannelLanguage> SCX_ChannelLanguages { get; set; }
        public DbSet<JtlWawiDb.SCX_ChannelPriceType> SCX_ChannelPriceTypes { get; set; }
        public DbSet<JtlWawiDb.SCX_ChannelView> SCX_ChannelViews { get; set; }
        public DbSet<JtlWawiDb.SCX_Condition> SCX_Conditions { get; set; }
        public DbSet<JtlWawiDb.SCX_CustomerGroupView> SCX_CustomerGroupViews { get; set; }
        public DbSet<JtlWawiDb.SCX_ExternOffer> SCX_ExternOffers { get; set; }
        public DbSet<JtlWawiDb.SCX_FailedEvent> SCX_FailedEvents { get; set; }
        public DbSet<JtlWawiDb.SCX_FinishedSalesChannelOfferView> SCX_FinishedSalesChannelOfferViews { get; set; }
        public DbSet<JtlWawiDb.SCX_InvoiceCorrectionUploadMetaDataView> SCX_InvoiceCorrectionUploadMetaDataViews { get; set; }
        public DbSet<JtlWawiDb.SCX_MetaDataChanged> SCX_MetaDataChangeds { get; set; }
        public DbSet<JtlWawiDb.SCX_MissedAcknowledge> SCX_MissedAcknowledges { get; set; }
        public DbSet<JtlWawiDb.SCX_Notification> SCX_Notifications { get; set; }
        public DbSet<JtlWawiDb.SCX_NotificationDetail> SCX_NotificationDetails { get; set; }
        public DbSet<JtlWawiDb.SCX_Offer> SCX_Offers { get; set; }
        public DbSet<JtlWawiDb.SCX_OfferCategoryAttributeView> SCX_OfferCategoryAttributeViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OfferChannelAttributeView> SCX_OfferChannelAttributeViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OfferFailure> SCX_OfferFailures { get; set; }
        public DbSet<JtlWawiDb.SCX_OfferPictureUploadInvalidView> SCX_OfferPictureUploadInvalidViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OfferPictureUploadView> SCX_OfferPictureUploadViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OfferPictureView> SCX_OfferPictureViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OfferPriceUpdateView> SCX_OfferPriceUpdateViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OfferProductAttributeView> SCX_OfferProductAttributeViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OfferStockUpdateView> SCX_OfferStockUpdateViews { get; set; }
        /// <summary>
        /// SCX_Order and SCX_OrderView are different CLR types, and the context tracks their
        /// instances independently. Changing an object loaded from one set does not change an
        /// object loaded from the other; the second shows the new values only after it is reloaded.
        /// </summary>
        public DbSet<JtlWawiDb.SCX_Order> SCX_Orders { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderCancellationEvent> SCX_OrderCancellationEvents { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderCancellationItemView> SCX_OrderCancellationItemViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderCancellationView> SCX_OrderCancellationViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderInvoiceEvent> SCX_OrderInvoiceEvents { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderItem> SCX_OrderItems { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderItemView> SCX_OrderItemViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderPaymentView> SCX_OrderPaymentViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderReturnItemView> SCX_OrderReturnItemViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderReturnMapping> SCX_OrderReturnMappings { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderReturnView> SCX_OrderReturnViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderShipping> SCX_OrderShippings { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderShippingItemIdListView> SCX_OrderShippingItemIdListViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderShippingItemView> SCX_OrderShippingItemViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderShippingShippedFromView> SCX_OrderShippingShippedFromViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderShippingView> SCX_OrderShippingViews { get; set; }
        public DbSet<JtlWawiDb.SCX_OrderView> SCX_OrderViews { get; set; }
        public DbSet<JtlWawiDb.SCX_PaymentRule> SCX_PaymentRules { get; set; }
        public DbSet<JtlWawiDb.SCX_PictureMapping> SCX_PictureMappings { get; set; }
        public DbSet<JtlWawiDb.SCX_ProductView> SCX_ProductViews { get; set; }
        public DbSet<JtlWawiDb.SCX_RefreshToken> SCX_RefreshTokens { get; set; }
        public DbSet<JtlWawiDb.SCX_RefundView> SCX_RefundViews { get; set; }
        public DbSet<JtlWawiDb.SCX_Report> SCX_Reports { get; set; }
        public DbSet<JtlWawiDb.SCX_ReturnOrderItemView> SCX_ReturnOrderItemViews { get; set; }
        public DbSet<JtlWawiDb.SCX_ReturnOrderView> SCX_ReturnOrderViews { get; set; }
        public DbSet<JtlWawiDb.SCX_ReturnReason> SCX_ReturnReasons { get; set; }
        public DbSet<JtlWawiDb.SCX_ReturnReasonView> SCX_ReturnReasonViews { get; set; }
        public DbSet<JtlWawiDb.SCX_ReturnStatusMapping> SCX_ReturnStatusMappings { get; set; }
        public DbSet<JtlWawiDb.SCX_SalesChannelAttribute> SCX_SalesChannelAttributes { get; set; }
        public DbSet<JtlWawiDb.SCX_SalesChannelOfferView> SCX_SalesChannelOfferViews { get; set; }
        public DbSet<JtlWawiDb.SCX_SellerAttribute> SCX_SellerAttributes { get; set; }
        public DbSet<JtlWawiDb.SCX_SellerAttributeConditionalMandatory> SCX_SellerAttributeConditionalMandatories { get; set; }
        public DbSet<JtlWawiDb.SCX_SellerAttributeConditionalOptional> SCX_SellerAttributeConditionalOptionals { get; set; }
        public DbSet<JtlWawiDb.SCX_SellerAttributeListVersion> SCX_SellerAttributeListVersions { get; set; }
        public DbSet<JtlWawiDb.SCX_SellerAttributeValue> SCX_SellerAttributeValues { get; set; }
        public DbSet<JtlWawiDb.SCX_ShippingRule> SCX_ShippingRules { get; set; }
        public DbSet<JtlWawiDb.SCX_ShippingRuleMapping> SCX_ShippingRuleMappings { get; set; }
        public DbSet<JtlWawiDb.SCX_ShopView> SCX_ShopViews { get; set; }
        public DbSet<JtlWawiDb.SCX_UploadData> SCX_UploadDatas { get; set; }
        public DbSet<JtlWawiDb.SCX_UploadMetaDataView> SCX_UploadMetaDataViews { get; set; }
        public DbSet<JtlWawiDb.SCX_VariationMapping> SCX_VariationMappings { get; set; }
        public DbSet<JtlWawiDb.SCX_VariationMappingView> SCX_VariationMappingViews { get; set; }
        public DbSet<JtlWawiDb.SCX_VariationWertMapping> SCX_VariationWertMappings { get; set; }
        public DbSet<JtlWawiDb.SCX_VerkaufskanalArtikelData> SCX_VerkaufskanalArtikelDatas { get; set; }
        public DbSet<JtlWawiDb.SCX_VerkaufskanalCategoryFeldWert> SCX_VerkaufskanalCategoryFeldWerts { get; set; }
        public DbSet<JtlWawiDb.SCX_VerkaufskanalChannelFeldWert> SCX_VerkaufskanalChannelFeldWerts { get; set; }
        public DbSet<JtlWawiDb.SCX_VerkaufskanalKategoriemapping> SCX_VerkaufskanalKategoriemappings { get; set; }
        public DbSet<JtlWawiDb.Sendungsdatenaustausch> Sendungsdatenaustausches { get; set; }
        public DbSet<JtlWawiDb.Session> Sessions { get; set; }
        public DbSet<JtlWawiDb.Setting> Settings { get; set; }
        public DbSet<JtlWawiDb.ShipmentClass> ShipmentClasses { get; set; }
        public DbSet<JtlWawiDb.ShipmentMethod> ShipmentMethods { get; set; }
        public DbSet<JtlWawiDb.ShipmentMethodLanguage> ShipmentMethodLanguages { get; set; }
        public DbSet<JtlWawiDb.ShipmentPackage> ShipmentPackages { get; set; }
        public DbSet<JtlWawiDb.ShipmentPos> ShipmentPos { get; set; }
        public DbSet<JtlWawiDb.ShipperAccount> ShipperAccounts { get; set; }
        /// <summary>
        /// The Shipping_ sets stand next to the Shipment sets but are separate entity types. For
        /// example, ShipmentPackage and Shipping_Package are tracked and mapped independently of
        /// each other.
        /// </summary>
        public DbSet<JtlWawiDb.Shipping_Dhlekp> Shipping_Dhlekps { get; set; }
        public DbSet<JtlWawiDb.Shipping_ExportDocumentsLieferscheinPositionenView> Shipping_ExportDocumentsLieferscheinPositionenViews { get; set; }
        public DbSet<JtlWawiDb.Shipping_ExportDocumentsShippingPositionView> Shipping_ExportDocumentsShippingPositionViews { get; set; }
        public DbSet<JtlWawiDb.Shipping_Message> Shipping_Messages { get; set; }
        public DbSet<JtlWawiDb.Shipping_Package> Shipping_Packages { get; set; }
        public DbSet<JtlWawiDb.Shipping_PackageDpdProperty> Shipping_PackageDpdProperties { get; set; }
        public DbSet<JtlWawiDb.Shipping_ShippingDocument> Shipping_ShippingDocuments { get; set; }
        public DbSet<JtlWawiDb.Shipping_ShippingMessage> Shipping_ShippingMessages { get; set; }
        public DbSet<JtlWawiDb.Shipping_ShippingPrinterConfiguration> Shipping_ShippingPrinterConfigurations { get; set; }
        public DbSet<JtlWawiDb.Shipping_ShippingServiceProvider> Shipping_ShippingServiceProviders { get; set; }
        /// <summary>
        /// Within this part, sets are listed in alphabetical order of type name, ending at
        /// Shipping_State. Neither that order nor the partial part a set is declared in changes the
        /// model, because set discovery runs over the merged class.
        /// </summary>
        public DbSet<JtlWawiDb.Shipping_State> Shipping_States { get; set; }
    }

}
