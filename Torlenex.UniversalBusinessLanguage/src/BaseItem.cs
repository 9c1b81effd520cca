/*
 * Abstract base types for item classes, which map to XML through XmlSerializer attributes;
 * BaseItem adds a seller's item identification on top of the empty BaseItemField.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage
{
    /// <summary>
    /// Derived items start with a non-null SellersItemIdentification, because the property
    /// initializer creates one on construction.
    /// </summary>
    [Serializable]
    public abstract class BaseItem : BaseItemField
    {
 
/// <summary>
/// A group of business terms used to identify a seller's item.
/// </summary>
        [XmlElement("SellersItemIdentification", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public ItemIdentificationType SellersItemIdentification{ get; set; } = new ItemIdentificationType();
    }

    /// <summary>
    /// Has no members and only acts as the shared ancestor type.
    /// </summary>
    [Serializable]
    public abstract class BaseItemField
    {
        
    }
}
