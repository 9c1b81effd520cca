/*
 * LicenseException subtype whose four constructors all forward their arguments unchanged to the
 * base.
 */
namespace Torlenex.Licensing.Core.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    public class LicenseCommunicationSignatureInvalidException : LicenseException
    {
        /// <summary>
        ///     Erzeugt eine neue Instance der <see cref="LicenseCommunicationSignatureInvalidException" /> Klasse.
        /// </summary>
        public LicenseCommunicationSignatureInvalidException()
        {
        }

        /// <summary>
        ///     Erzeugt eine neue Instance der <see cref="LicenseCommunicationSignatureInvalidException" /> Klasse.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        public LicenseCommunicationSignatureInvalidException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Rebuilds the exception from serialized data. The class carries no Serializable attribute
        /// itself, and the attribute on LicenseException does not pass to subclasses.
        /// </summary>
        public LicenseCommunicationSignatureInvalidException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Keeps the underlying failure as InnerException alongside the message.
        /// </summary>
        public LicenseCommunicationSignatureInvalidException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
