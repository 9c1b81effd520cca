using System;
using System.Xml.Serialization;

namespace Torlenex.Veloconnect.Model.Transaction1_0
{
    /// <summary>
    /// Base of every request: the buyer, its password (inside a Credential element) and the test
    /// flag, all in the transaction namespace.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "urn:veloconnect:transaction-1.0")]
    public abstract class RequestType : IRequest
    {
        [XmlElement("BuyersID", Namespace = "urn:veloconnect:transaction-1.0")]
        public string BuyersId { get; set; }

        [XmlElement("Credential", Namespace = "urn:veloconnect:transaction-1.0")]
        public CredentialType Credential { get; set; }

        /// <summary>
        /// Kept in Credential/Password on the wire.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get => Credential?.Password;
            set => Credential = new CredentialType { Password = value };
        }

        /// <summary>
        /// Left out of the XML while null.
        /// </summary>
        [XmlElement("IsTest", Namespace = "urn:veloconnect:transaction-1.0")]
        public bool? IsTest { get; set; }

        public bool ShouldSerializeIsTest() => IsTest.HasValue;
    }

    [Serializable()]
    [XmlType(Namespace = "urn:veloconnect:transaction-1.0")]
    public class CredentialType
    {
        [XmlElement("Password", Namespace = "urn:veloconnect:transaction-1.0")]
        public string Password { get; set; }
    }

    /// <summary>
    /// A request that continues a transaction the server opened earlier.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "urn:veloconnect:transaction-1.0")]
    public abstract class TransactionRequestType : RequestType
    {
        [XmlElement("TransactionID", Namespace = "urn:veloconnect:transaction-1.0")]
        public string TransactionId { get; set; }
    }

    /// <summary>
    /// Base of every response: the server's status code and its optional message.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "urn:veloconnect:transaction-1.0")]
    public abstract class ResponseType
    {
        [XmlElement("BuyersID", Namespace = "urn:veloconnect:transaction-1.0")]
        public string BuyersId { get; set; }

        [XmlElement("ResponseCode", Namespace = "urn:veloconnect:transaction-1.0")]
        public ResponseCodeType ResponseCode { get; set; }

        [XmlElement("ResponseMessage", Namespace = "urn:veloconnect:transaction-1.0")]
        public string ResponseMessage { get; set; }

        /// <summary>
        /// Set only on answers that open or continue a transaction.
        /// </summary>
        [XmlElement("TransactionID", Namespace = "urn:veloconnect:transaction-1.0")]
        public string TransactionId { get; set; }
    }

    /// <summary>
    /// A response that opens or continues a transaction; later requests and the rollback refer to
    /// its TransactionID (declared on ResponseType).
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "urn:veloconnect:transaction-1.0")]
    public abstract class TransactionResponseType : ResponseType
    {
    }

    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:veloconnect:transaction-1.0")]
    [XmlRoot("GetStatusRequest", Namespace = "urn:veloconnect:transaction-1.0", IsNullable = false)]
    public class GetStatusRequest : RequestType
    {
    }

    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:veloconnect:transaction-1.0")]
    [XmlRoot("GetStatusResponse", Namespace = "urn:veloconnect:transaction-1.0", IsNullable = false)]
    public class GetStatusResponse : ResponseType
    {
    }

    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:veloconnect:transaction-1.0")]
    [XmlRoot("RollbackRequest", Namespace = "urn:veloconnect:transaction-1.0", IsNullable = false)]
    public class RollbackRequest : TransactionRequestType
    {
    }

    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:veloconnect:transaction-1.0")]
    [XmlRoot("RollbackResponse", Namespace = "urn:veloconnect:transaction-1.0", IsNullable = false)]
    public class RollbackResponse : TransactionResponseType
    {
    }
}
