/*
 * Holds the ExpiryDate element as a DateTime of which only the date part is serialized.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    using System;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ExpiryDateType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ExpiryDate", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class ExpiryDateType
    {
        /// <summary>
        /// DataType "date" drops any time component on output, so a value set to an evening time
        /// reads back as midnight of that day.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value { get; set; }
    }
}
