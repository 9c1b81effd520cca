/*
 * Maps the status codes of a transaction response to named members whose numeric values equal
 * their XML text. Casting a member to int therefore yields the code; for example, (int)Forbidden
 * is 411.
 */
using System.Xml.Serialization;

namespace Torlenex.Veloconnect.Model.Transaction1_0
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ResponseCodeType", Namespace = "urn:veloconnect:transaction-1.0")]
    public enum ResponseCodeType
    {
        /// <summary>
        /// OK is the only code for which FetchMessage returns no message.
        /// </summary>
        [XmlEnum("200")]
        OK = 200,

        [XmlEnum("400")]
        BadRequest = 400,
        [XmlEnum("404")]
        NotSupported = 404,
        [XmlEnum("405")]
        SyntaxError = 405,

        [XmlEnum("406")]
        Deprecated = 406,

        [XmlEnum("410")]
        UnkownBuyersId = 410,
        [XmlEnum("411")]
        Forbidden = 411,
        [XmlEnum("415")]
        UnkownSellersId = 415,
        [XmlEnum("420")]
        UnkownTransactionId = 420,
        [XmlEnum("421")]
        NoFreeTransactionInstance = 421,
        [XmlEnum("430")]
        NotAllowed = 430,
        [XmlEnum("435")]
        TestChangeNotAllowed = 435,
        [XmlEnum("500")]
        Item500 = 500,
    }
}
