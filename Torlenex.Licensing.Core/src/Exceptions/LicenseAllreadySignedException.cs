/*
 * Serializable LicenseException with the four standard exception constructors, each passing its
 * arguments unchanged to the base.
 */
namespace Torlenex.Licensing.Core.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class LicenseAllreadySignedException : LicenseException
    {
        public LicenseAllreadySignedException()
        {
        }

        public LicenseAllreadySignedException(string message)
            : base(message)
        {
        }

        public LicenseAllreadySignedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Runtime deserialization uses this constructor to rebuild the exception from
        /// SerializationInfo.
        /// </summary>
        protected LicenseAllreadySignedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
