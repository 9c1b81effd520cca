/*
 * Groups any number of ContextType entries, each written as a Context child element with no
 * surrounding wrapper.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CoreComponentParameters
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ContextualizationType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CoreComponentParameters-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Contextualization", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CoreComponentParameters-1.0", IsNullable = false)]
    public class ContextualizationType
    {
        public ContextualizationType()
        {
            // Starts empty rather than null so callers can add contexts at once; an empty list
            // serializes to no Context elements.
            this.Context = new List<ContextType>();
        }

        [System.Xml.Serialization.XmlElementAttribute("Context")]
        public List<ContextType> Context { get; set; }
    }
}
