/*
 * Request body with a single Direction value, named Direction in both the data contract and the
 * XML element.
 */
namespace Torlenex.Licensing.Core.Data
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [DataContract(Name = "UsageRegisterRequest")]
    [XmlRoot("UsageRegisterRequest")]
    public class UsageRegisterRequest
    {
        [DataMember(Name = "Direction")]
        [XmlElement("Direction")]
        public Direction Direction { get; set; }
    }
}
