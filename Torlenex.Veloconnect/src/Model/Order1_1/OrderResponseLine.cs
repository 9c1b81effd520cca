using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.Veloconnect.Model.AggregateComponents;
using Torlenex.Veloconnect.Model.BasicComponents;
using AvailabilityType = Torlenex.Veloconnect.Model.Order1_1.AvailabilityType;

namespace Torlenex.Veloconnect.Model.Order1_1
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:order-1.1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderResponseLine", Namespace="urn:veloconnect:order-1.1", IsNullable=false)]
    public partial class OrderResponseLine {
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Item", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public ItemType Item { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Availability")]
        public AvailabilityType Availability { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public DateType DeliveryDate { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BacklogIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public BacklogIndicator BacklogIndicator { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType Quantity { get; set; } = new QuantityType();
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UnitPrice", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public UnitPrice UnitPrice { get; set; } = new UnitPrice();
    }
}
