/*
 * Carries the DateTime element as a single System.DateTime in its text content.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    using System;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DateTimeType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("DateTime", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class DateTimeType
    {
        /// <summary>
        /// Without a DataType, XmlSerializer writes the full xs:dateTime form, including the time
        /// and any offset implied by the value's Kind.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value { get; set; }
    }
}
