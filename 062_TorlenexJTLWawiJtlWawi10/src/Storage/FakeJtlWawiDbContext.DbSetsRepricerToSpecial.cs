using System;
using System.CodeDom.Compiler;
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    /// <summary>
    /// Database context to query database
    /// </summary>
    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, IDisposable
    {
        #region DbSet properties

        /// <summary>
        /// Entity Repricer_AmazonCompetitorAsinStrategy
        /// </summary>
        public DbSet<Repricer_AmazonCompetitorAsinStrategy> Repricer_AmazonCompetitorAsinStrategies { get; set; } // Repricer_AmazonCompetitorAsinStrategy

        /// <summary>
        /// Entity Repricer_AmazonStrategieAuswahl
        /// </summary>
        public DbSet<Repricer_AmazonStrategieAuswahl> Repricer_AmazonStrategieAuswahls { get; set; } // Repricer_AmazonStrategieAuswahl

        /// <summary>
        /// Entity Repricer_AmazonTask
        /// </summary>
        public DbSet<Repricer_AmazonTask> Repricer_AmazonTasks { get; set; } // Repricer_AmazonTask

        /// <summary>
        /// Entity Repricer_Margensteigerung
        /// </summary>
        public DbSet<Repricer_Margensteigerung> Repricer_Margensteigerungs { get; set; } // Repricer_Margensteigerung

        /// <summary>
        /// Entity Repricer_Marktplatz
        /// </summary>
        public DbSet<Repricer_Marktplatz> Repricer_Marktplatzs { get; set; } // Repricer_Marktplatz

        /// <summary>
        /// Entity Repricer_Vorlage
        /// </summary>
        public DbSet<Repricer_Vorlage> Repricer_Vorlages { get; set; } // Repricer_Vorlage

        /// <summary>
        /// Entity RepricerProcess
        /// </summary>
        public DbSet<RepricerProcess> RepricerProcesses { get; set; } // RepricerProcess

        /// <summary>
        /// Entity ResPl_AbsenteeismType
        /// </summary>
        public DbSet<ResPl_AbsenteeismType> ResPl_AbsenteeismTypes { get; set; } // ResPl_AbsenteeismType

        /// <summary>
        /// Entity ResPl_Resource
        /// </summary>
        public DbSet<ResPl_Resource> ResPl_Resources { get; set; } // ResPl_Resource

        /// <summary>
        /// Entity ResPl_ResourceAbsenteeism
        /// </summary>
        public DbSet<ResPl_ResourceAbsenteeism> ResPl_ResourceAbsenteeism { get; set; } // ResPl_ResourceAbsenteeism

        /// <summary>
        /// Entity ResPl_ResourceCustomField
        /// </summary>
        public DbSet<ResPl_ResourceCustomField> ResPl_ResourceCustomFields { get; set; } // ResPl_ResourceCustomField

        /// <summary>
        /// Entity ResPl_ResourceGroup
        /// </summary>
        public DbSet<ResPl_ResourceGroup> ResPl_ResourceGroups { get; set; } // ResPl_ResourceGroup

        /// <summary>
        /// Entity ResPl_ResourceLabel
        /// </summary>
        public DbSet<ResPl_ResourceLabel> ResPl_ResourceLabels { get; set; } // ResPl_ResourceLabel

        /// <summary>
        /// Entity ResPl_ResourceType
        /// </summary>
        public DbSet<ResPl_ResourceType> ResPl_ResourceTypes { get; set; } // ResPl_ResourceType

        /// <summary>
        /// Entity ResPl_ResourceUser
        /// </summary>
        public DbSet<ResPl_ResourceUser> ResPl_ResourceUsers { get; set; } // ResPl_ResourceUser

        /// <summary>
        /// Entity ResPl_TimeModel
        /// </summary>
        public DbSet<ResPl_TimeModel> ResPl_TimeModels { get; set; } // ResPl_TimeModel

        /// <summary>
        /// Entity ResPl_TimeModelEntry
        /// </summary>
        public DbSet<ResPl_TimeModelEntry> ResPl_TimeModelEntries { get; set; } // ResPl_TimeModelEntry

        /// <summary>
        /// Entity ResPl_TimeModelHoliday
        /// </summary>
        public DbSet<ResPl_TimeModelHoliday> ResPl_TimeModelHolidays { get; set; } // ResPl_TimeModelHoliday

        /// <summary>
        /// Entity ResPl_TimeModelReplacement
        /// </summary>
        public DbSet<ResPl_TimeModelReplacement> ResPl_TimeModelReplacements { get; set; } // ResPl_TimeModelReplacement

        /// <summary>
        /// Entity ResPl_TimeModelType
        /// </summary>
        public DbSet<ResPl_TimeModelType> ResPl_TimeModelTypes { get; set; } // ResPl_TimeModelType

        /// <summary>
        /// Entity ResPl_UserResource
        /// </summary>
        public DbSet<ResPl_UserResource> ResPl_UserResources { get; set; } // ResPl_UserResource

        /// <summary>
        /// Entity ResPl_WorkbenchResource
        /// </summary>
        public DbSet<ResPl_WorkbenchResource> ResPl_WorkbenchResources { get; set; } // ResPl_WorkbenchResource

        /// <summary>
        /// Entity RestApi_Auth
        /// </summary>
        public DbSet<RestApi_Auth> RestApi_Auths { get; set; } // RestApi_Auth

        /// <summary>
        /// Entity Returns
        /// </summary>
        public DbSet<Returns> Returns { get; set; } // Returns

        /// <summary>
        /// Entity ReturnsLabel
        /// </summary>
        public DbSet<ReturnsLabel> ReturnsLabels { get; set; } // ReturnsLabel

        /// <summary>
        /// Entity ReturnsPickupAddress
        /// </summary>
        public DbSet<ReturnsPickupAddress> ReturnsPickupAddresses { get; set; } // ReturnsPickupAddress

        /// <summary>
        /// Entity ReturnsPosition
        /// </summary>
        public DbSet<ReturnsPosition> ReturnsPositions { get; set; } // ReturnsPosition

        /// <summary>
        /// Entity ReturnsProductChange
        /// </summary>
        public DbSet<ReturnsProductChange> ReturnsProductChanges { get; set; } // ReturnsProductChange

        /// <summary>
        /// Entity ReturnsReason
        /// </summary>
        public DbSet<ReturnsReason> ReturnsReasons { get; set; } // ReturnsReason

        /// <summary>
        /// Entity ReturnsReasonCategory
        /// </summary>
        public DbSet<ReturnsReasonCategory> ReturnsReasonCategories { get; set; } // ReturnsReasonCategory

        /// <summary>
        /// Entity ReturnsReasonLanguage
        /// </summary>
        public DbSet<ReturnsReasonLanguage> ReturnsReasonLanguages { get; set; } // ReturnsReasonLanguage

        /// <summary>
        /// Entity ReturnsReasonTradingGroup
        /// </summary>
        public DbSet<ReturnsReasonTradingGroup> ReturnsReasonTradingGroups { get; set; } // ReturnsReasonTradingGroup

        /// <summary>
        /// Entity ReturnsStatus
        /// </summary>
        public DbSet<ReturnsStatus> ReturnsStatus { get; set; } // ReturnsStatus

        /// <summary>
        /// Entity ReturnsStatusAuthorization
        /// </summary>
        public DbSet<ReturnsStatusAuthorization> ReturnsStatusAuthorizations { get; set; } // ReturnsStatusAuthorization

        /// <summary>
        /// Entity ReturnsStatusHistory
        /// </summary>
        public DbSet<ReturnsStatusHistory> ReturnsStatusHistories { get; set; } // ReturnsStatusHistory

        /// <summary>
        /// Entity ReturnsStatusLanguage
        /// </summary>
        public DbSet<ReturnsStatusLanguage> ReturnsStatusLanguages { get; set; } // ReturnsStatusLanguage

        /// <summary>
        /// Entity ReturnsStatusWorkflow
        /// </summary>
        public DbSet<ReturnsStatusWorkflow> ReturnsStatusWorkflows { get; set; } // ReturnsStatusWorkflow

        /// <summary>
        /// Entity RightsView
        /// </summary>
        public DbSet<RightsView> RightsViews { get; set; } // RightsView

        /// <summary>
        /// Entity RightUserGroup
        /// </summary>
        public DbSet<RightUserGroup> RightUserGroups { get; set; } // RightUserGroup

        /// <summary>
        /// Entity RightView
        /// </summary>
        public DbSet<RightView> RightViews { get; set; } // RightView

        /// <summary>
        /// Entity RM_RetoureBestellungView
        /// </summary>
        public DbSet<RM_RetoureBestellungView> RM_RetoureBestellungViews { get; set; } // RM_RetoureBestellungView

        /// <summary>
        /// Entity RM_RetourePositionenExportDataView
        /// </summary>
        public DbSet<RM_RetourePositionenExportDataView> RM_RetourePositionenExportDataViews { get; set; } // RM_RetourePositionenExportDataView

        /// <summary>
        /// Entity SCX_ArtikelVerkaufskanalFeldWert
        /// </summary>
        public DbSet<SCX_ArtikelVerkaufskanalFeldWert> SCX_ArtikelVerkaufskanalFeldWerts { get; set; } // SCX_ArtikelVerkaufskanalFeldWert

        /// <summary>
        /// Entity SCX_Category
        /// </summary>
        public DbSet<SCX_Category> SCX_Categories { get; set; } // SCX_Category

        /// <summary>
        /// Entity SCX_CategoryAttribute
        /// </summary>
        public DbSet<SCX_CategoryAttribute> SCX_CategoryAttributes { get; set; } // SCX_CategoryAttribute

        /// <summary>
        /// Entity SCX_CategoryAttributeConditionalMandatory
        /// </summary>
        public DbSet<SCX_CategoryAttributeConditionalMandatory> SCX_CategoryAttributeConditionalMandatories { get; set; } // SCX_CategoryAttributeConditionalMandatory

        /// <summary>
        /// Entity SCX_CategoryAttributeConditionalOptional
        /// </summary>
        public DbSet<SCX_CategoryAttributeConditionalOptional> SCX_CategoryAttributeConditionalOptionals { get; set; } // SCX_CategoryAttributeConditionalOptional

        /// <summary>
        /// Entity SCX_CategoryAttributeListVersion
        /// </summary>
        public DbSet<SCX_CategoryAttributeListVersion> SCX_CategoryAttributeListVersions { get; set; } // SCX_CategoryAttributeListVersion

        /// <summary>
        /// Entity SCX_CategoryAttributeValue
        /// </summary>
        public DbSet<SCX_CategoryAttributeValue> SCX_CategoryAttributeValues { get; set; } // SCX_CategoryAttributeValue

        /// <summary>
        /// Entity SCX_CategoryVersion
        /// </summary>
        public DbSet<SCX_CategoryVersion> SCX_CategoryVersions { get; set; } // SCX_CategoryVersion

        /// <summary>
        /// Entity SCX_Channel
        /// </summary>
        public DbSet<SCX_Channel> SCX_Channels { get; set; } // SCX_Channel

        /// <summary>
        /// Entity SCX_ChannelAttribute
        /// </summary>
        public DbSet<SCX_ChannelAttribute> SCX_ChannelAttributes { get; set; } // SCX_ChannelAttribute

        /// <summary>
        /// Entity SCX_ChannelAttributeConditionalMandatory
        /// </summary>
        public DbSet<SCX_ChannelAttributeConditionalMandatory> SCX_ChannelAttributeConditionalMandatories { get; set; } // SCX_ChannelAttributeConditionalMandatory

        /// <summary>
        /// Entity SCX_ChannelAttributeConditionalOptional
        /// </summary>
        public DbSet<SCX_ChannelAttributeConditionalOptional> SCX_ChannelAttributeConditionalOptionals { get; set; } // SCX_ChannelAttributeConditionalOptional

        /// <summary>
        /// Entity SCX_ChannelAttributeListVersion
        /// </summary>
        public DbSet<SCX_ChannelAttributeListVersion> SCX_ChannelAttributeListVersions { get; set; } // SCX_ChannelAttributeListVersion

        /// <summary>
        /// Entity SCX_ChannelAttributeValue
        /// </summary>
        public DbSet<SCX_ChannelAttributeValue> SCX_ChannelAttributeValues { get; set; } // SCX_ChannelAttributeValue

        /// <summary>
        /// Entity SCX_ChannelAttributeValueView
        /// </summary>
        public DbSet<SCX_ChannelAttributeValueView> SCX_ChannelAttributeValueViews { get; set; } // SCX_ChannelAttributeValueView

        /// <summary>
        /// Entity SCX_ChannelAttributeView
        /// </summary>
        public DbSet<SCX_ChannelAttributeView> SCX_ChannelAttributeViews { get; set; } // SCX_ChannelAttributeView

        /// <summary>
        /// Entity SCX_ChannelPriceType
        /// </summary>
        public DbSet<SCX_ChannelPriceType> SCX_ChannelPriceTypes { get; set; } // SCX_ChannelPriceType

        /// <summary>
        /// Entity SCX_ChannelView
        /// </summary>
        public DbSet<SCX_ChannelView> SCX_ChannelViews { get; set; } // SCX_ChannelView

        /// <summary>
        /// Entity SCX_Condition
        /// </summary>
        public DbSet<SCX_Condition> SCX_Conditions { get; set; } // SCX_Condition

        /// <summary>
        /// Entity SCX_CustomerGroupView
        /// </summary>
        public DbSet<SCX_CustomerGroupView> SCX_CustomerGroupViews { get; set; } // SCX_CustomerGroupView

        /// <summary>
        /// Entity SCX_ExternOffer
        /// </summary>
        public DbSet<SCX_ExternOffer> SCX_ExternOffers { get; set; } // SCX_ExternOffer

        /// <summary>
        /// Entity SCX_FailedEvent
        /// </summary>
        public DbSet<SCX_FailedEvent> SCX_FailedEvents { get; set; } // SCX_FailedEvent

        /// <summary>
        /// Entity SCX_FinishedSalesChannelOfferView
        /// </summary>
        public DbSet<SCX_FinishedSalesChannelOfferView> SCX_FinishedSalesChannelOfferViews { get; set; } // SCX_FinishedSalesChannelOfferView

        /// <summary>
        /// Entity SCX_InvoiceCorrectionUploadMetaDataView
        /// </summary>
        public DbSet<SCX_InvoiceCorrectionUploadMetaDataView> SCX_InvoiceCorrectionUploadMetaDataViews { get; set; } // SCX_InvoiceCorrectionUploadMetaDataView

        /// <summary>
        /// Entity SCX_MetaDataChanged
        /// </summary>
        public DbSet<SCX_MetaDataChanged> SCX_MetaDataChangeds { get; set; } // SCX_MetaDataChanged

        /// <summary>
        /// Entity SCX_MissedAcknowledge
        /// </summary>
        public DbSet<SCX_MissedAcknowledge> SCX_MissedAcknowledges { get; set; } // SCX_MissedAcknowledge

        /// <summary>
        /// Entity SCX_Notification
        /// </summary>
        public DbSet<SCX_Notification> SCX_Notifications { get; set; } // SCX_Notification

        /// <summary>
        /// Entity SCX_NotificationDetail
        /// </summary>
        public DbSet<SCX_NotificationDetail> SCX_NotificationDetails { get; set; } // SCX_NotificationDetail

        /// <summary>
        /// Entity SCX_Offer
        /// </summary>
        public DbSet<SCX_Offer> SCX_Offers { get; set; } // SCX_Offer

        /// <summary>
        /// Entity SCX_OfferCategoryAttributeView
        /// </summary>
        public DbSet<SCX_OfferCategoryAttributeView> SCX_OfferCategoryAttributeViews { get; set; } // SCX_OfferCategoryAttributeView

        /// <summary>
        /// Entity SCX_OfferChannelAttributeView
        /// </summary>
        public DbSet<SCX_OfferChannelAttributeView> SCX_OfferChannelAttributeViews { get; set; } // SCX_OfferChannelAttributeView

        /// <summary>
        /// Entity SCX_OfferFailure
        /// </summary>
        public DbSet<SCX_OfferFailure> SCX_OfferFailures { get; set; } // SCX_OfferFailure

        /// <summary>
        /// Entity SCX_OfferPictureView
        /// </summary>
        public DbSet<SCX_OfferPictureView> SCX_OfferPictureViews { get; set; } // SCX_OfferPictureView

        /// <summary>
        /// Entity SCX_OfferPriceUpdateView
        /// </summary>
        public DbSet<SCX_OfferPriceUpdateView> SCX_OfferPriceUpdateViews { get; set; } // SCX_OfferPriceUpdateView

        /// <summary>
        /// Entity SCX_OfferProductAttributeView
        /// </summary>
        public DbSet<SCX_OfferProductAttributeView> SCX_OfferProductAttributeViews { get; set; } // SCX_OfferProductAttributeView

        /// <summary>
        /// Entity SCX_OfferStockUpdateView
        /// </summary>
        public DbSet<SCX_OfferStockUpdateView> SCX_OfferStockUpdateViews { get; set; } // SCX_OfferStockUpdateView

        /// <summary>
        /// Entity SCX_Order
        /// </summary>
        public DbSet<SCX_Order> SCX_Orders { get; set; } // SCX_Order

        /// <summary>
        /// Entity SCX_OrderCancellationEvent
        /// </summary>
        public DbSet<SCX_OrderCancellationEvent> SCX_OrderCancellationEvents { get; set; } // SCX_OrderCancellationEvent

        /// <summary>
        /// Entity SCX_OrderCancellationItemView
        /// </summary>
        public DbSet<SCX_OrderCancellationItemView> SCX_OrderCancellationItemViews { get; set; } // SCX_OrderCancellationItemView

        /// <summary>
        /// Entity SCX_OrderCancellationView
        /// </summary>
        public DbSet<SCX_OrderCancellationView> SCX_OrderCancellationViews { get; set; } // SCX_OrderCancellationView

        /// <summary>
        /// Entity SCX_OrderInvoiceEvent
        /// </summary>
        public DbSet<SCX_OrderInvoiceEvent> SCX_OrderInvoiceEvents { get; set; } // SCX_OrderInvoiceEvent

        /// <summary>
        /// Entity SCX_OrderItem
        /// </summary>
        public DbSet<SCX_OrderItem> SCX_OrderItems { get; set; } // SCX_OrderItem

        /// <summary>
        /// Entity SCX_OrderPaymentView
        /// </summary>
        public DbSet<SCX_OrderPaymentView> SCX_OrderPaymentViews { get; set; } // SCX_OrderPaymentView

        /// <summary>
        /// Entity SCX_OrderReturnItemView
        /// </summary>
        public DbSet<SCX_OrderReturnItemView> SCX_OrderReturnItemViews { get; set; } // SCX_OrderReturnItemView

        /// <summary>
        /// Entity SCX_OrderReturnView
        /// </summary>
        public DbSet<SCX_OrderReturnView> SCX_OrderReturnViews { get; set; } // SCX_OrderReturnView

        /// <summary>
        /// Entity SCX_OrderShipping
        /// </summary>
        public DbSet<SCX_OrderShipping> SCX_OrderShippings { get; set; } // SCX_OrderShipping

        /// <summary>
        /// Entity SCX_OrderShippingItemIdListView
        /// </summary>
        public DbSet<SCX_OrderShippingItemIdListView> SCX_OrderShippingItemIdListViews { get; set; } // SCX_OrderShippingItemIdListView

        /// <summary>
        /// Entity SCX_OrderShippingItemView
        /// </summary>
        public DbSet<SCX_OrderShippingItemView> SCX_OrderShippingItemViews { get; set; } // SCX_OrderShippingItemView

        /// <summary>
        /// Entity SCX_OrderShippingShippedFromView
        /// </summary>
        public DbSet<SCX_OrderShippingShippedFromView> SCX_OrderShippingShippedFromViews { get; set; } // SCX_OrderShippingShippedFromView

        /// <summary>
        /// Entity SCX_OrderShippingView
        /// </summary>
        public DbSet<SCX_OrderShippingView> SCX_OrderShippingViews { get; set; } // SCX_OrderShippingView

        /// <summary>
        /// Entity SCX_OrderView
        /// </summary>
        public DbSet<SCX_OrderView> SCX_OrderViews { get; set; } // SCX_OrderView

        /// <summary>
        /// Entity SCX_PaymentRule
        /// </summary>
        public DbSet<SCX_PaymentRule> SCX_PaymentRules { get; set; } // SCX_PaymentRule

        /// <summary>
        /// Entity SCX_PictureShopMapping
        /// </summary>
        public DbSet<SCX_PictureShopMapping> SCX_PictureShopMappings { get; set; } // SCX_PictureShopMapping

        /// <summary>
        /// Entity SCX_PictureShopMappingView
        /// </summary>
        public DbSet<SCX_PictureShopMappingView> SCX_PictureShopMappingViews { get; set; } // SCX_PictureShopMappingView

        /// <summary>
        /// Entity SCX_ProductView
        /// </summary>
        public DbSet<SCX_ProductView> SCX_ProductViews { get; set; } // SCX_ProductView

        /// <summary>
        /// Entity SCX_RefreshToken
        /// </summary>
        public DbSet<SCX_RefreshToken> SCX_RefreshTokens { get; set; } // SCX_RefreshToken

        /// <summary>
        /// Entity SCX_RefundView
        /// </summary>
        public DbSet<SCX_RefundView> SCX_RefundViews { get; set; } // SCX_RefundView

        /// <summary>
        /// Entity SCX_Report
        /// </summary>
        public DbSet<SCX_Report> SCX_Reports { get; set; } // SCX_Report

        /// <summary>
        /// Entity SCX_ReturnOrderItemView
        /// </summary>
        public DbSet<SCX_ReturnOrderItemView> SCX_ReturnOrderItemViews { get; set; } // SCX_ReturnOrderItemView

        /// <summary>
        /// Entity SCX_ReturnOrderView
        /// </summary>
        public DbSet<SCX_ReturnOrderView> SCX_ReturnOrderViews { get; set; } // SCX_ReturnOrderView

        /// <summary>
        /// Entity SCX_ReturnReason
        /// </summary>
        public DbSet<SCX_ReturnReason> SCX_ReturnReasons { get; set; } // SCX_ReturnReason

        /// <summary>
        /// Entity SCX_ReturnReasonView
        /// </summary>
        public DbSet<SCX_ReturnReasonView> SCX_ReturnReasonViews { get; set; } // SCX_ReturnReasonView

        /// <summary>
        /// Entity SCX_ReturnStatusMapping
        /// </summary>
        public DbSet<SCX_ReturnStatusMapping> SCX_ReturnStatusMappings { get; set; } // SCX_ReturnStatusMapping

        /// <summary>
        /// Entity SCX_SalesChannelAttribute
        /// </summary>
        public DbSet<SCX_SalesChannelAttribute> SCX_SalesChannelAttributes { get; set; } // SCX_SalesChannelAttribute

        /// <summary>
        /// Entity SCX_SalesChannelOfferView
        /// </summary>
        public DbSet<SCX_SalesChannelOfferView> SCX_SalesChannelOfferViews { get; set; } // SCX_SalesChannelOfferView

        /// <summary>
        /// Entity SCX_SellerAttribute
        /// </summary>
        public DbSet<SCX_SellerAttribute> SCX_SellerAttributes { get; set; } // SCX_SellerAttribute

        /// <summary>
        /// Entity SCX_SellerAttributeConditionalMandatory
        /// </summary>
        public DbSet<SCX_SellerAttributeConditionalMandatory> SCX_SellerAttributeConditionalMandatories { get; set; } // SCX_SellerAttributeConditionalMandatory

        /// <summary>
        /// Entity SCX_SellerAttributeConditionalOptional
        /// </summary>
        public DbSet<SCX_SellerAttributeConditionalOptional> SCX_SellerAttributeConditionalOptionals { get; set; } // SCX_SellerAttributeConditionalOptional

        /// <summary>
        /// Entity SCX_SellerAttributeListVersion
        /// </summary>
        public DbSet<SCX_SellerAttributeListVersion> SCX_SellerAttributeListVersions { get; set; } // SCX_SellerAttributeListVersion

        /// <summary>
        /// Entity SCX_SellerAttributeValue
        /// </summary>
        public DbSet<SCX_SellerAttributeValue> SCX_SellerAttributeValues { get; set; } // SCX_SellerAttributeValue

        /// <summary>
        /// Entity SCX_ShippingRule
        /// </summary>
        public DbSet<SCX_ShippingRule> SCX_ShippingRules { get; set; } // SCX_ShippingRule

        /// <summary>
        /// Entity SCX_ShippingRuleMapping
        /// </summary>
        public DbSet<SCX_ShippingRuleMapping> SCX_ShippingRuleMappings { get; set; } // SCX_ShippingRuleMapping

        /// <summary>
        /// Entity SCX_ShopView
        /// </summary>
        public DbSet<SCX_ShopView> SCX_ShopViews { get; set; } // SCX_ShopView

        /// <summary>
        /// Entity SCX_UploadData
        /// </summary>
        public DbSet<SCX_UploadData> SCX_UploadDatas { get; set; } // SCX_UploadData

        /// <summary>
        /// Entity SCX_UploadMetaDataView
        /// </summary>
        public DbSet<SCX_UploadMetaDataView> SCX_UploadMetaDataViews { get; set; } // SCX_UploadMetaDataView

        /// <summary>
        /// Entity SCX_VariationMapping
        /// </summary>
        public DbSet<SCX_VariationMapping> SCX_VariationMappings { get; set; } // SCX_VariationMapping

        /// <summary>
        /// Entity SCX_VariationMappingView
        /// </summary>
        public DbSet<SCX_VariationMappingView> SCX_VariationMappingViews { get; set; } // SCX_VariationMappingView

        /// <summary>
        /// Entity SCX_VariationWertMapping
        /// </summary>
        public DbSet<SCX_VariationWertMapping> SCX_VariationWertMappings { get; set; } // SCX_VariationWertMapping

        /// <summary>
        /// Entity SCX_VerkaufskanalArtikelData
        /// </summary>
        public DbSet<SCX_VerkaufskanalArtikelData> SCX_VerkaufskanalArtikelDatas { get; set; } // SCX_VerkaufskanalArtikelData

        /// <summary>
        /// Entity SCX_VerkaufskanalCategoryFeldWert
        /// </summary>
        public DbSet<SCX_VerkaufskanalCategoryFeldWert> SCX_VerkaufskanalCategoryFeldWerts { get; set; } // SCX_VerkaufskanalCategoryFeldWert

        /// <summary>
        /// Entity SCX_VerkaufskanalChannelFeldWert
        /// </summary>
        public DbSet<SCX_VerkaufskanalChannelFeldWert> SCX_VerkaufskanalChannelFeldWerts { get; set; } // SCX_VerkaufskanalChannelFeldWert

        /// <summary>
        /// Entity SCX_VerkaufskanalKategoriemapping
        /// </summary>
        public DbSet<SCX_VerkaufskanalKategoriemapping> SCX_VerkaufskanalKategoriemappings { get; set; } // SCX_VerkaufskanalKategoriemapping

        /// <summary>
        /// Entity Sendungsdatenaustausch
        /// </summary>
        public DbSet<Sendungsdatenaustausch> Sendungsdatenaustausches { get; set; } // Sendungsdatenaustausch

        /// <summary>
        /// Entity Session
        /// </summary>
        public DbSet<Session> Sessions { get; set; } // Session

        /// <summary>
        /// Entity Setting
        /// </summary>
        public DbSet<Setting> Settings { get; set; } // Setting

        /// <summary>
        /// Entity ShipmentClass
        /// </summary>
        public DbSet<ShipmentClass> ShipmentClasses { get; set; } // ShipmentClass

        /// <summary>
        /// Entity ShipmentMethod
        /// </summary>
        public DbSet<ShipmentMethod> ShipmentMethods { get; set; } // ShipmentMethod

        /// <summary>
        /// Entity ShipmentMethodLanguage
        /// </summary>
        public DbSet<ShipmentMethodLanguage> ShipmentMethodLanguages { get; set; } // ShipmentMethodLanguage

        /// <summary>
        /// Entity ShipmentPackage
        /// </summary>
        public DbSet<ShipmentPackage> ShipmentPackages { get; set; } // ShipmentPackage

        /// <summary>
        /// Entity ShipmentPos
        /// </summary>
        public DbSet<ShipmentPos> ShipmentPos { get; set; } // ShipmentPos

        /// <summary>
        /// Entity ShipperAccount
        /// </summary>
        public DbSet<ShipperAccount> ShipperAccounts { get; set; } // ShipperAccount

        /// <summary>
        /// Entity Shipping_Dhlekp
        /// </summary>
        public DbSet<Shipping_Dhlekp> Shipping_Dhlekps { get; set; } // Shipping_Dhlekp

        /// <summary>
        /// Entity Shipping_ExportDocumentsLieferscheinPositionenView
        /// </summary>
        public DbSet<Shipping_ExportDocumentsLieferscheinPositionenView> Shipping_ExportDocumentsLieferscheinPositionenViews { get; set; } // Shipping_ExportDocumentsLieferscheinPositionenView

        /// <summary>
        /// Entity Shipping_ExportDocumentsShippingPositionView
        /// </summary>
        public DbSet<Shipping_ExportDocumentsShippingPositionView> Shipping_ExportDocumentsShippingPositionViews { get; set; } // Shipping_ExportDocumentsShippingPositionView

        /// <summary>
        /// Entity Shipping_Message
        /// </summary>
        public DbSet<Shipping_Message> Shipping_Messages { get; set; } // Shipping_Message

        /// <summary>
        /// Entity Shipping_Package
        /// </summary>
        public DbSet<Shipping_Package> Shipping_Packages { get; set; } // Shipping_Package

        /// <summary>
        /// Entity Shipping_PackageDpdProperty
        /// </summary>
        public DbSet<Shipping_PackageDpdProperty> Shipping_PackageDpdProperties { get; set; } // Shipping_PackageDpdProperty

        /// <summary>
        /// Entity Shipping_ShippingDocument
        /// </summary>
        public DbSet<Shipping_ShippingDocument> Shipping_ShippingDocuments { get; set; } // Shipping_ShippingDocument

        /// <summary>
        /// Entity Shipping_ShippingMessage
        /// </summary>
        public DbSet<Shipping_ShippingMessage> Shipping_ShippingMessages { get; set; } // Shipping_ShippingMessage

        /// <summary>
        /// Entity Shipping_ShippingPrinterConfiguration
        /// </summary>
        public DbSet<Shipping_ShippingPrinterConfiguration> Shipping_ShippingPrinterConfigurations { get; set; } // Shipping_ShippingPrinterConfiguration

        /// <summary>
        /// Entity Shipping_ShippingServiceProvider
        /// </summary>
        public DbSet<Shipping_ShippingServiceProvider> Shipping_ShippingServiceProviders { get; set; } // Shipping_ShippingServiceProvider

        /// <summary>
        /// Entity Shipping_State
        /// </summary>
        public DbSet<Shipping_State> Shipping_States { get; set; } // Shipping_State

        /// <summary>
        /// Entity Shipping_SubscriptionInformation
        /// </summary>
        public DbSet<Shipping_SubscriptionInformation> Shipping_SubscriptionInformations { get; set; } // Shipping_SubscriptionInformation

        /// <summary>
        /// Entity Shipping_TrackAndTraceConfiguration
        /// </summary>
        public DbSet<Shipping_TrackAndTraceConfiguration> Shipping_TrackAndTraceConfigurations { get; set; } // Shipping_TrackAndTraceConfiguration

        /// <summary>
        /// Entity Shipping_TrackAndTraceConfigurationsView
        /// </summary>
        public DbSet<Shipping_TrackAndTraceConfigurationsView> Shipping_TrackAndTraceConfigurationsViews { get; set; } // Shipping_TrackAndTraceConfigurationsView

        /// <summary>
        /// Entity Shipping_TrackAndTraceDpdConfiguration
        /// </summary>
        public DbSet<Shipping_TrackAndTraceDpdConfiguration> Shipping_TrackAndTraceDpdConfigurations { get; set; } // Shipping_TrackAndTraceDpdConfiguration

        /// <summary>
        /// Entity Shipping_TrackingLog
        /// </summary>
        public DbSet<Shipping_TrackingLog> Shipping_TrackingLogs { get; set; } // Shipping_TrackingLog

        /// <summary>
        /// Entity ShopConnectorFunktion
        /// </summary>
        public DbSet<ShopConnectorFunktion> ShopConnectorFunktions { get; set; } // ShopConnectorFunktion

        /// <summary>
        /// Entity ShopConnectorSynchronisierung
        /// </summary>
        public DbSet<ShopConnectorSynchronisierung> ShopConnectorSynchronisierungs { get; set; } // ShopConnectorSynchronisierung

        /// <summary>
        /// Entity ShopCurrency
        /// </summary>
        public DbSet<ShopCurrency> ShopCurrencies { get; set; } // ShopCurrency

        /// <summary>
        /// Entity ShopCustomerGroup
        /// </summary>
        public DbSet<ShopCustomerGroup> ShopCustomerGroups { get; set; } // ShopCustomerGroup

        /// <summary>
        /// Entity ShopKonfiguration
        /// </summary>
        public DbSet<ShopKonfiguration> ShopKonfigurations { get; set; } // ShopKonfiguration

        /// <summary>
        /// Entity ShopMappingKundengruppe
        /// </summary>
        public DbSet<ShopMappingKundengruppe> ShopMappingKundengruppes { get; set; } // ShopMappingKundengruppe

        /// <summary>
        /// Entity ShopScx
        /// </summary>
        public DbSet<ShopScx> ShopScxes { get; set; } // ShopScx

        /// <summary>
        /// Entity ShopSubshop
        /// </summary>
        public DbSet<ShopSubshop> ShopSubshops { get; set; } // ShopSubshop

        /// <summary>
        /// Entity ShopUeberverkaeufeMoeglich
        /// </summary>
        public DbSet<ShopUeberverkaeufeMoeglich> ShopUeberverkaeufeMoegliches { get; set; } // ShopUeberverkaeufeMoeglich

        /// <summary>
        /// Entity SpecialPrice
        /// </summary>
        public DbSet<SpecialPrice> SpecialPrices { get; set; } // SpecialPrice

        #endregion

    }

}
