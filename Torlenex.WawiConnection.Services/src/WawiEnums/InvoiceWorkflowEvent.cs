using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torlenex.WawiConnection.Services.WawiEnums
{
    /// <summary>
    /// Rechnung Event
    /// </summary>
    [DataContract]
    public enum InvoiceWorkflowEvent
    {
        /// <summary>
        /// Rechnung wurde erstellt
        /// </summary>
        [EnumMember, XmlEnum]
        Created = 1,

        /// <summary>
        /// CompletePayed keeps the value 3, and no member has the value 2. Numbers are fixed, so a
        /// new member must not reuse an existing one.
        /// </summary>
        [EnumMember, XmlEnum]
        CompletePayed = 3,
    }
}
