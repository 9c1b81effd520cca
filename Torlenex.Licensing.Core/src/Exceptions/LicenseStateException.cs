namespace Torlenex.Licensing.Core.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    ///     Wird Geworfen wenn eine ungültige operation aufgrund des LizenzZustandes durchgefürt werden soll.
    /// </summary>
    [Serializable]
    public class LicenseStateException : LicenseException
    {
        /// <summary>
        ///     Erzeugt eine neue Instance der <see cref="LicenseStateException" /> Klasse.
        /// </summary>
        public LicenseStateException()
        {
        }

        /// <summary>
        ///     Erzeugt eine neue Instance der <see cref="LicenseStateException" /> Klasse.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        public LicenseStateException(string message)
            : base(message)
        {
        }

        /// <summary>
        ///     Erzeugt eine neue Instance der <see cref="LicenseStateException" /> Klasse.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception.</param>
        public LicenseStateException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="LicenseStateException" /> class with serialized data.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" /> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">
        ///     The <see cref="StreamingContext" /> that contains contextual information about the source or
        ///     destination.
        /// </param>
        protected LicenseStateException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
