/*
 * Exception for an attribute that cannot be found. It sits under WawiAttributeException, so
 * handlers for that base or for WawiException also catch it, and its four constructors only pass
 * on message, inner exception or serialization data.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class AttributeNotFoundException : WawiAttributeException
    {
        public AttributeNotFoundException()
        {
        }


        public AttributeNotFoundException(string message)
            : base(message)
        {
        }


        protected AttributeNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        public AttributeNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
