/*
 * Raised when no customer is found; it is distinct from CustomerNotFoundException. A WawiException
 * subtype whose four constructors only forward message, inner exception or serialization data.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class NoCustomerFoundException : WawiException
    {
        public NoCustomerFoundException()
        {
        }


        public NoCustomerFoundException(string message)
            : base(message)
        {
        }


        public NoCustomerFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        public NoCustomerFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
