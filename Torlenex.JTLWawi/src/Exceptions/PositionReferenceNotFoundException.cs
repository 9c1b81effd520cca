/*
 * Raised when a position reference cannot be found. It derives directly from Exception rather than
 * WawiException, so handlers for WawiException miss it, and its constructors only forward their
 * arguments.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class PositionReferenceNotFoundException : Exception
    {
        #region Constructor

        public PositionReferenceNotFoundException()
        {
        }

        public PositionReferenceNotFoundException(string message)
            : base(message)
        {
        }

        public PositionReferenceNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected PositionReferenceNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
