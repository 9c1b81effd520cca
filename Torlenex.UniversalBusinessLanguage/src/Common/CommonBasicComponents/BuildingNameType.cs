/*
 * Gives BuildingName its own XML type; the text, attributes and their serialization come from
 * NameType, and nothing is added.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    /// <summary>
    /// Renaming the class leaves the XML unchanged, because the type name and root name are both
    /// fixed by these attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("BuildingNameType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("BuildingName", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class BuildingNameType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.NameType
    {
    }
}
