using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torlenex.WawiConnection.Services.WawiEnums
{
    /// <summary>
    /// Zahlungserinnerung Event
    /// </summary>
    [DataContract]
    public enum PaymentReminderWorkflowEvent
    {
        /// <summary>
        /// Zahlungserinnerung wurde erstellt
        /// </summary>
        [EnumMember, XmlEnum]
        Created = 1,

        /// <summary>
        /// Zahlungserinnerung wurde gelöscht
        /// </summary>
        [EnumMember, XmlEnum]
        Deleted = 2,

        /// <summary>
        /// Zahlungserinnerung wurde geändert
        /// </summary>
        [EnumMember, XmlEnum]
        Changed = 3,
    }
}
