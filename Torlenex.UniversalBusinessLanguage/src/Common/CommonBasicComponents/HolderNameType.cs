/*
 * Binds the HolderName element to a NameType subclass with no members of its own.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    /// <summary>
    /// When serialized as the root, it writes a HolderName element in the common basic components
    /// namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("HolderNameType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("HolderName", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class HolderNameType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.NameType
    {
    }
}
