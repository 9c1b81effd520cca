/*
 * Gives the ExtensionTotalAmount element a distinct type that inherits all of its content and
 * attributes from UblAmountType.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    /// <summary>
    /// Renaming the class does not alter the XML, since the type name and the root name are both
    /// given explicitly here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ExtensionTotalAmountType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ExtensionTotalAmount", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class ExtensionTotalAmountType : Torlenex.UniversalBusinessLanguage.Common.SpecializedDatatypes.UblAmountType
    {
    }
}
