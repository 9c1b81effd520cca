using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torlenex.WawiConnection.Services.WawiEnums
{
    /// <summary>
    /// Eingangsrechnung Event
    /// </summary>
    [DataContract]
    public enum IncomingInvoiceWorkflowEvent
    {
        /// <summary>
        /// Eingangsrechnung wurde neu angelegt
        /// </summary>
        [EnumMember, XmlEnum]
        Created = 1,
    }
}
