/*
 * Describes one core component's dictionary metadata as a flat set of optional string elements in
 * the CoreComponentParameters namespace. Each property maps to exactly one child element. Nothing
 * here is computed, parsed or validated, so the object is filled and read only through
 * XmlSerializer or by direct assignment from callers.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CoreComponentParameters
{
    using System.Xml.Serialization;

    /// <summary>
    /// Any property left null is omitted from the output, and a missing element leaves its property
    /// null after deserialization.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ComponentType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CoreComponentParameters-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Component", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CoreComponentParameters-1.0", IsNullable = false)]
    public class ComponentType
    {

        /// <summary>
        /// The element is named ComponentType, but the property cannot be, because C# forbids a
        /// member that shares the name of its enclosing type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ComponentType", DataType = "normalizedString")]
        public string ComponentTypeName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("DictionaryEntryName", DataType = "normalizedString")]
        public string DictionaryEntryName { get; set; }

        /// <summary>
        /// Version is kept as free text; this class never compares or checks its format.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Version", DataType = "normalizedString")]
        public string Version { get; set; }

        /// <summary>
        /// Definition carries no DataType, so the serializer treats it as a plain xs:string rather
        /// than an xs:normalizedString; Examples is handled the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Definition")]
        public string Definition { get; set; }

        /// <summary>
        /// Cardinality is kept as text; nothing here parses it or checks it against the content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Cardinality", DataType = "normalizedString")]
        public string Cardinality { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ObjectClassQualifier", DataType = "normalizedString")]
        public string ObjectClassQualifier { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ObjectClass", DataType = "normalizedString")]
        public string ObjectClass { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PropertyTermQualifier", DataType = "normalizedString")]
        public string PropertyTermQualifier { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PropertyTermPossessiveNoun", DataType = "normalizedString")]
        public string PropertyTermPossessiveNoun { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PropertyTermPrimaryNoun", DataType = "normalizedString")]
        public string PropertyTermPrimaryNoun { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PropertyTerm", DataType = "normalizedString")]
        public string PropertyTerm { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("RepresentationTerm", DataType = "normalizedString")]
        public string RepresentationTerm { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("DataTypeQualifier", DataType = "normalizedString")]
        public string DataTypeQualifier { get; set; }

        /// <summary>
        /// Here DataType is the name of a property and element, and it is unrelated to the DataType
        /// named argument used on these attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DataType", DataType = "normalizedString")]
        public string DataType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("AssociatedObjectClassQualifier", DataType = "normalizedString")]
        public string AssociatedObjectClassQualifier { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("AssociatedObjectClass", DataType = "normalizedString")]
        public string AssociatedObjectClass { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("AlternativeBusinessTerms", DataType = "normalizedString")]
        public string AlternativeBusinessTerms { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Examples")]
        public string Examples { get; set; }
    }
}
