/*
 * Maps a delivery timestamp to one DateTime in the element text; as a document root it is written
 * as ActualDeliveryDateTime.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    using System;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DeliveryDateTimeType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ActualDeliveryDateTime", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class DeliveryDateTimeType
    {
        /// <summary>
        /// No DataType is set, so the full date and time are kept, unlike the date-only types such
        /// as DateType.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value { get; set; }
    }
}
