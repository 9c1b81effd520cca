/*
 * Profile-1.0 operation names, whose XML text equals the member name; the profile-1.1 version adds
 * two more operations.
 */
using System.Xml.Serialization;

namespace Torlenex.Veloconnect.Model.Profile1_0
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OperationType", Namespace = "urn:veloconnect:profile-1.0")]
    public enum OperationType
    {
        [XmlEnum("GetStatus")]
        GetStatus,
        [XmlEnum("Rollback")]
        Rollback,
        [XmlEnum("GetItemDetails")]
        GetItemDetails
    }
}
