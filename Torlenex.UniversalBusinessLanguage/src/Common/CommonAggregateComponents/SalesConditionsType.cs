using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Serialized as the "SalesConditions" root element. Only Description is placed in the basic
    /// components namespace; ID and ActionCode take the aggregate namespace of the type. Nothing
    /// here enforces the 256-character limit on Description or the uniqueness of the identifier
    /// within a despatch advice, so those rules are left to the caller or to schema validation.
    /// Element order in the output follows property order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("SalesConditions", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class SalesConditionsType
    {
        // <summary>
        // An identifier for the sales conditions. This is an identifier for a coded description that can be applied to individual delivery lines in the Despatch Advice.
        // The identifier can be any set of identic descriptions as regards on the following characteristics like:
        // o Kind of Package number
        // o Kind of OrderableUnit number
        // o Packing head code and the following items like:
        // o Package gross weight
        // o Item gross weight    
        //
        // The sales condition identifier must be unique in the 'Despatch Advice' and only used in the individual delivery lines - not used in the header. The "description set" for a sales condition identifier must be fully spelled out in a Despatch Line
        // Sales Condition element
        // </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public IdentifierType Id { get; set; }

        // <summary>
        // Code that identifies the type of adds, changes and deletes.
        // This can be used with the Despatch Line Sales Condition and with Despatch Advice Delivery Line Item and with Despatch Line General Delivery Terms element
        // </summary>
        [System.Xml.Serialization.XmlElementAttribute("ActionCode")]
        public CodeType ActionCode { get; set; }

        // <summary>
        // The text (at the most 256 characters) which describes the sales condition related to individual goods items on the delivery line. E.g. CHEP pallet : NCPR 241214 : High quality
        // Is mandatory to add when related to an individual delivery lines - not used at the header
        // This can be used with the Despatch Advice Delivery Line Item and with Despatch Line General Delivery Terms and Conditions element
        // </summary>
        [System.Xml.Serialization.XmlElement("Description", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public DescriptionType Description { get; set; }
    }
}
