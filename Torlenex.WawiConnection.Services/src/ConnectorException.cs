/*
 * Abstract base for the connector's own exceptions, so callers can catch them as one type; its
 * constructors only pass message, inner exception or serialization data on to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.WawiConnection.Services
{
    public abstract class ConnectorException : Exception
    {
        protected ConnectorException()
        {
        }

        protected ConnectorException(string message)
            : base(message)
        {
        }

        protected ConnectorException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected ConnectorException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
