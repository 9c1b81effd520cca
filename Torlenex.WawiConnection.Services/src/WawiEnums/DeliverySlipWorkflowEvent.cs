using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torlenex.WawiConnection.Services.WawiEnums
{
    /// <summary>
    /// Lieferschein Event
    /// </summary>
    [DataContract]
    public enum DeliverySlipWorkflowEvent
    {
        /// <summary>
        /// Lieferschein wurde erstellt
        /// </summary>
        [EnumMember, XmlEnum]
        Created = 1,

        /// <summary>
        /// Lieferschein wurde gelöscht
        /// </summary>
        [EnumMember, XmlEnum]
        Deleted = 2,

        /// <summary>
        /// Lieferschein wurde zum Versand freigegeben
        /// </summary>
        [EnumMember, XmlEnum]
        Shipped = 3,
    }
}
