using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    /// <summary>
    /// Dient als Basisklasse für alle in der JtlWawiDB-Lib auftretenden Exceptions.
    /// </summary>
    [Serializable()]
    public abstract class WawiException : Exception
    {
        #region Constructor
        /// <summary>
        /// The root of most library errors, but not of QuareZoException subtypes, the position
        /// errors, MissingInformationException or VersionNotSupportedException.
        /// </summary>
        protected WawiException() : base()
        {
        }

        protected WawiException(string message) : base(message)
        {}

        protected WawiException(string message, Exception inner) : base(message, inner)
        {
        }

        protected WawiException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
    }
}
