/*
 * Abstract root of the product-feature errors under WawiException. Its constructors are protected
 * and only forward message, inner exception or serialization data, so one catch covers the feature
 * errors derived from it.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public abstract class ProductFeatureException : WawiException
    {
        protected ProductFeatureException()
        {
        }

        protected ProductFeatureException(string message) : base(message)
        {
        }

        protected ProductFeatureException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected ProductFeatureException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
