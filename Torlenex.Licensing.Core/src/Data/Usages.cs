/*
 * Pairs a property name with an optional integer value. It is serialized with no namespace under
 * the root name Usages.
 */
namespace Torlenex.Licensing.Core.Data
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [XmlRoot("Usages", Namespace = "")]
    [DataContract(Name = "Usages", Namespace = "")]
    public class Usages
    {
        [XmlElement]
        [DataMember]
        public string Property { get; set; }

        [XmlElement]
        [DataMember]
        public int? Value { get; set; }
    }
}
