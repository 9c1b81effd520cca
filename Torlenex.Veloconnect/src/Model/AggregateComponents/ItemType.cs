/*
 * Extends the shared UBL item model with two extra elements. It also gives the price types their
 * own root element names, so the XmlSerializer can read and write them as standalone elements.
 */
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;
using Torlenex.Veloconnect.Model.Catalog1_1;

namespace Torlenex.Veloconnect.Model.AggregateComponents
{
    [System.Serializable]
    [XmlTypeAttribute("ItemType", Namespace = "urn:veloconnect:AggregateComponents-1.0")]
    [XmlRootAttribute("ItemType", Namespace = "urn:veloconnect:AggregateComponents-1.0", IsNullable = false)]
    public class ItemType : Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.ItemType
    {
        /// <summary>
        /// The element stays in the UBL aggregate-components namespace although the class is in the
        /// veloconnect one; the serializer matches on both name and namespace.
        /// </summary>
        [XmlElement("RecommendedRetailPrice", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public RecommendedRetailPrice RecommendedRetailPrice { get; set; }
        [XmlElement("ItemInformation", Namespace = "urn:veloconnect:catalog-1.1")]
        public Torlenex.Veloconnect.Model.Catalog1_1.ItemInformation ItemInformation { get; set; }   
    }
    /// <summary>
    /// Adds no members; it exists only to give the inherited price shape the RecommendedRetailPrice
    /// element name.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("RecommendedRetailPrice", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class RecommendedRetailPrice : BasePriceType
    {
        public RecommendedRetailPrice() { }
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("UnitPrice", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class UnitPrice : Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.PriceAmountType
    {
        public UnitPrice() { }
    }
}
