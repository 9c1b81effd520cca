/*
 * LicenseException subtype whose standard constructors all forward to the base. It has no
 * Serializable attribute of its own, and the one on LicenseException is not inherited.
 */
namespace Torlenex.Licensing.Core.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    public class LicenseBlockedException : LicenseException
    {
        public LicenseBlockedException()
        {
        }

        public LicenseBlockedException(string message)
            : base(message)
        {
        }

        public LicenseBlockedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public LicenseBlockedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
