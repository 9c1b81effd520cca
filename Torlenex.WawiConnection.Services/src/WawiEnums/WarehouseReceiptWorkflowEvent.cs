using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torlenex.WawiConnection.Services.WawiEnums
{
    /// <summary>
    /// Lagerzugang Event
    /// </summary>
    [DataContract]
    public enum WarehouseReceiptWorkflowEvent
    {
        /// <summary>
        /// Lagerplatz Bestandsänderung
        /// </summary>
        [EnumMember, XmlEnum]
        PlusBooking = 1
    }
}
