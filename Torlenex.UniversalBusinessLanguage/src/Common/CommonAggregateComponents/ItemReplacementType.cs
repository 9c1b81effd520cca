/*
 * Extends an item identification with a replacement code and a description, both in the basic
 * components namespace. A replacement is written with all the inherited identification elements
 * first and these two after them.
 */
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Where an instance sits in a property typed as ItemIdentificationType, the base class's
    /// XmlInclude lets it serialize, tagged with xsi:type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ItemReplacementType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ItemReplacement", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class ItemReplacementType : ItemIdentificationType {

        [System.Xml.Serialization.XmlElement("ReplacementCode")]
        public ReplacementCodeType ReplacementCode { get; set; }

        [System.Xml.Serialization.XmlElement("Description", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public DescriptionType Description { get; set; }

    }
}
