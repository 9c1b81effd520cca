/*
 * Abstract base for invalid feature combinations. The duplicate, invalid-constraint and
 * missing-feature exceptions derive from it, and its protected constructors can only be reached
 * through such subclasses.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public abstract class ProductFeatureCombinationInvalidException : ProductFeatureException
    {
        protected ProductFeatureCombinationInvalidException()
        {
        }

        protected ProductFeatureCombinationInvalidException(string message) : base(message)
        {
        }

        protected ProductFeatureCombinationInvalidException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected ProductFeatureCombinationInvalidException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
