/*
 * Profile-1.1 transaction kinds, extending profile 1.0 by TextSearch; the member names double as
 * the XML text.
 */
using System.Xml.Serialization;

namespace Torlenex.Veloconnect.Model.Profile1_1
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TransactionType", Namespace = "urn:veloconnect:profile-1.1")]
    public enum TransactionType
    {
        [XmlEnum("Order")]
        Order,
        [XmlEnum("OrderInOnlineShop")]
        OrderInOnlineShop,
        [XmlEnum("TextSearch")]
        TextSearch
    }
}
