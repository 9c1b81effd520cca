/*
 * Raised when a position cannot be found. It derives directly from Exception, not WawiException,
 * so a handler for WawiException does not catch it, and its constructors only forward their
 * arguments.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class PositionNotFoundException : Exception
    {
        #region Constructor

        public PositionNotFoundException()
        {
        }

        public PositionNotFoundException(string message)
            : base(message)
        {
        }

        public PositionNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected PositionNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
