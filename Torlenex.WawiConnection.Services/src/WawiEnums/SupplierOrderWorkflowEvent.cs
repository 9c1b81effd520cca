/*
 * Lists the supplier order events for DataContract and XML serialization; Created is 0 here, not 1
 * as in the other event enums, so a default-initialized value reads as Created.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torlenex.WawiConnection.Services.WawiEnums
{
    /// <summary>
    /// Lieferantenbestellung Event
    /// </summary>
    [DataContract]
    public enum SupplierOrderWorkflowEvent
    {
        /// <summary>
        /// Lieferantenbestellung wurde erstellt
        /// </summary>
        [EnumMember, XmlEnum]
        Created = 0,

        [EnumMember, XmlEnum]
        Finished = 1,

        [EnumMember, XmlEnum]
        Approved = 2,

        [EnumMember, XmlEnum]
        InProgress = 3,

        /// <summary>
        /// Value 4 is skipped, so Confirmed is 5 and casting 4 gives an undefined member.
        /// </summary>
        [EnumMember, XmlEnum]
        Confirmed = 5,

        [EnumMember, XmlEnum]
        PositionsReduced = 6
    }
}
