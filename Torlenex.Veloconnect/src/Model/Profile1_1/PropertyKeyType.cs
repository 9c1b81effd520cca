/*
 * Profile-1.1 property keys: the eight profile-1.0 keys plus OrderBuyersItemIdentfication. The XML
 * text is matched exactly and case-sensitively, so Order.BuyersItemIdentfication must appear
 * spelled as here, and quantityUnitCode.EA keeps its lower-case start.
 */
using System.Xml.Serialization;

namespace Torlenex.Veloconnect.Model.Profile1_1
{
    [System.Serializable]
    [XmlTypeAttribute(TypeName = "PropertyKeyType", Namespace = "urn:veloconnect:profile-1.1")]
    public enum PropertyKeyType
    {
        [XmlEnum("RecommendedRetailPrice.Netto")]
        RecommendedRetailPriceNetto,
        [XmlEnum("quantityUnitCode.EA")]
        QuantityUnitCodeEa,
        [XmlEnum("OrderInOnlineShop.TransactionID")]
        OrderInOnlineShopTransactionId,
        [XmlEnum("Order.DeliveryDate")]
        OrderDeliveryDate,
        [XmlEnum("Order.Availability")]
        OrderAvailability,
        [XmlEnum("Order.Backlog")]
        OrderBacklog,
        [XmlEnum("Order.BacklogDefault")]
        OrderBacklogDefault,
        [XmlEnum("Order.ExpectingDelivery")]
        OrderExpectingDelivery,
        [XmlEnum("Order.BuyersItemIdentfication")]
        OrderBuyersItemIdentfication
    }
}
