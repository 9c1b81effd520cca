/*
 * A WawiException subtype whose four constructors only forward message, inner exception or
 * serialization data to the base, the serialization one being public.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class RechteIdException : WawiException
    {
        public RechteIdException()
        {
        }

        public RechteIdException(string message) : base(message)
        {
        }

        public RechteIdException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public RechteIdException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
