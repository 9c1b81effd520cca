/*
 * Gives the Condition element a dedicated TextType subclass with no members beyond those it
 * inherits.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    /// <summary>
    /// The root name Condition is used only when an instance is the top-level serialized object; as
    /// a member, the owning property's element name applies.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ConditionType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Condition", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class ConditionType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }
}
