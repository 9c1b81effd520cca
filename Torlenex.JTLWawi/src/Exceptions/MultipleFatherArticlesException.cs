/*
 * Signals that more than one father article was met. A WawiException subtype whose constructors
 * only forward message, inner exception or serialization data, the last through a protected
 * constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class MultipleFatherArticlesException : WawiException
    {
        public MultipleFatherArticlesException()
        {
        }

        public MultipleFatherArticlesException(string message) : base(message)
        {
        }

        public MultipleFatherArticlesException(string message, Exception inner) : base(message, inner)
        {
        }

        protected MultipleFatherArticlesException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
