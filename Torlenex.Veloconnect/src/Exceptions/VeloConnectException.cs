/*
 * Defines the exception types the library raises, all deriving from VeloConnectException so that
 * callers can catch them with one handler. VeloConnectInvalidResponseExeption keeps the received
 * document as text and, when one was parsed, the status ResponseType. Its message is the
 * response's own ResponseMessage, or else a German text that FetchMessage picks by response code.
 * VeloConnectSearchExeption builds its message from the paging arguments of a failed text search.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Torlenex.Veloconnect.Exceptions;
using Torlenex.Veloconnect.Model.Catalog1_1;
using Torlenex.Veloconnect.Model.Transaction1_0;

namespace Torlenex.Veloconnect.Exceptions
{
    /// <summary>
    /// Root of the hierarchy. The four constructors follow the standard exception pattern, and the
    /// protected one is used by runtime serialization.
    /// </summary>
    [Serializable]
    public class VeloConnectException : Exception
    {
        public VeloConnectException() { }
        public VeloConnectException(string message) : base(message) { }
        public VeloConnectException(string message, Exception innerException) : base(message, innerException) { }
        protected VeloConnectException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    [Serializable]
    public class VeloConnectInvalidResponseExeption : VeloConnectException
    {
        /// <summary>
        /// Used when the document cannot be read as a status response, so StatusResponse stays null
        /// and the message is fixed.
        /// </summary>
        public VeloConnectInvalidResponseExeption(XDocument document) : base("Unkown Response")
        {
            if (document == null)
                throw new ArgumentNullException(nameof(document));
            // The document is stored as its serialized string, so later changes to the XDocument
            // do not reach the exception.
            this.RawDocument = document.ToString();
        }
        /// <summary>
        /// The message is chosen before the body runs: ResponseMessage when it is not null,
        /// otherwise FetchMessage(ResponseCode). For code OK with no message this passes null, and
        /// Exception then supplies its default text.
        /// </summary>
        public VeloConnectInvalidResponseExeption(ResponseType resp, XDocument document) 
            : base(resp.ResponseMessage ?? FetchMessage(resp.ResponseCode))
        {
            if (document == null)
                throw new ArgumentNullException(nameof(document));
            this.StatusResponse = resp;
            this.RawDocument = document.ToString();
        }
        public VeloConnectInvalidResponseExeption(ResponseType resp, XDocument document, Exception innerException) 
            : base(resp.ResponseMessage ?? FetchMessage(resp.ResponseCode), innerException)
        {
            if (document == null)
                throw new ArgumentNullException(nameof(document));
            this.StatusResponse = resp;
            this.RawDocument = document.ToString();
        }
        protected VeloConnectInvalidResponseExeption(SerializationInfo info, StreamingContext context) 
            : base(info, context) { }



        public ResponseType StatusResponse { get; }
        public string RawDocument { get; }
        /// <summary>
        /// Maps every named ResponseCodeType member to a message; for example, BadRequest (400)
        /// gives the invalid-request text.
        /// </summary>
        static string FetchMessage(ResponseCodeType respResponseCode)
        {
            switch (respResponseCode)
            {
                case ResponseCodeType.OK:
                    return null;  
                case ResponseCodeType.BadRequest:
                    return "Eine Ungültige Anfrage wurde geschickt.";
                case ResponseCodeType.NotSupported:
                    return "Die Anfrage wird nicht unterstützt";
                case ResponseCodeType.SyntaxError:
                    return "In der Anfrage liegt ein Syntax Fehler vor."; 
                case ResponseCodeType.Deprecated:
                    return "Die Funktion ist veraltet, und sollte nicht mehr verwendet werden";
                case ResponseCodeType.UnkownBuyersId:
                    return "Die User Id ist unbekannt, bitte Prüfen Sie ihre zugangsdaten.";
                case ResponseCodeType.Forbidden:
                    return "Der Zugriff ist untersagt."; 
                case ResponseCodeType.UnkownSellersId:
                    return "Die Verkäufer ID ist dem System nicht bekannt.";
                case ResponseCodeType.UnkownTransactionId:
                    return "Die Übergebende Transactions Id ist unbekannt";
                case ResponseCodeType.NoFreeTransactionInstance:
                    return "Es gibt keine Freien Transactions Id, bitte später versuchen.";
                case ResponseCodeType.NotAllowed:
                    return "Der Zugriff ist nicht Erlaubt.";
                    case ResponseCodeType.TestChangeNotAllowed:  //displays same message as 500
                case ResponseCodeType.Item500:
                    return "Unbekannter Fehler";
                // Reached only for a numeric value that is not a named member, such as
                // (ResponseCodeType)401. FetchMessage runs inside the base-constructor call, so
                // this ArgumentOutOfRangeException escapes from the constructor in place of the
                // response exception.
                default:
                    throw new ArgumentOutOfRangeException(nameof(respResponseCode), respResponseCode, null);
            }
        }
    }
    [Serializable]
    public class VeloConnectNotSupportedException : VeloConnectException
    {
        public VeloConnectNotSupportedException() { }
        public VeloConnectNotSupportedException(string message) : base(message) { }
        public VeloConnectNotSupportedException(string message, Exception innerException) : base(message, innerException) { }
        protected VeloConnectNotSupportedException(SerializationInfo info, StreamingContext context) : base(info, context) { }


    }


    public class VeloConnectSearchExeption : VeloConnectException
    {
        public VeloConnectSearchExeption(string message ) : base(message)
        {
        }
        public VeloConnectSearchExeption(string message, Exception innerException) : base(message, innerException)
        {
        }
        /// <summary>
        /// For tan T7, offset 100, limit 50 and ItemDetail, the message reads "Operation:
        /// SearchText, Transaktion: T7, StartIndex: 100, Count: 50, ResultFormat: ItemDetail". The
        /// format prints the enum member name, not its XML text ITEM_DETAIL.
        /// </summary>
        public VeloConnectSearchExeption(string tan, int offset, int limit, ResultFormatType resultFormat,   Exception innerException) :
            this($"Operation: SearchText, Transaktion: {tan}, StartIndex: {offset}, Count: {limit}, ResultFormat: {resultFormat}", innerException)
        { }
        protected VeloConnectSearchExeption(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
