/*
 * Profile-1.0 binding kinds with their XML text, where the -S suffix maps to the Secured members.
 * IImplementsType uses the profile-1.1 copy instead.
 */
using System.Xml.Serialization;

namespace Torlenex.Veloconnect.Model.Profile1_0
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BindingType", Namespace = "urn:veloconnect:profile-1.0")]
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
