using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torlenex.WawiConnection.Services.WawiEnums
{
    /// <summary>
    /// ArtikelWorkflow Event
    /// </summary>
    [DataContract]
    public enum ArticleWorkflowEvent
    {
        /// <summary>
        /// Artikel wurde neu angelegt
        /// </summary>
        [EnumMember, XmlEnum]
        Created = 1,

        /// <summary>
        /// Artikel wurde geändert
        /// </summary>
        [EnumMember, XmlEnum]
        Changed = 2,

        /// <summary>
        /// Artikel wurde gelöscht
        /// </summary>
        [EnumMember, XmlEnum]
        Deleted = 3,
    }
}
