/*
 * Raised when a customer cannot be found. It derives from WawiException, and every constructor
 * just forwards message, inner exception or serialization data, the serialization one being
 * public.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class CustomerNotFoundException : WawiException
    {
        #region Constructor

        public CustomerNotFoundException()
        {
        }

        public CustomerNotFoundException(string message)
            : base(message)
        {
        }

        public CustomerNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public CustomerNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
