/*
 * Signals a value-dependency error. A WawiException subtype whose constructors only forward
 * message, inner exception or serialization data.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    public class ValueDependencyException : WawiException
    {
        public ValueDependencyException()
        {
        }

        public ValueDependencyException(string message) : base(message)
        {
        }

        protected ValueDependencyException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public ValueDependencyException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
