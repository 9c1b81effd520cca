/*
 * Holds the context categories for a core component, each one a list of strings serialized as
 * repeated sibling elements. The constructor creates every list empty, so callers can add entries
 * directly and an untouched instance serializes with no child elements.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CoreComponentParameters
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ContextType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CoreComponentParameters-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Context", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CoreComponentParameters-1.0", IsNullable = false)]
    public class ContextType
    {
        /// <summary>
        /// Without these initializations each list would start null, and a caller's Add would throw
        /// a NullReferenceException.
        /// </summary>
        public ContextType()
        {
            this.IndustryClassification = new List<string>();
            this.Geopolitical = new List<string>();
            this.BusinessProcess = new List<string>();
            this.OfficialConstraint = new List<string>();
            this.ProductClassification = new List<string>();
            this.BusinessProcessRole = new List<string>();
            this.SupportingRole = new List<string>();
            this.SystemCapability = new List<string>();
        }

        /// <summary>
        /// XmlElement on a List writes one IndustryClassification element per item with no wrapper
        /// element; an empty list writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IndustryClassification")]
        public List<string> IndustryClassification { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Geopolitical")]
        public List<string> Geopolitical { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BusinessProcess")]
        public List<string> BusinessProcess { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("OfficialConstraint")]
        public List<string> OfficialConstraint { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ProductClassification")]
        public List<string> ProductClassification { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BusinessProcessRole")]
        public List<string> BusinessProcessRole { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("SupportingRole")]
        public List<string> SupportingRole { get; set; }

        /// <summary>
        /// A list property set to null is skipped on output, the same as an empty list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SystemCapability")]
        public List<string> SystemCapability { get; set; }
    }
}
