/*
 * Declares one DbSet property per entity type so that Entity Framework 6 includes each of those
 * types in the context's model and callers can query, add and remove its rows through that
 * property. All of the sets share this one context instance and its change tracker. Entities
 * loaded or added through different sets are therefore written together by a single SaveChanges
 * call on the context. When the context is constructed, Entity Framework assigns each of these
 * public settable properties. The model is built once per context type on first use, so a problem
 * with any listed type surfaces at that point rather than at compile time.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Interception;
using Torlenex.Core.Database.EntityFramework;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
	{
		#region DbSets
		/// <summary>
		/// Entity Framework finds this property through its public getter and setter, and it
		/// assigns the set when the context is constructed. The property is therefore non-null from
		/// construction onward unless other code overwrites it. Queries written against it are
		/// translated to SQL and run only when enumerated.
		/// </summary>
		public DbSet<ReturnsPickupAddress> ReturnsPickupAddresses { get; set; }
		/// <summary>
		/// Entities returned by a query through this or any other set stay tracked by this context.
		/// Edits to them are detected and saved only when SaveChanges is called on the same context
		/// instance.
		/// </summary>
		public DbSet<ReturnsPosition> ReturnsPositions { get; set; }
		public DbSet<ReturnsProductChange> ReturnsProductChanges { get; set; }
		public DbSet<ReturnsReason> ReturnsReasons { get; set; }
		public DbSet<ReturnsReasonCategory> ReturnsReasonCategories { get; set; }
		public DbSet<ReturnsReasonLanguage> ReturnsReasonLanguages { get; set; }
		public DbSet<ReturnsReasonTradingGroup> ReturnsReasonTradingGroups { get; set; }
		/// <summary>
		/// The property has exactly the same name as its entity type. Inside this class, C#
		/// resolves the simple name ReturnsStatus as the type or as the property depending on where
		/// it is used. Renaming either one changes how existing references inside the class bind.
		/// </summary>
		public DbSet<ReturnsStatus> ReturnsStatus { get; set; }
		public DbSet<ReturnsStatusAuthorization> ReturnsStatusAuthorizations { get; set; }
		public DbSet<ReturnsStatusHistory> ReturnsStatusHistories { get; set; }
		public DbSet<ReturnsStatusLanguage> ReturnsStatusLanguages { get; set; }
		public DbSet<ReturnsStatusWorkflow> ReturnsStatusWorkflows { get; set; }
		/// <summary>
		/// RightsView and RightView are separate entity types with separate sets, RightsViews and
		/// RightViews, whose names differ by a single letter. Code that switches between them must
		/// pick the set whose element type matches the entity it expects.
		/// </summary>
		public DbSet<RightsView> RightsViews { get; set; }
		public DbSet<RightUserGroup> RightUserGroups { get; set; }
		public DbSet<RightView> RightViews { get; set; }
		public DbSet<RM_RetoureBestellungView> RM_RetoureBestellungViews { get; set; }
		public DbSet<RM_RetourePositionenExportDataView> RM_RetourePositionenExportDataViews { get; set; }
		/// <summary>
		/// Every entity type added here must have a key, either by naming convention or by explicit
		/// configuration. If one lacks a key, Entity Framework fails model validation the first
		/// time the context is used, and that failure stops every set from working, not just the
		/// offending one.
		/// </summary>
		public DbSet<SCX_ArtikelVerkaufskanalFeldWert> SCX_ArtikelVerkaufskanalFeldWerts { get; set; }
		public DbSet<SCX_BelegUploadDataView> SCX_BelegUploadDataViews { get; set; }
		public DbSet<SCX_BelegUploadQueue> SCX_BelegUploadQueues { get; set; }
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
		/// SCX_ChannelAttributeValueView and SCX_ChannelAttributeView each materialize their own
		/// entity type. An instance loaded through one of these sets is never updated in memory by
		/// changes made through the other. Fresh values appear only after the other set is queried
		/// again.
		/// </summary>
		public DbSet<SCX_ChannelAttributeValueView> SCX_ChannelAttributeValueViews { get; set; }
		public DbSet<SCX_ChannelAttributeView> SCX_ChannelAttributeViews { get; set; }
		public DbSet<SCX_ChannelLanguage> SCX_ChannelLanguages { get; set; }
		public DbSet<SCX_ChannelPriceType> SCX_ChannelPriceTypes { get; set; }
		public DbSet<SCX_ChannelView> SCX_ChannelViews { get; set; }
		public DbSet<SCX_Condition> SCX_Conditions { get; set; }
		public DbSet<SCX_CustomerGroupView> SCX_CustomerGroupViews { get; set; }
		public DbSet<SCX_ExternOffer> SCX_ExternOffers { get; set; }
		public DbSet<SCX_FailedEvent> SCX_FailedEvents { get; set; }
		public DbSet<SCX_FileMapping> SCX_FileMappings { get; set; }
		public DbSet<SCX_FinishedSalesChannelOfferView> SCX_FinishedSalesChannelOfferViews { get; set; }
		public DbSet<SCX_InvoiceCorrectionUploadMetaDataView> SCX_InvoiceCorrectionUploadMetaDataViews { get; set; }
		/// <summary>
		/// SCX_MetaDataChanged and SCX_MetaDataChangedView are distinct types in distinct sets.
		/// Tracked instances of one are independent of instances of the other, so a change saved
		/// through one set is visible through the other only after re-querying.
		/// </summary>
		public DbSet<SCX_MetaDataChanged> SCX_MetaDataChangeds { get; set; }
		public DbSet<SCX_MetaDataChangedView> SCX_MetaDataChangedViews { get; set; }
		public DbSet<SCX_MissedAcknowledge> SCX_MissedAcknowledges { get; set; }
		public DbSet<SCX_Notification> SCX_Notifications { get; set; }
		public DbSet<SCX_NotificationDetail> SCX_NotificationDetails { get; set; }
		public DbSet<SCX_Offer> SCX_Offers { get; set; }
		public DbSet<SCX_OfferCategoryAttributeView> SCX_OfferCategoryAttributeViews { get; set; }
		public DbSet<SCX_OfferChannelAttributeView> SCX_OfferChannelAttributeViews { get; set; }
		public DbSet<SCX_OfferChildrenUploadKeysView> SCX_OfferChildrenUploadKeysViews { get; set; }
		public DbSet<SCX_OfferCreateUploadKeysView> SCX_OfferCreateUploadKeysViews { get; set; }
		public DbSet<SCX_OfferFailure> SCX_OfferFailures { get; set; }
		public DbSet<SCX_OfferFileUploadInvalidView> SCX_OfferFileUploadInvalidViews { get; set; }
		public DbSet<SCX_OfferFileUploadView> SCX_OfferFileUploadViews { get; set; }
		public DbSet<SCX_OfferGenerateKeysView> SCX_OfferGenerateKeysViews { get; set; }
		public DbSet<SCX_OfferPictureUploadInvalidView> SCX_OfferPictureUploadInvalidViews { get; set; }
		public DbSet<SCX_OfferPictureUploadView> SCX_OfferPictureUploadViews { get; set; }
		public DbSet<SCX_OfferPictureView> SCX_OfferPictureViews { get; set; }
		public DbSet<SCX_OfferPrice> SCX_OfferPrices { get; set; }
		public DbSet<SCX_OfferPriceDetailView> SCX_OfferPriceDetailViews { get; set; }
		public DbSet<SCX_OfferPriceUpdateView> SCX_OfferPriceUpdateViews { get; set; }
		public DbSet<SCX_OfferPriceUploadKeysView> SCX_OfferPriceUploadKeysViews { get; set; }
		public DbSet<SCX_OfferProductAttributeView> SCX_OfferProductAttributeViews { get; set; }
		public DbSet<SCX_OfferQuantityView> SCX_OfferQuantityViews { get; set; }
		public DbSet<SCX_OfferStockUpdateView> SCX_OfferStockUpdateViews { get; set; }
		public DbSet<SCX_OfferStockUploadKeysView> SCX_OfferStockUploadKeysViews { get; set; }
		public DbSet<SCX_OfferUpdateUploadKeysView> SCX_OfferUpdateUploadKeysViews { get; set; }
		/// <summary>
		/// Adding an SCX_Order through this set and its SCX_OrderItem rows through SCX_OrderItems
		/// still saves them in one SaveChanges call, because both sets share this context. Entity
		/// Framework orders the inserts from the relationships in its model, not from the order in
		/// which the Add calls were made.
		/// </summary>
		public DbSet<SCX_Order> SCX_Orders { get; set; }
		public DbSet<SCX_OrderCancellationEvent> SCX_OrderCancellationEvents { get; set; }
		public DbSet<SCX_OrderCancellationEventView> SCX_OrderCancellationEventViews { get; set; }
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
		/// <summary>
		/// Reading SCX_RefreshToken rows through this set runs under the same context lifetime as
		/// every other set. A row already tracked here is returned as the tracked instance by later
		/// queries. Later changes in the database show up only after a reload or on a new context.
		/// </summary>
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
		/// Session and Setting are ordinary entity types exposed like the rest. Because a DbContext
		/// must not be used from several threads at once, any concurrent reads of these sets need
		/// separate context instances.
		/// </summary>
		public DbSet<Session> Sessions { get; set; }
		public DbSet<Setting> Settings { get; set; }
		public DbSet<ShipmentClass> ShipmentClasses { get; set; }
		public DbSet<ShipmentMethod> ShipmentMethods { get; set; }
		public DbSet<ShipmentMethodLanguage> ShipmentMethodLanguages { get; set; }
		public DbSet<ShipmentPackage> ShipmentPackages { get; set; }
		/// <summary>
		/// Like ReturnsStatus, this property reuses its entity type's name, ShipmentPos, so the
		/// same name-binding rule applies inside the class.
		/// </summary>
		public DbSet<ShipmentPos> ShipmentPos { get; set; }
		public DbSet<ShipperAccount> ShipperAccounts { get; set; }
		/// <summary>
		/// The Shipping_ sets begin here. Each one is a separate entity type, and the context's
		/// connection is shared across all of them for every query and every SaveChanges call.
		/// </summary>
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
		public DbSet<Shipping_VersandplattformConfiguration> Shipping_VersandplattformConfigurations { get; set; }
		public DbSet<Shipping_VersandplattformGeneralConfigurationSetting> Shipping_VersandplattformGeneralConfigurationSettings { get; set; }
		public DbSet<Shipping_VersandplattformPrinterConfiguration> Shipping_VersandplattformPrinterConfigurations { get; set; }
		public DbSet<Shipping_VersandplattformSync> Shipping_VersandplattformSyncs { get; set; }
		public DbSet<Shipping_VersandplattformUserConfiguration> Shipping_VersandplattformUserConfigurations { get; set; }
		public DbSet<Shipping_VersandplattformUserData> Shipping_VersandplattformUserDatas { get; set; }
		public DbSet<Shipping_VersandplattformVersandartData> Shipping_VersandplattformVersandartDatas { get; set; }
		/// <summary>
		/// Deleting one of these properties removes its type from the model only if nothing else in
		/// the model, such as a navigation property or explicit configuration, still refers to that
		/// type.
		/// </summary>
		public DbSet<ShopConnectorFunktion> ShopConnectorFunktions { get; set; }
		public DbSet<ShopConnectorSynchronisierung> ShopConnectorSynchronisierungs { get; set; }
		public DbSet<ShopCurrency> ShopCurrencies { get; set; }
		public DbSet<ShopCustomerGroup> ShopCustomerGroups { get; set; }
		public DbSet<ShopKonfiguration> ShopKonfigurations { get; set; }
		/// <summary>
		/// This is the last set declared here. Any new property added alongside these needs a
		/// public getter and setter to be picked up the same way, and its entity type must satisfy
		/// the key rule above.
		/// </summary>
		public DbSet<ShopMappingKundengruppe> ShopMappingKundengruppes { get; set; }
		#endregion
	}
}
