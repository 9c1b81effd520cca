/*
 * Stores the EndDateTime element as one DateTime carried in the element text.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    using System;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("EndDateTimeType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("EndDateTime", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class EndDateTimeType
    {
        /// <summary>
        /// With no DataType set, the time of day is serialized along with the date, in xs:dateTime
        /// form.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value { get; set; }
    }
}
