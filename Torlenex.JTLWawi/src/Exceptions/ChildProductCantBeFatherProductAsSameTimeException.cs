/*
 * Signals that an article is being made a child article and a father article at the same time; it
 * derives from WawiException.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    public class ChildProductCantBeFatherProductAsSameTimeException : WawiException
    {
        /// <summary>
        /// The parameterless form supplies a fixed German message stating that a child article
        /// cannot also be a father article.
        /// </summary>
        public ChildProductCantBeFatherProductAsSameTimeException()
            : base("Ein Kindartikel kann gleichzeitig kein Vaterartikel sein.")
        {
        }

        public ChildProductCantBeFatherProductAsSameTimeException(string message) : base(message)
        {
        }

        protected ChildProductCantBeFatherProductAsSameTimeException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public ChildProductCantBeFatherProductAsSameTimeException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
