/*
 * A MeasureType subclass with no members of its own, giving DurationMeasure a dedicated XML type
 * in the common basic components namespace.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    /// <summary>
    /// Every value and unit member comes from MeasureType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DurationMeasureType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("DurationMeasure", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class DurationMeasureType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.MeasureType
    {
    }
}
