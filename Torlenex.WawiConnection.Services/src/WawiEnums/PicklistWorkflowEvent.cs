using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torlenex.WawiConnection.Services.WawiEnums
{
    /// <summary>
    /// Pickliste Event
    /// </summary>
    [DataContract]
    public enum PicklistWorkflowEvent
    {
        /// <summary>
        /// Pickpeiste wurde erstellt
        /// </summary>
        [EnumMember, XmlEnum]
        Created = 1,

        /// <summary>
        /// Pickpeiste wurde geändert
        /// </summary>
        [EnumMember, XmlEnum]
        Changed = 2,

        /// <summary>
        /// Picked is 3 and continues the numbering after Changed. Values must stay stable.
        /// </summary>
        [EnumMember, XmlEnum]
        Picked = 3,


        [EnumMember, XmlEnum]
        Finished = 4,
    }
}
