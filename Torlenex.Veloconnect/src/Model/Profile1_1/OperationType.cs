/*
 * Profile-1.1 operation names. The first three match profile 1.0, while GetItemDetailsList and
 * GetClassificationScheme are new; values serialize with the member name as text.
 */
using System.Xml.Serialization;

namespace Torlenex.Veloconnect.Model.Profile1_1
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OperationType", Namespace = "urn:veloconnect:profile-1.1")]
    public enum OperationType
    {
        [XmlEnum("GetStatus")]
        GetStatus,
        [XmlEnum("Rollback")]
        Rollback,
        [XmlEnum("GetItemDetails")]
        GetItemDetails,
        [XmlEnum("GetItemDetailsList")]
        GetItemDetailsList,
        [XmlEnum("GetClassificationScheme")]
        GetClassificationScheme
    }
}
