/*
 * Maps order-1.0 availability states to their XML text. The order-1.1 type has the same members
 * but is a separate type in another namespace.
 */
using System.Xml.Serialization;

namespace Torlenex.Veloconnect.Model.Order1_0
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AvailabilityCodeType", Namespace = "urn:veloconnect:order-1.0")]
    public enum AvailabilityCodeType
    {
        [XmlEnum("available")]
        Available,

        [XmlEnum("partially_available")]
        PartiallyAvailable,

        [XmlEnum("expecting_delivery")]
        ExpectingDelivery,

        [XmlEnum("not_available")]
        NotAvailable,
    }
}
