/*
 * Gives the District element its own TextType subclass and adds nothing to the inherited members.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    /// <summary>
    /// The root name District applies only at the document top level; a property of this type takes
    /// its element name from that property.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DistrictType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("District", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class DistrictType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }
}
