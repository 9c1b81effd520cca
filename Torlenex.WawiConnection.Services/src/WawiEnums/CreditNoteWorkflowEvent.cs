using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torlenex.WawiConnection.Services.WawiEnums
{
    /// <summary>
    /// Gutschrift Event
    /// </summary>
    [DataContract]
    public enum CreditNoteWorkflowEvent
    {
        /// <summary>
        /// Gutschrift wurde erstellt
        /// </summary>
        [EnumMember, XmlEnum]
        Created = 1,

        /// <summary>
        /// Gutschrift wurde gelöscht
        /// </summary>
        [EnumMember, XmlEnum]
        Deleted = 2,

        /// <summary>
        /// Gutschrift wurde geändert
        /// </summary>
        [EnumMember, XmlEnum]
        Changed = 3,
    }
}
