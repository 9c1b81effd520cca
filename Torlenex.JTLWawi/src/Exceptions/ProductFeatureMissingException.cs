/*
 * Signals that a feature is missing from a combination. It derives from
 * ProductFeatureCombinationInvalidException, and its constructors only forward message, inner
 * exception or serialization data.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class ProductFeatureMissingException : ProductFeatureCombinationInvalidException
    {
        public ProductFeatureMissingException()
        {
        }

        public ProductFeatureMissingException(string message) : base(message)
        {
        }

        public ProductFeatureMissingException(string message, Exception inner) : base(message, inner)
        {
        }

        protected ProductFeatureMissingException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
