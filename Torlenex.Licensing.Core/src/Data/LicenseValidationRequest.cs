/*
 * XML request body under ValidationRequest that carries an iterative token and a fixed token as
 * strings.
 */
namespace Torlenex.Licensing.Core.Data
{
    using System.Xml.Serialization;

    [XmlRoot("ValidationRequest")]
    public class LicenseValidationRequest
    {
        [XmlElement]
        public string IterativeToken { get; set; }

        [XmlElement]
        public string FixedToken { get; set; }
    }
}
