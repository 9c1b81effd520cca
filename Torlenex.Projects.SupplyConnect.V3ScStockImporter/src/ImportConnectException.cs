/*
 * Plain exception type deriving from Exception, with the standard constructors, including the
 * protected serialization constructor that goes with the Serializable attribute.
 */
using System;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter
{
    [Serializable()]
    public class ImportConnectException : Exception
    {
        public ImportConnectException()
        {
        }

        public ImportConnectException(string message) : base(message)
        {
        }

        public ImportConnectException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Used by formatter-based deserialization; it only restores the state that the base
        /// Exception wrote.
        /// </summary>
        protected ImportConnectException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
