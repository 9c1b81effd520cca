/*
 * Concrete ConnectorException with the usual four constructors, each passing message, inner
 * exception or serialization data to the base; unlike UnkownOperationException, its serialization
 * constructor is public.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.WawiConnection.Services
{
    public class OperationAlwaysRegisteredException : ConnectorException
    {
        public OperationAlwaysRegisteredException()
        {
        }

        public OperationAlwaysRegisteredException(string message)
            : base(message)
        {
        }

        public OperationAlwaysRegisteredException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public OperationAlwaysRegisteredException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
