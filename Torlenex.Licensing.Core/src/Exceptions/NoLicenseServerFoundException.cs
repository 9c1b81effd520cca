namespace Torlenex.Licensing.Core.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    ///     Wird Geworfen wenn ein benötigter License-Server nicht bereitgestellt werden konnte.
    /// </summary>
    [Serializable]
    public class NoLicenseServerFoundException : LicenseException
    {
        /// <summary>
        ///     Erzeugt eine neue Instance der <see cref="NoLicenseServerFoundException" /> Klasse.
        /// </summary>
        public NoLicenseServerFoundException()
        {
        }

        /// <summary>
        ///     Erzeugt eine neue Instance der <see cref="NoLicenseServerFoundException" /> Klasse.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        public NoLicenseServerFoundException(string message)
            : base(message)
        {
        }

        /// <summary>
        ///     Erzeugt eine neue Instance der <see cref="NoLicenseServerFoundException" /> Klasse.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception.</param>
        public NoLicenseServerFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="NoLicenseServerFoundException" /> class with serialized data.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" /> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">
        ///     The <see cref="StreamingContext" /> that contains contextual information about the source or
        ///     destination.
        /// </param>
        protected NoLicenseServerFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
