/*
 * Binds the CityName element to a NameType subclass that adds no members of its own.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    /// <summary>
    /// The explicit XmlType name keeps the schema type name stable even if the class is renamed.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("CityNameType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("CityName", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class CityNameType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.NameType
    {
    }
}
