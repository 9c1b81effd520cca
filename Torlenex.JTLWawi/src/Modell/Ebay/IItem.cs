/*
 * Describes a marketplace listing in full. It covers links to the article, seller, template,
 * planning and categories, the listing type and duration, prices, quantities, shipping and payment
 * terms, many boolean options, scheduling strings, live auction statistics and counters. It
 * extends no other interface, so the shown code gives it no entity behaviour of its own.
 */
namespace Torlenex.JTLWawi.Modell.Ebay
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    public interface IItem
    {
        string ApplicationData { get; set; }
        /// <summary>
        /// ArtikelId is nullable, so a listing need not be linked to an article, whereas EbayuserId
        /// and HtmlTemplateId are required ints.
        /// </summary>
        int? ArtikelId { get; set; }
        bool ApplyShippingDiscount { get; set; }
        /// <summary>
        /// The Automatisch flags pair by name with nullable values further down, namely
        /// BearbeitungszeitAutomatischErhoeht, PreisAutomatischErhoeht and the two Schwelle
        /// counters; the interface does not require a set flag to have its value.
        /// </summary>
        bool AutomatischBearbeitungszeitErhoehen { get; set; }
        bool AutomatischEinstellen { get; set; }
        bool AutomatischPreisErhoehen { get; set; }
        bool AutoPay { get; set; }
        bool BestOfferEnabled { get; set; }
        bool BusinessSeller { get; set; }
        bool CategoryBasedAttributesPrefill { get; set; }
        bool CategoryMappingAllowed { get; set; }
        bool ChangePaymentInstructions { get; set; }
        int? BearbeitungszeitAutomatischErhoeht { get; set; }
        decimal? BestOfferMinPrice { get; set; }
        bool GetItFast { get; set; }
        bool GiftIcon { get; set; }
        bool Leecher { get; set; }
        bool LinkedPayPalAccount { get; set; }
        bool NowAndNew { get; set; }
        bool Pickup { get; set; }
        bool Premium { get; set; }
        bool PrivateListing { get; set; }
        bool RestrictedToBusiness { get; set; }
        bool ReturnPolicy { get; set; }
        bool ShippingTermsInDescription { get; set; }
        bool ThirdPartyCheckout { get; set; }
        string BuyerProtection { get; set; }
        /// <summary>
        /// BuyItNowPrice, StartPrice, ReservePrice and the best offer prices are all nullable
        /// decimals, so any of them can be absent.
        /// </summary>
        decimal? BuyItNowPrice { get; set; }
        bool VariationenAktiv { get; set; }
        bool VkSonderregel { get; set; }
        bool VkSonderregelInt { get; set; }
        int? ConditionID { get; set; }
        string Country { get; set; }
        string Currency { get; set; }
        string DiscountProfileID { get; set; }
        string DiscountProfileIDInt { get; set; }
        int EbayuserId { get; set; }
        int? EigenschaftId { get; set; }
        DateTime? EndTime { get; set; }
        decimal? Gewicht { get; set; }
        decimal? Totalfees { get; set; }
        decimal? VATPercent { get; set; }
        string GalleryType { get; set; }
        string GalleryURL { get; set; }
        string GiftServices { get; set; }
        int? HitCount { get; set; }
        string HitCounter { get; set; }
        int HtmlTemplateId { get; set; }
        /// <summary>
        /// ItemID as a string and ItemId as an int differ only in letter case; C# treats them as
        /// two separate members, so pick one by its type.
        /// </summary>
        string ItemID { get; set; }
        int ItemId { get; set; }
        int? KategorieId { get; set; }
        string ListingDuration { get; set; }
        string ListingEnhancement { get; set; }
        string ListingType { get; set; }
        string ListingURL { get; set; }
        string Location { get; set; }
        int? LotSize { get; set; }
        int? MaxQuantity { get; set; }
        decimal? BestOfferAutoAcceptPrice { get; set; }
        byte? DispatchTimeMax { get; set; }
        /// <summary>
        /// Laufend is a nullable int and Status a nullable byte, and the interface fixes no value
        /// set for either.
        /// </summary>
        int? Laufend { get; set; }
        byte? Status { get; set; }
        string PaymentMethods { get; set; }
        string PayPalEmailAddress { get; set; }
        string PhotoDisplay { get; set; }
        string PictureURL { get; set; }
        int? PlanungId { get; set; }
        int? PlanungsItemId { get; set; }
        string PostalCode { get; set; }
        decimal? PreisAutomatischErhoeht { get; set; }
        /// <summary>
        /// PrimaryCategoryId is required, while SecondaryCategoryId and KategorieId are nullable.
        /// </summary>
        int PrimaryCategoryId { get; set; }
        int Quantity { get; set; }
        int? QuestionCount { get; set; }
        string RelistedItemID { get; set; }
        string RelistID { get; set; }
        decimal? ReservePrice { get; set; }
        /// <summary>
        /// ScheduleDate, ScheduleServerSide and ScheduleTime are strings, so any date or time
        /// checks are left to the caller.
        /// </summary>
        string ScheduleDate { get; set; }
        string ScheduleServerSide { get; set; }
        string ScheduleTime { get; set; }
        int? SchwelleAutomatischAnpassen { get; set; }
        int? SchwelleAutomatischEinstellen { get; set; }
        int? SecondaryCategoryId { get; set; }
        string Sent { get; set; }
        string ShippingTerms { get; set; }
        string ShippingType { get; set; }
        string ShipToLocations { get; set; }
        string Site { get; set; }
        string SKU { get; set; }
        /// <summary>
        /// The SS_ statistics match those on IAlienItem in both name and type.
        /// </summary>
        int? SS_BidCount { get; set; }
        int? SS_BidderCount { get; set; }
        decimal? SS_CurrentPrice { get; set; }
        string SS_HighBidderUserId { get; set; }
        decimal? StartPrice { get; set; }
        /// <summary>
        /// StartTime and EndTime are nullable, and the two store category ids below are long where
        /// the other category ids are int.
        /// </summary>
        DateTime? StartTime { get; set; }
        /// <summary>
        /// ID einer zweiten ebay-Store-Kategorie für diesen Artikel.
        /// </summary>
        long? StoreCategory2Id { get; set; }
        /// <summary>
        /// ID einer ebay-Store-Kategorie für diesen Artikel.
        /// </summary>
        long? StoreCategoryId { get; set; }
        string SubTitle { get; set; }
        int? TemplateId { get; set; }
        string Templatename { get; set; }
        string Title { get; set; }
        string Type { get; set; }
        string UUID { get; set; }
        int? WatchCount { get; set; }
    }
}
