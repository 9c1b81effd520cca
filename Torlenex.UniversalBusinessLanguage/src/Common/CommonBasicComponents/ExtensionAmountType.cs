/*
 * A UblAmountType subclass with no members of its own, giving the ExtensionAmount element its own
 * XML type name.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    /// <summary>
    /// When serialized as the document root, it writes an ExtensionAmount element in the common
    /// basic components namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ExtensionAmountType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ExtensionAmount", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class ExtensionAmountType : Torlenex.UniversalBusinessLanguage.Common.SpecializedDatatypes.UblAmountType
    {
    }
}
