/*
 * Raised when an order cannot be found. A WawiException subtype whose four constructors only
 * forward message, inner exception or serialization data, the serialization constructor being
 * public.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class OrderNotFoundException : WawiException
    {
        #region Constructor

        public OrderNotFoundException()
        {
        }

        public OrderNotFoundException(string message)
            : base(message)
        {
        }

        public OrderNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public OrderNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
