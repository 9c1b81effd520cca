/*
 * XML request body under LicenseSessionRequest that carries the host and user identifiers as
 * strings.
 */
namespace Torlenex.Licensing.Core.Data.Floating
{
    using System.Xml.Serialization;

    [XmlRoot("LicenseSessionRequest")]
    public class LicenseSessionRequest
    {
        [XmlElement]
        public string HostIdentifier { get; set; }

        [XmlElement]
        public string UserIdentifier { get; set; }
    }
}
