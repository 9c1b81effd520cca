/*
 * Concrete ConnectorException with the usual four constructors, each passing message, inner
 * exception or serialization data to the base; the serialization constructor is protected, so only
 * subclasses and deserialization can reach it.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.WawiConnection.Services
{
    public class UnkownOperationException : ConnectorException
    {
        public UnkownOperationException()
        {
        }

        public UnkownOperationException(string message)
            : base(message)
        {
        }

        public UnkownOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UnkownOperationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
