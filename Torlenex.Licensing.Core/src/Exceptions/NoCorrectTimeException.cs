/*
 * LicenseException subtype whose constructors all forward unchanged to the base. It has no
 * Serializable attribute of its own, and the one on LicenseException is not inherited.
 */
namespace Torlenex.Licensing.Core.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    public class NoCorrectTimeException : LicenseException
    {
        public NoCorrectTimeException()
        {
        }

        public NoCorrectTimeException(string message) :
            base(message)
        {
        }

        protected NoCorrectTimeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public NoCorrectTimeException(string message, Exception innerException) :
            base(message, innerException)
        {
        }
    }
}
