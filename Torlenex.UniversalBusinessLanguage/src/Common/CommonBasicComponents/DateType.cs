/*
 * Holds the Date element as a DateTime that is used only for its calendar date.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    using System;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DateType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Date", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class DateType
    {
        /// <summary>
        /// DataType "date" writes only the date part, so the time of day is dropped on output and
        /// reads back as midnight after a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value { get; set; }
    }
}
