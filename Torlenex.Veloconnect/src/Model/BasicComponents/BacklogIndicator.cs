/*
 * Gives the UBL IndicatorType its own BacklogIndicator root element in the UBL basic-components
 * namespace, adding no members.
 */
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;

namespace Torlenex.Veloconnect.Model.BasicComponents
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("BacklogIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable=false)]
    public class BacklogIndicator : IndicatorType
    {
        public BacklogIndicator() { }
    }
}
