/*
 * Signals that a feature combination breaks a constraint. As a
 * ProductFeatureCombinationInvalidException it is caught together with the duplicate and
 * missing-feature cases, and its constructors only forward their arguments.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class ProductFeatureInvalidConstraintException : ProductFeatureCombinationInvalidException
    {
        public ProductFeatureInvalidConstraintException()
        {
        }

        public ProductFeatureInvalidConstraintException(string message) : base(message)
        {
        }

        public ProductFeatureInvalidConstraintException(string message, Exception inner) : base(message, inner)
        {
        }

        protected ProductFeatureInvalidConstraintException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
