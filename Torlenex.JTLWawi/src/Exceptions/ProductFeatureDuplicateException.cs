/*
 * Signals a duplicate feature in a combination. It derives from
 * ProductFeatureCombinationInvalidException, so a handler for invalid combinations catches it, and
 * its constructors only forward their arguments.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class ProductFeatureDuplicateException : ProductFeatureCombinationInvalidException
    {
        public ProductFeatureDuplicateException()
        {
        }

        public ProductFeatureDuplicateException(string message) : base(message)
        {
        }

        public ProductFeatureDuplicateException(string message, Exception inner) : base(message, inner)
        {
        }

        protected ProductFeatureDuplicateException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
