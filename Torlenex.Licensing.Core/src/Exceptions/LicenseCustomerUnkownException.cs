/*
 * LicenseException subtype for an unknown customer license token.
 */
namespace Torlenex.Licensing.Core.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    ///     Wird Geworfen wenn eine Anfrage, den Kunden betreffend, fehl ging.
    /// </summary>
    public class LicenseCustomerUnkownException : LicenseException
    {
        /// <summary>
        /// This is the only public constructor. It always uses the fixed German message and keeps
        /// the cause as InnerException. The other constructors are protected, so only subclasses
        /// can reach them.
        /// </summary>
        public LicenseCustomerUnkownException(Exception exception) 
            : base("Das angegebene Kunden License Token ist unbekannt.", exception)
        {
        }

        protected LicenseCustomerUnkownException()
        {
        }

        protected LicenseCustomerUnkownException(string message)
            : base(message)
        {
        }

        protected LicenseCustomerUnkownException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected LicenseCustomerUnkownException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
