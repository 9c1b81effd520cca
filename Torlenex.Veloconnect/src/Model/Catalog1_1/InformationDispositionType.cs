/*
 * Maps two catalog-1.1 enumerations to the text the XML uses, so that XmlSerializer writes, for
 * example, DetailPicture as detail_picture.
 */
using System.Xml.Serialization;

namespace Torlenex.Veloconnect.Model.Catalog1_1
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "InformationDispositionType", Namespace = "urn:veloconnect:catalog-1.1")]
    public enum InformationDispositionType
    {
        [XmlEnum("picture")]
        Picture,
        [XmlEnum("detail_picture")]
        DetailPicture,
        [XmlEnum("exploded_drawing")]
        ExplodedDrawing,
        [XmlEnum("technical_drawing")]
        TechnicalDrawing,
        [XmlEnum("manual")]
        Manual,
        [XmlEnum("manual_professional")]
        ManualProfessional,
        [XmlEnum("manual_customer")]
        ManualCustomer,
        [XmlEnum("tech_spec")]
        TechSpec,
        [XmlEnum("general")]
        General,
    }


    /// <summary>
    /// The XML text, such as ID_ONLY, differs from the member name IdOnly. ToString and string
    /// formatting produce the member name, as in the search exception message.
    /// </summary>
    [System.Serializable]
    [XmlType(TypeName = "ResultFormatType", Namespace = "urn:veloconnect:catalog-1.1")]
    public enum ResultFormatType
    {
        [XmlEnum("COUNT")]
        Count,
        [XmlEnum("ITEM_DETAIL")]
        ItemDetail,
        [XmlEnum("ITEM_TYPE")]
        ItemType,
        [XmlEnum("ID_ONLY")]
        IdOnly
    }
}
