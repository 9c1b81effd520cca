/*
 * Request body that carries one integer under the name Value for both data contract and XML
 * serialization.
 */
namespace Torlenex.Licensing.Core.Data
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [DataContract(Name = "UsageValueRequest")]
    [XmlRoot("UsageValueRequest")]
    public class UsageValueRequest
    {
        [DataMember(Name = "Value")]
        [XmlElement("Value")]
        public int Value { get; set; }
    }
}
