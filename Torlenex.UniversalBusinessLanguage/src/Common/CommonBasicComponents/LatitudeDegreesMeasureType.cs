/*
 * A MeasureType subclass with no members of its own, giving LatitudeDegreesMeasure a distinct XML
 * type.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    /// <summary>
    /// The XML type name and the root name are both explicit, so renaming the class leaves the
    /// output unchanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("LatitudeDegreesMeasureType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("LatitudeDegreesMeasure", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class LatitudeDegreesMeasureType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.MeasureType
    {
    }
}
