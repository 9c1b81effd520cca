using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;

namespace Torlenex.Veloconnect.Model.Order1_1
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:order-1.1")]
    [System.Xml.Serialization.XmlRootAttribute("RequestEntry", Namespace="urn:veloconnect:order-1.1", IsNullable=false)]
    public partial class RequestEntry {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType Quantity { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SellersItemIdentification", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public ItemIdentificationType SellersItemIdentification { get; set; } = new ItemIdentificationType();
    }
}
