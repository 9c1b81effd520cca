/*
 * Maps the Amount element to its own type; all value and attribute members come from
 * UblAmountType, and nothing is added here.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    /// <summary>
    /// The XmlRoot name applies only when an instance is serialized as the document root.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AmountType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Amount", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class AmountType : Torlenex.UniversalBusinessLanguage.Common.SpecializedDatatypes.UblAmountType
    {
    }
}
