using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torlenex.WawiConnection.Services.WawiEnums
{
    /// <summary>
    /// Auftrag Event
    /// </summary>
    [DataContract]
    public enum OrderWorkflowEvent
    {
        /// <summary>
        /// Auftrag wurde erstellt
        /// </summary>
        [EnumMember, XmlEnum]
        Created = 1,

        /// <summary>
        /// Auftrag wurde gelöscht
        /// </summary>
        [EnumMember, XmlEnum]
        Deleted = 2,

        /// <summary>
        /// Auftrag wurde geändert
        /// </summary>
        [EnumMember, XmlEnum]
        Changed = 3,

        /// <summary>
        /// Auftrag wurde ausgeliefert.
        /// </summary>
        [EnumMember, XmlEnum]
        Delivered = 4,

        /// <summary>
        /// Auftrag wurde Storniert
        /// </summary>
        [EnumMember, XmlEnum]
        Canceled = 5,

        /// <summary>
        /// Summarized is 6. Existing numbers must stay unchanged when members are added.
        /// </summary>
        [EnumMember, XmlEnum]
        Summarized = 6,

        [EnumMember, XmlEnum]
        Splitted = 7,

        /// <summary>
        /// The value 8 is skipped and ClosedWithoutDelivery is 9. Do not close the gap by
        /// renumbering.
        /// </summary>
        [EnumMember, XmlEnum]
        ClosedWithoutDelivery = 9,

        [EnumMember, XmlEnum]
        CompletePayed = 10,
    }
}
