/*
 * Order-1.1 counterpart of the order-1.0 availability enum. Values of the two types do not convert
 * into each other implicitly, so code that mixes versions must map them.
 */
using System.Xml.Serialization;

namespace Torlenex.Veloconnect.Model.Order1_1
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AvailabilityCodeType", Namespace = "urn:veloconnect:order-1.1")]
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
