/*
 * Signals that a variation combination appears twice among child combinations. Because it derives
 * from ProductFeatureChildCombinationException, handlers for that base, for
 * ProductFeatureException and for WawiException catch it.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class ProductFeatureChildCombinationDuplicateVarCombiException : ProductFeatureChildCombinationException
    {
        public ProductFeatureChildCombinationDuplicateVarCombiException()
        {
        }

        public ProductFeatureChildCombinationDuplicateVarCombiException(string message) : base(message)
        {
        }

        public ProductFeatureChildCombinationDuplicateVarCombiException(string message, Exception inner) : base(message, inner)
        {
        }

        protected ProductFeatureChildCombinationDuplicateVarCombiException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
