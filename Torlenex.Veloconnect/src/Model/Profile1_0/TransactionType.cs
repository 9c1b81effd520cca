/*
 * Profile-1.0 transaction kinds. The profile-1.1 version adds TextSearch, which fails to
 * deserialize into this enum.
 */
using System.Xml.Serialization;

namespace Torlenex.Veloconnect.Model.Profile1_0
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TransactionType", Namespace = "urn:veloconnect:profile-1.0")]
    public enum TransactionType
    {
        [XmlEnum("Order")]
        Order,
        [XmlEnum("OrderInOnlineShop")]
        OrderInOnlineShop
    }
}
