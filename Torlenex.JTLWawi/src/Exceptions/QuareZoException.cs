/*
 * Abstract base kept separate from WawiException. Its protected constructors only forward message,
 * inner exception or serialization data, and a handler for it catches only its own subclasses, not
 * the WawiException tree.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public abstract class QuareZoException : Exception
    {
        #region Constructor

        protected QuareZoException()
        {
        }

        protected QuareZoException(string message)
            : base(message)
        {
        }

        protected QuareZoException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected QuareZoException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }
}
