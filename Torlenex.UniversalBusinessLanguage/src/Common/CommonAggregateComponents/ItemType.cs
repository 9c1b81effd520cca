/*
 * Represents a traded item as an XML-serializable aggregate. It holds descriptive and pack values,
 * four single identifications (buyer, manufacturer, standard and catalogue), a catalogue
 * reference, lot, origin and classification. It also holds repeating extra identifications, sales
 * conditions, hazards, tax categories and base prices. Single references start null and are left
 * out when unset, while the five lists start empty and write one sibling element per entry with no
 * wrapper. Elements follow declaration order, after any serializable members inherited from
 * BaseItem.
 */
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using System.Collections.Generic;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ItemType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Item", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class ItemType: BaseItem {

        [System.Xml.Serialization.XmlElement("Description", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public DescriptionType Description { get; set; }

        /// <summary>
        /// PackQuantity and PackSizeNumeric are independent values, and nothing here multiplies or
        /// validates them.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PackQuantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public PackQuantityType PackQuantity { get; set; }

        [System.Xml.Serialization.XmlElement("PackSizeNumeric", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public PackSizeNumericType PackSizeNumeric { get; set; }

        [System.Xml.Serialization.XmlElement("CatalogueIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public IndicatorType CatalogueIndicator { get; set; }

        /// <summary>
        /// The four identification properties share ItemIdentificationType and differ only by
        /// element name. Each may also hold an ItemReplacementType, which is then written with an
        /// xsi:type attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElement("BuyersItemIdentification")]
        public ItemIdentificationType BuyersItemIdentification { get; set; }

        [System.Xml.Serialization.XmlElement("ManufacturersItemIdentification")]
        public ItemIdentificationType ManufacturersItemIdentification { get; set; }

        [System.Xml.Serialization.XmlElement("StandardItemIdentification")]
        public ItemIdentificationType StandardItemIdentification { get; set; }

        [System.Xml.Serialization.XmlElement("CatalogueItemIdentification")]
        public ItemIdentificationType CatalogueItemIdentification { get; set; }

        [System.Xml.Serialization.XmlElement("CatalogueDocumentReference")]
        public DocumentReferenceType CatalogueDocumentReference { get; set; }

        [System.Xml.Serialization.XmlElement("LotIdentification")]
        public LotIdentificationType LotIdentification { get; set; }

        [System.Xml.Serialization.XmlElement("OriginCountry")]
        public CountryType OriginCountry { get; set; }

        [System.Xml.Serialization.XmlElement("CommodityClassification")]
        public CommodityClassificationType CommodityClassification { get; set; }

        /// <summary>
        /// Any number of further identifications go here, each written as its own
        /// AdditionalItemIdentification element. That is the same name the ItemIdentificationType
        /// root uses.
        /// </summary>
        [System.Xml.Serialization.XmlElement("AdditionalItemIdentification")]
        public List<ItemIdentificationType> AdditionalItemIdentification { get; set; } = new List<ItemIdentificationType>();

        [System.Xml.Serialization.XmlElement("SalesConditions")]
        public List<SalesConditionsType> SalesConditions { get; set; } = new List<SalesConditionsType>();

        [System.Xml.Serialization.XmlElement("HazardousItem")]
        public List<HazardousItemType> HazardousItem { get; set; } = new List<HazardousItemType>();

        /// <summary>
        /// TaxCategory states the aggregate namespace explicitly, which matches the namespace this
        /// type's other unqualified elements already get.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TaxCategory", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public List<TaxCategoryType> TaxCategory { get; set; } = new List<TaxCategoryType>();

        [System.Xml.Serialization.XmlElement("BasePrice")]
        public List<BasePriceType> BasePrice { get; set; } = new List<BasePriceType>();
    }
}
