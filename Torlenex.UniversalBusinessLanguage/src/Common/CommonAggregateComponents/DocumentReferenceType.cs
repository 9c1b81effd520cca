/*
 * Holds a reference to another document for XML serialization: its identifier, a copy flag, an
 * issue date and a GUID. The copy flag and the date are written in the basic components namespace.
 */
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// The CatalogueDocumentReference root name applies only when an instance is serialized on its
    /// own. When the instance is nested, the element name comes from the property that holds it,
    /// such as the CatalogueDocumentReference property of ItemType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DocumentReferenceType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("CatalogueDocumentReference", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class DocumentReferenceType {

        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }

        [System.Xml.Serialization.XmlElement("CopyIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public CopyIndicatorType CopyIndicator { get; set; }

        [System.Xml.Serialization.XmlElement("IssueDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public IssueDateType IssueDate { get; set; }

        [System.Xml.Serialization.XmlElement("GUID")]
        public IdentifierType Guid { get; set; }

    }
}
