/*
 * Maps profile-1.0 property keys to their dotted XML text, such as Order.Backlog for OrderBacklog.
 * No TypeName is given, so the serializer uses the enum name PropertyKeyType; an incoming key
 * outside these eight strings fails deserialization.
 */
using System.Xml.Serialization;

namespace Torlenex.Veloconnect.Model.Profile1_0
{
    [System.Serializable]
    [XmlTypeAttribute(Namespace = "urn:veloconnect:profile-1.0")]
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
        OrderExpectingDelivery
    }
}
