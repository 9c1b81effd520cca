/*
 * Abstract base for attribute errors under WawiException. AttributeNotFoundException,
 * AttributeWrongTypeException and ToManyAttributesFoundException derive from it, and its protected
 * constructors only forward their arguments.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public abstract class WawiAttributeException : WawiException
    {
        protected WawiAttributeException(string message) : base(message)
        {
        }

        protected WawiAttributeException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected WawiAttributeException()
        {
        }

        protected WawiAttributeException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
