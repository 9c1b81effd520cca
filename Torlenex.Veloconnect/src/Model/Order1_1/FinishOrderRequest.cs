using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.Veloconnect.Model.Transaction1_0;

namespace Torlenex.Veloconnect.Model.Order1_1
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="urn:veloconnect:order-1.1")]
    [System.Xml.Serialization.XmlRootAttribute("FinishOrderRequest", Namespace="urn:veloconnect:order-1.1", IsNullable=false)]
    public partial class FinishOrderRequest : TransactionRequestType {
    }
}
