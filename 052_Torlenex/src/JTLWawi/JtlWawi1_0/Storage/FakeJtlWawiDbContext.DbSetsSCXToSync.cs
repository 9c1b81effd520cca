/*
 * Declares one public read-write DbSet property per entity type on the class that implements
 * IJtlWawiDbContext and IDisposable, covering entity names from SCX_ through Sync_. Each property
 * is auto-implemented, with no initializer or logic here, so a read returns exactly the DbSet last
 * assigned to it. Nothing in this declaration fills, checks or links the sets, and they share no
 * state with one another. Callers pick the set for the entity they need and query or change it
 * through the Entity Framework DbSet API from System.Data.Entity. The properties are listed in
 * case-insensitive order of entity name.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    
    #pragma warning disable 1591
    
    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, System.IDisposable
    {
        /// <summary>
        /// The SCX_ block starts here and runs to SCX_VerkaufskanalKategoriemapping. Entity types
        /// whose names end in View are exposed through the same DbSet type as the rest, so nothing
        /// at this level marks them as different or restricts what callers may do with them.
        /// </summary>
        public DbSet<SCX_ChannelAttributeListVersion> SCX_ChannelAttributeListVersions { get; set; } // SCX_ChannelAttributeListVersion
        public DbSet<SCX_ChannelAttributeValue> SCX_ChannelAttributeValues { get; set; } // SCX_ChannelAttributeValue
        public DbSet<SCX_ChannelAttributeValueView> SCX_ChannelAttributeValueViews { get; set; } // SCX_ChannelAttributeValueView
        public DbSet<SCX_ChannelAttributeView> SCX_ChannelAttributeViews { get; set; } // SCX_ChannelAttributeView
        public DbSet<SCX_ChannelPriceType> SCX_ChannelPriceTypes { get; set; } // SCX_ChannelPriceType
        public DbSet<SCX_ChannelView> SCX_ChannelViews { get; set; } // SCX_ChannelView
        public DbSet<SCX_Condition> SCX_Conditions { get; set; } // SCX_Condition
        public DbSet<SCX_CustomerGroupView> SCX_CustomerGroupViews { get; set; } // SCX_CustomerGroupView
        public DbSet<SCX_ExternOffer> SCX_ExternOffers { get; set; } // SCX_ExternOffer
        public DbSet<SCX_FailedEvent> SCX_FailedEvents { get; set; } // SCX_FailedEvent
        public DbSet<SCX_FinishedSalesChannelOfferView> SCX_FinishedSalesChannelOfferViews { get; set; } // SCX_FinishedSalesChannelOfferView
        /// <summary>
        /// The property name is the entity name with an s appended, taken as it stands. Code that
        /// reaches this set looks it up by this exact property name, so renaming it changes every
        /// caller that uses it.
        /// </summary>
        public DbSet<SCX_MetaDataChanged> SCX_MetaDataChangeds { get; set; } // SCX_MetaDataChanged
        public DbSet<SCX_MissedAcknowledge> SCX_MissedAcknowledges { get; set; } // SCX_MissedAcknowledge
        public DbSet<SCX_Notification> SCX_Notifications { get; set; } // SCX_Notification
        public DbSet<SCX_NotificationDetail> SCX_NotificationDetails { get; set; } // SCX_NotificationDetail
        /// <summary>
        /// Offer-related sets follow in name order. Each one is independent: assigning a new DbSet
        /// here has no effect on SCX_OfferFailures or on any of the Offer view sets below.
        /// </summary>
        public DbSet<SCX_Offer> SCX_Offers { get; set; } // SCX_Offer
        public DbSet<SCX_OfferCategoryAttributeView> SCX_OfferCategoryAttributeViews { get; set; } // SCX_OfferCategoryAttributeView
        public DbSet<SCX_OfferChannelAttributeView> SCX_OfferChannelAttributeViews { get; set; } // SCX_OfferChannelAttributeView
        public DbSet<SCX_OfferFailure> SCX_OfferFailures { get; set; } // SCX_OfferFailure
        public DbSet<SCX_OfferPictureView> SCX_OfferPictureViews { get; set; } // SCX_OfferPictureView
        public DbSet<SCX_OfferPriceUpdateView> SCX_OfferPriceUpdateViews { get; set; } // SCX_OfferPriceUpdateView
        public DbSet<SCX_OfferProductAttributeView> SCX_OfferProductAttributeViews { get; set; } // SCX_OfferProductAttributeView
        public DbSet<SCX_OfferStockUpdateView> SCX_OfferStockUpdateViews { get; set; } // SCX_OfferStockUpdateView
        /// <summary>
        /// The setter is public, so any code holding the context can replace this set. References
        /// captured before such a swap keep pointing at the earlier set, and later reads through
        /// the property return the new one.
        /// </summary>
        public DbSet<SCX_Order> SCX_Orders { get; set; } // SCX_Order
        public DbSet<SCX_OrderCancellationEvent> SCX_OrderCancellationEvents { get; set; } // SCX_OrderCancellationEvent
        public DbSet<SCX_OrderCancellationItemView> SCX_OrderCancellationItemViews { get; set; } // SCX_OrderCancellationItemView
        public DbSet<SCX_OrderCancellationView> SCX_OrderCancellationViews { get; set; } // SCX_OrderCancellationView
        public DbSet<SCX_OrderInvoiceEvent> SCX_OrderInvoiceEvents { get; set; } // SCX_OrderInvoiceEvent
        public DbSet<SCX_OrderItem> SCX_OrderItems { get; set; } // SCX_OrderItem
        public DbSet<SCX_OrderPaymentView> SCX_OrderPaymentViews { get; set; } // SCX_OrderPaymentView
        public DbSet<SCX_OrderReturnItemView> SCX_OrderReturnItemViews { get; set; } // SCX_OrderReturnItemView
        public DbSet<SCX_OrderReturnView> SCX_OrderReturnViews { get; set; } // SCX_OrderReturnView
        public DbSet<SCX_OrderShipping> SCX_OrderShippings { get; set; } // SCX_OrderShipping
        public DbSet<SCX_OrderShippingItemIdListView> SCX_OrderShippingItemIdListViews { get; set; } // SCX_OrderShippingItemIdListView
        public DbSet<SCX_OrderShippingItemView> SCX_OrderShippingItemViews { get; set; } // SCX_OrderShippingItemView
        public DbSet<SCX_OrderShippingShippedFromView> SCX_OrderShippingShippedFromViews { get; set; } // SCX_OrderShippingShippedFromView
        public DbSet<SCX_OrderShippingView> SCX_OrderShippingViews { get; set; } // SCX_OrderShippingView
        public DbSet<SCX_OrderView> SCX_OrderViews { get; set; } // SCX_OrderView
        public DbSet<SCX_PaymentRule> SCX_PaymentRules { get; set; } // SCX_PaymentRule
        public DbSet<SCX_PictureShopMapping> SCX_PictureShopMappings { get; set; } // SCX_PictureShopMapping
        public DbSet<SCX_PictureShopMappingView> SCX_PictureShopMappingViews { get; set; } // SCX_PictureShopMappingView
        public DbSet<SCX_ProductView> SCX_ProductViews { get; set; } // SCX_ProductView
        /// <summary>
        /// Like every property in this list, this one has no initializer in this declaration. Until
        /// a value is assigned, a read returns the default for a reference type. Assigning null
        /// makes later reads return null as well.
        /// </summary>
        public DbSet<SCX_RefreshToken> SCX_RefreshTokens { get; set; } // SCX_RefreshToken
        public DbSet<SCX_RefundView> SCX_RefundViews { get; set; } // SCX_RefundView
        public DbSet<SCX_Report> SCX_Reports { get; set; } // SCX_Report
        public DbSet<SCX_ReturnOrderItemView> SCX_ReturnOrderItemViews { get; set; } // SCX_ReturnOrderItemView
        public DbSet<SCX_ReturnOrderView> SCX_ReturnOrderViews { get; set; } // SCX_ReturnOrderView
        public DbSet<SCX_ReturnReason> SCX_ReturnReasons { get; set; } // SCX_ReturnReason
        public DbSet<SCX_ReturnReasonView> SCX_ReturnReasonViews { get; set; } // SCX_ReturnReasonView
        public DbSet<SCX_SalesChannelAttribute> SCX_SalesChannelAttributes { get; set; } // SCX_SalesChannelAttribute
        public DbSet<SCX_SalesChannelOfferView> SCX_SalesChannelOfferViews { get; set; } // SCX_SalesChannelOfferView
        public DbSet<SCX_SellerAttribute> SCX_SellerAttributes { get; set; } // SCX_SellerAttribute
        public DbSet<SCX_SellerAttributeConditionalMandatory> SCX_SellerAttributeConditionalMandatories { get; set; } // SCX_SellerAttributeConditionalMandatory
        public DbSet<SCX_SellerAttributeConditionalOptional> SCX_SellerAttributeConditionalOptionals { get; set; } // SCX_SellerAttributeConditionalOptional
        public DbSet<SCX_SellerAttributeListVersion> SCX_SellerAttributeListVersions { get; set; } // SCX_SellerAttributeListVersion
        public DbSet<SCX_SellerAttributeValue> SCX_SellerAttributeValues { get; set; } // SCX_SellerAttributeValue
        public DbSet<SCX_ShippingRule> SCX_ShippingRules { get; set; } // SCX_ShippingRule
        public DbSet<SCX_ShippingRuleMapping> SCX_ShippingRuleMappings { get; set; } // SCX_ShippingRuleMapping
        public DbSet<SCX_ShopView> SCX_ShopViews { get; set; } // SCX_ShopView
        public DbSet<SCX_UploadData> SCX_UploadDatas { get; set; } // SCX_UploadData
        public DbSet<SCX_UploadMetaDataView> SCX_UploadMetaDataViews { get; set; } // SCX_UploadMetaDataView
        public DbSet<SCX_VariationMapping> SCX_VariationMappings { get; set; } // SCX_VariationMapping
        public DbSet<SCX_VariationMappingView> SCX_VariationMappingViews { get; set; } // SCX_VariationMappingView
        public DbSet<SCX_VariationWertMapping> SCX_VariationWertMappings { get; set; } // SCX_VariationWertMapping
        public DbSet<SCX_VerkaufskanalArtikelData> SCX_VerkaufskanalArtikelDatas { get; set; } // SCX_VerkaufskanalArtikelData
        public DbSet<SCX_VerkaufskanalCategoryFeldWert> SCX_VerkaufskanalCategoryFeldWerts { get; set; } // SCX_VerkaufskanalCategoryFeldWert
        public DbSet<SCX_VerkaufskanalChannelFeldWert> SCX_VerkaufskanalChannelFeldWerts { get; set; } // SCX_VerkaufskanalChannelFeldWert
        public DbSet<SCX_VerkaufskanalKategoriemapping> SCX_VerkaufskanalKategoriemappings { get; set; } // SCX_VerkaufskanalKategoriemapping
        /// <summary>
        /// Session and Setting come straight after the SCX_ block because the ordering ignores
        /// case: "scx_" sorts before "se", since c precedes e.
        /// </summary>
        public DbSet<Session> Sessions { get; set; } // Session
        public DbSet<Setting> Settings { get; set; } // Setting
        /// <summary>
        /// The Shipment group comes before ShipperAccount and the Shipping_ block. Comparing
        /// "shipm" with "shipp" decides the order, since m precedes p.
        /// </summary>
        public DbSet<ShipmentClass> ShipmentClasses { get; set; } // ShipmentClass
        public DbSet<ShipmentMethod> ShipmentMethods { get; set; } // ShipmentMethod
        public DbSet<ShipmentMethodLanguage> ShipmentMethodLanguages { get; set; } // ShipmentMethodLanguage
        public DbSet<ShipmentPackage> ShipmentPackages { get; set; } // ShipmentPackage
        /// <summary>
        /// The property has the same name as its entity type. Inside this class a bare ShipmentPos
        /// in an expression therefore binds to the property. In type positions, such as the generic
        /// argument on this line, the name still resolves to the entity type.
        /// </summary>
        public DbSet<ShipmentPos> ShipmentPos { get; set; } // ShipmentPos
        public DbSet<ShipperAccount> ShipperAccounts { get; set; } // ShipperAccount
        /// <summary>
        /// The Shipping_ entities come after ShipperAccount because "shipper" and "shipping" first
        /// differ at e and i. Carrier-specific sets, such as the Dhlekp and Dpd ones, sit inside
        /// this block in name order.
        /// </summary>
        public DbSet<Shipping_Dhlekp> Shipping_Dhlekps { get; set; } // Shipping_Dhlekp
        public DbSet<Shipping_ExportDocumentsLieferscheinPositionenView> Shipping_ExportDocumentsLieferscheinPositionenViews { get; set; } // Shipping_ExportDocumentsLieferscheinPositionenView
        public DbSet<Shipping_ExportDocumentsShippingPositionView> Shipping_ExportDocumentsShippingPositionViews { get; set; } // Shipping_ExportDocumentsShippingPositionView
        public DbSet<Shipping_Message> Shipping_Messages { get; set; } // Shipping_Message
        public DbSet<Shipping_Package> Shipping_Packages { get; set; } // Shipping_Package
        public DbSet<Shipping_PackageDpdProperty> Shipping_PackageDpdProperties { get; set; } // Shipping_PackageDpdProperties
        public DbSet<Shipping_ShippingDocument> Shipping_ShippingDocuments { get; set; } // Shipping_ShippingDocument
        public DbSet<Shipping_ShippingMessage> Shipping_ShippingMessages { get; set; } // Shipping_ShippingMessage
        public DbSet<Shipping_ShippingPrinterConfiguration> Shipping_ShippingPrinterConfigurations { get; set; } // Shipping_ShippingPrinterConfiguration
        public DbSet<Shipping_ShippingServiceProvider> Shipping_ShippingServiceProviders { get; set; } // Shipping_ShippingServiceProvider
        public DbSet<Shipping_State> Shipping_States { get; set; } // Shipping_State
        public DbSet<Shipping_SubscriptionInformation> Shipping_SubscriptionInformations { get; set; } // Shipping_SubscriptionInformation
        public DbSet<Shipping_TrackAndTraceConfiguration> Shipping_TrackAndTraceConfigurations { get; set; } // Shipping_TrackAndTraceConfiguration
        public DbSet<Shipping_TrackAndTraceConfigurationsView> Shipping_TrackAndTraceConfigurationsViews { get; set; } // Shipping_TrackAndTraceConfigurationsView
        public DbSet<Shipping_TrackAndTraceDpdConfiguration> Shipping_TrackAndTraceDpdConfigurations { get; set; } // Shipping_TrackAndTraceDpdConfiguration
        public DbSet<Shipping_TrackingLog> Shipping_TrackingLogs { get; set; } // Shipping_TrackingLog
        /// <summary>
        /// The Shop group runs to ShopUeberverkaeufeMoeglich. Its plural property names are formed
        /// by appending to the type name as they stand, for example ShopScxes. They are used
        /// exactly as written.
        /// </summary>
        public DbSet<ShopConnectorFunktion> ShopConnectorFunktions { get; set; } // ShopConnectorFunktion
        public DbSet<ShopConnectorSynchronisierung> ShopConnectorSynchronisierungs { get; set; } // ShopConnectorSynchronisierung
        public DbSet<ShopCurrency> ShopCurrencies { get; set; } // ShopCurrency
        public DbSet<ShopCustomerGroup> ShopCustomerGroups { get; set; } // ShopCustomerGroup
        public DbSet<ShopKonfiguration> ShopKonfigurations { get; set; } // ShopKonfiguration
        public DbSet<ShopMappingKundengruppe> ShopMappingKundengruppes { get; set; } // ShopMappingKundengruppe
        public DbSet<ShopScx> ShopScxes { get; set; } // ShopScx
        public DbSet<ShopSubshop> ShopSubshops { get; set; } // ShopSubshop
        public DbSet<ShopUeberverkaeufeMoeglich> ShopUeberverkaeufeMoegliches { get; set; } // ShopUeberverkaeufeMoeglich
        /// <summary>
        /// SpecialPrice sorts before Sprachen because "spe" precedes "spr". SqlError and
        /// SqlErrorMessage then follow because "sq" sorts after "sp".
        /// </summary>
        public DbSet<SpecialPrice> SpecialPrices { get; set; } // SpecialPrice
        public DbSet<Sprachen> Sprachens { get; set; } // Sprachen
        public DbSet<SqlError> SqlErrors { get; set; } // SqlError
        public DbSet<SqlErrorMessage> SqlErrorMessages { get; set; } // SqlErrorMessage
        public DbSet<Stampit> Stampits { get; set; } // Stampit
        /// <summary>
        /// The three Standard view sets are declared like table entities. Reads through them return
        /// whatever DbSet instance has been assigned, with nothing in this declaration to limit
        /// that.
        /// </summary>
        public DbSet<StandardArtikelView> StandardArtikelViews { get; set; } // StandardArtikelView
        public DbSet<StandardKategorieView> StandardKategorieViews { get; set; } // StandardKategorieView
        public DbSet<StandardMerkmalView> StandardMerkmalViews { get; set; } // StandardMerkmalView
        /// <summary>
        /// The State group ends with StateTradingGroup, ahead of the Statistik entries, because
        /// "statet" and "statis" first differ at e and i.
        /// </summary>
        public DbSet<State> States { get; set; } // State
        public DbSet<StateCategory> StateCategories { get; set; } // StateCategory
        public DbSet<StateLanguage> StateLanguages { get; set; } // StateLanguage
        public DbSet<StateTradingGroup> StateTradingGroups { get; set; } // StateTradingGroup
        /// <summary>
        /// Statistik_ entries with an underscore come before StatistikAuswertungstyp. Ignoring
        /// case, an underscore sorts before a letter. For the same reason,
        /// StatistikvorlagenOrdnerzuordnung precedes StatistikVorlageOrdner, since n precedes o.
        /// </summary>
        public DbSet<Statistik_AuftragsfarbenView> Statistik_AuftragsfarbenViews { get; set; } // Statistik_AuftragsfarbenView
        public DbSet<Statistik_RechnungPositionView> Statistik_RechnungPositionViews { get; set; } // Statistik_RechnungPositionView
        public DbSet<Statistik_RechnungView> Statistik_RechnungViews { get; set; } // Statistik_RechnungView
        public DbSet<StatistikAuswertungstyp> StatistikAuswertungstyps { get; set; } // StatistikAuswertungstyp
        public DbSet<StatistikBenutzerordner> StatistikBenutzerordners { get; set; } // StatistikBenutzerordner
        public DbSet<StatistikSteuerelement> StatistikSteuerelements { get; set; } // StatistikSteuerelement
        public DbSet<StatistikVorlage> StatistikVorlages { get; set; } // StatistikVorlage
        public DbSet<StatistikVorlageChartEinstellung> StatistikVorlageChartEinstellungs { get; set; } // StatistikVorlageChartEinstellung
        public DbSet<StatistikvorlagenOrdnerzuordnung> StatistikvorlagenOrdnerzuordnungs { get; set; } // StatistikvorlagenOrdnerzuordnung
        public DbSet<Statistikvorlagenserialisierung> Statistikvorlagenserialisierungs { get; set; } // Statistikvorlagenserialisierung
        public DbSet<StatistikVorlageOrdner> StatistikVorlageOrdners { get; set; } // StatistikVorlageOrdner
        /// <summary>
        /// Steuercache and its view come before the Steuern_ views because c precedes n after
        /// "steuer". SteuerSammelkonten follows them because s sorts after n.
        /// </summary>
        public DbSet<Steuercache> Steuercaches { get; set; } // Steuercache
        public DbSet<SteuercacheView> SteuercacheViews { get; set; } // SteuercacheView
        public DbSet<Steuern_SteuerdatenInternView> Steuern_SteuerdatenInternViews { get; set; } // Steuern_SteuerdatenInternView
        public DbSet<Steuern_SteuerdatenView> Steuern_SteuerdatenViews { get; set; } // Steuern_SteuerdatenView
        public DbSet<Steuern_SteuertypView> Steuern_SteuertypViews { get; set; } // Steuern_SteuertypView
        public DbSet<Steuern_SteuerzonenBlacklistInternView> Steuern_SteuerzonenBlacklistInternViews { get; set; } // Steuern_SteuerzonenBlacklistInternView
        public DbSet<SteuerSammelkonten> SteuerSammelkontens { get; set; } // SteuerSammelkonten
        /// <summary>
        /// StoragePlace and StoragePlaceArticle come after the Steuer block because "sto" sorts
        /// after "ste". They are unrelated to it apart from that ordering.
        /// </summary>
        public DbSet<StoragePlace> StoragePlaces { get; set; } // StoragePlace
        public DbSet<StoragePlaceArticle> StoragePlaceArticles { get; set; } // StoragePlaceArticle
        /// <summary>
        /// Stueckliste and its three views sit between StoragePlaceArticle and the subset_ entries,
        /// because "stu" sorts after "sto" and before "su".
        /// </summary>
        public DbSet<Stueckliste> Stuecklistes { get; set; } // Stueckliste
        public DbSet<StuecklisteBestandView> StuecklisteBestandViews { get; set; } // StuecklisteBestandView
        public DbSet<StuecklisteGutschriftPosView> StuecklisteGutschriftPosViews { get; set; } // StuecklisteGutschriftPosView
        public DbSet<StuecklisteInBestellungView> StuecklisteInBestellungViews { get; set; } // StuecklisteInBestellungView
        /// <summary>
        /// The lower-case subset_ entries sort between Stueckliste and SubStatistikZustand, which
        /// shows that the ordering ignores case. An ordinal sort would place them after every name
        /// beginning with an upper-case S.
        /// </summary>
        public DbSet<subset_Definition> subset_Definitions { get; set; } // subset_Definition
        public DbSet<subset_DefinitionSprache> subset_DefinitionSpraches { get; set; } // subset_DefinitionSprache
        public DbSet<subset_DefinitionStateView> subset_DefinitionStateViews { get; set; } // subset_DefinitionStateView
        public DbSet<subset_Dimension> subset_Dimensions { get; set; } // subset_Dimension
        public DbSet<subset_DimensionSprache> subset_DimensionSpraches { get; set; } // subset_DimensionSprache
        public DbSet<SubStatistikZustand> SubStatistikZustands { get; set; } // SubStatistikZustand
        /// <summary>
        /// The Supplier group follows SubStatistikZustand because "sup" sorts after "sub". The
        /// SupplierOrder sets come in name order within it, ending with SupplierProductPrice.
        /// </summary>
        public DbSet<Supplier> Suppliers { get; set; } // Supplier
        public DbSet<SupplierOrder> SupplierOrders { get; set; } // SupplierOrder
        public DbSet<SupplierOrderDeliveryAddress> SupplierOrderDeliveryAddresses { get; set; } // SupplierOrderDeliveryAddress
        public DbSet<SupplierOrderInvoiceAddress> SupplierOrderInvoiceAddresses { get; set; } // SupplierOrderInvoiceAddress
        public DbSet<SupplierOrderLock> SupplierOrderLocks { get; set; } // SupplierOrderLock
        public DbSet<SupplierOrderPosition> SupplierOrderPositions { get; set; } // SupplierOrderPosition
        public DbSet<SupplierOrderReminder> SupplierOrderReminders { get; set; } // SupplierOrderReminder
        public DbSet<SupplierOrderReminderPosition> SupplierOrderReminderPositions { get; set; } // SupplierOrderReminderPosition
        public DbSet<SupplierOrderSupplier> SupplierOrderSuppliers { get; set; } // SupplierOrderSupplier
        public DbSet<SupplierProduct> SupplierProducts { get; set; } // SupplierProduct
        public DbSet<SupplierProductPrice> SupplierProductPrices { get; set; } // SupplierProductPrice
        /// <summary>
        /// The Sync_ entries close the range in name order. Each is a separate settable set, as
        /// everywhere above, with no ordering requirement among assignments.
        /// </summary>
        public DbSet<Sync_AuthCode> Sync_AuthCodes { get; set; } // Sync_AuthCode
        public DbSet<Sync_DbeSLogeintrag> Sync_DbeSLogeintrags { get; set; } // Sync_DbeSLogeintrag
        public DbSet<Sync_EntityPlatform> Sync_EntityPlatforms { get; set; } // Sync_EntityPlatform
        public DbSet<Sync_EntityTracking> Sync_EntityTrackings { get; set; } // Sync_EntityTracking
        public DbSet<Sync_PosLogeintrag> Sync_PosLogeintrags { get; set; } // Sync_PosLogeintrag
        public DbSet<Sync_ScxLogeintrag> Sync_ScxLogeintrags { get; set; } // Sync_ScxLogeintrag
        public DbSet<Sync_StepLimit> Sync_StepLimits { get; set; } // Sync_StepLimit
        /// <summary>
        /// Sync_SyncLogsitzung is the last entity declared here. Names that sort after it fall
        /// outside this declaration's SCX_ to Sync_ range.
        /// </summary>
        public DbSet<Sync_SyncLogsitzung> Sync_SyncLogsitzungs { get; set; } // Sync_SyncLogsitzung
    }
}
