/*
 * A QuantityType subclass with no members of its own, bound to the common basic components
 * namespace under its own XML type name.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    /// <summary>
    /// When serialized as the document root, it writes a MaximumBackorderQuantity element, not
    /// BackorderQuantity.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("BackorderQuantityType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("MaximumBackorderQuantity", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class BackorderQuantityType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.QuantityType
    {
    }
}
