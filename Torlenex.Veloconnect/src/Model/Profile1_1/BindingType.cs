/*
 * Profile-1.1 binding kinds, the type that IImplementsType.Binding uses. The XML text matches the
 * profile-1.0 enum; only the namespace differs.
 */
using System.Xml.Serialization;

namespace Torlenex.Veloconnect.Model.Profile1_1
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BindingType", Namespace = "urn:veloconnect:profile-1.1")]
    public enum BindingType
    {
        [XmlEnum("URL")]
        Url,
        [XmlEnum("URL-S")]
        UrlSecured,
        [XmlEnum("XML-POST")]
        XmlPost,
        [XmlEnum("XML-POST-S")]
        XmlPostSecured
    }
}
