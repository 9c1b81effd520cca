/*
 * A TextType subclass that adds no members and gives the Department element its own schema type.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    /// <summary>
    /// When serialized as the root, it writes a Department element in the common basic components
    /// namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DepartmentType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Department", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class DepartmentType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }
}
