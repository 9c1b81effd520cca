/*
 * Signals that a product is already joined to a child combination. As a
 * ProductFeatureChildCombinationException it shares handlers with the other child-combination
 * errors, and its constructors only forward message, inner exception or serialization data.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class ProductFeatureChildCombinationProductAlreadyJoinedException : ProductFeatureChildCombinationException
    {
        public ProductFeatureChildCombinationProductAlreadyJoinedException()
        {
        }

        public ProductFeatureChildCombinationProductAlreadyJoinedException(string message) : base(message)
        {
        }

        public ProductFeatureChildCombinationProductAlreadyJoinedException(string message, Exception inner) : base(message, inner)
        {
        }

        protected ProductFeatureChildCombinationProductAlreadyJoinedException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
