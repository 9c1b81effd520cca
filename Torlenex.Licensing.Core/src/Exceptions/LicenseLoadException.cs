/*
 * Serializable LicenseException for a license that could not be loaded. Every constructor is
 * internal, so only this assembly creates it. LicenseFileName has an internal setter and no
 * constructor takes it, so it can only be filled in after construction, inside this assembly.
 */
namespace Torlenex.Licensing.Core.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class LicenseLoadException : LicenseException
    {
        /// <summary>
        ///     Erzeugt eine neue Instance der <see cref="LicenseLoadException" /> Klasse.
        /// </summary>
        internal LicenseLoadException()
        {
        }

        /// <summary>
        ///     Erzeugt eine neue Instance der <see cref="LicenseLoadException" /> Klasse.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        internal LicenseLoadException(string message)
            : base(message)
        {
        }

        internal LicenseLoadException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Keeps the cause as InnerException next to the message.
        /// </summary>
        internal LicenseLoadException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        ///  Gets the licens file name that caused this exception.
        /// </summary>
        public string LicenseFileName { get; internal set; }
    }
}
