using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torlenex.WawiConnection.Services.WawiEnums
{
    /// <summary>
    /// Kunden Event
    /// </summary>
    [DataContract]
    public enum CustomerWorkflowEvent
    {
        /// <summary>
        /// Kunde wurde angelegt
        /// </summary>
        [EnumMember, XmlEnum]
        Created = 1,

        /// <summary>
        /// Kunde wurde geändert
        /// </summary>
        [EnumMember, XmlEnum]
        Changed = 2,
    }
}
