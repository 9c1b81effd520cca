/*
 * Lists the warehouse output events as a data contract enum; EnumMember and XmlEnum carry no
 * names, so both serializers write the member names, such as StockShortage.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torlenex.WawiConnection.Services.WawiEnums
{
    /// <summary>
    /// Lagerabgang Event
    /// </summary>
    [DataContract]
    public enum WarehouseOutputWorkflowEvent
    {
        /// <summary>
        /// MindestBestand unterschritten
        /// </summary>
        [EnumMember, XmlEnum]
        StockShortage = 1,

        [EnumMember, XmlEnum]
        MinusBooking = 2,
    }
}
