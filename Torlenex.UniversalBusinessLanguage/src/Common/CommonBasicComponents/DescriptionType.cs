/*
 * Binds the Description element to a TextType subclass with no members of its own, so the element
 * has a distinct XML type name.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    /// <summary>
    /// Because the XmlType name is explicit, renaming the class keeps the serialized type name
    /// unchanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DescriptionType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Description", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class DescriptionType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }
}
