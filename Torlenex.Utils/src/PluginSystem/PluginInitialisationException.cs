/*
 * Exception for failures during plugin initialisation, with the usual constructor set. The
 * protected constructor rebuilds an instance from serialized data, so the exception can cross
 * serialization boundaries.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.Utils.PluginSystem
{
    [Serializable]
    public class PluginInitialisationException : Exception
    {
        public PluginInitialisationException()
        {
        }

        public PluginInitialisationException(string message) : base(message)
        {
        }

        public PluginInitialisationException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected PluginInitialisationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
