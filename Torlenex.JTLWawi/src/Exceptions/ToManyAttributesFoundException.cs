/*
 * Signals that more attributes were found than expected. It derives from WawiAttributeException,
 * so attribute handlers catch it, and its constructors only forward their arguments.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class ToManyAttributesFoundException : WawiAttributeException
    {
        public ToManyAttributesFoundException(string message) : base(message)
        {
        }

        public ToManyAttributesFoundException(string message, Exception inner) : base(message, inner)
        {
        }

        protected ToManyAttributesFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public ToManyAttributesFoundException()
        {
        }
    }
}
