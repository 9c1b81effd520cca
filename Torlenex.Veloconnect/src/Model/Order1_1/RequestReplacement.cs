using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;

namespace Torlenex.Veloconnect.Model.Order1_1
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:order-1.1")]
    [System.Xml.Serialization.XmlRootAttribute("RequestReplacement", Namespace="urn:veloconnect:order-1.1", IsNullable=false)]
    public partial class RequestReplacement : BaseItem {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemReplacement", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public List<ItemReplacementType> ItemReplacement { get; set; } = new List<ItemReplacementType>();
    }
}
