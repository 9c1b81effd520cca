/*
 * Abstract, serializable root of the licensing exceptions. Its constructors are protected, so it
 * is only ever thrown as a subclass, and catching it catches every subclass.
 */
namespace Torlenex.Licensing.Core.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    ///     Repräsentiert eine Ausnahme in der NET-Opus Lizenzierung.
    /// </summary>
    [Serializable]
    public abstract class LicenseException : Exception
    {
        protected LicenseException()
        {
        }

        protected LicenseException(string message)
            : base(message)
        {
        }

        protected LicenseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Lets subclasses rebuild their state from serialized data.
        /// </summary>
        protected LicenseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
