/*
 * Signals that a product appears twice among child combinations. It is one of the concrete
 * ProductFeatureChildCombinationException types, so a catch of that base covers it along with the
 * other child-combination errors.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class ProductFeatureChildCombinationDuplicateProductException : ProductFeatureChildCombinationException
    {
        public ProductFeatureChildCombinationDuplicateProductException()
        {
        }

        public ProductFeatureChildCombinationDuplicateProductException(string message) : base(message)
        {
        }

        public ProductFeatureChildCombinationDuplicateProductException(string message, Exception inner) : base(message, inner)
        {
        }

        protected ProductFeatureChildCombinationDuplicateProductException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
