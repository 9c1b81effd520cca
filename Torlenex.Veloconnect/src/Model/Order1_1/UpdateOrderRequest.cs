using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.Veloconnect.Model.Transaction1_0;

namespace Torlenex.Veloconnect.Model.Order1_1
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:order-1.1")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateOrderRequest", Namespace="urn:veloconnect:order-1.1", IsNullable=false)]
    public partial class UpdateOrderRequest : TransactionRequestType {
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderRequestLine")]
        public List<OrderRequestLine> OrderRequestLine { get; set; } = new List<OrderRequestLine>();
    }
}
