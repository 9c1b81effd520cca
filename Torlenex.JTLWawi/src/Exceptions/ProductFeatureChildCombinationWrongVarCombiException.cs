/*
 * Signals a wrong variation combination for a child combination. It derives from
 * ProductFeatureChildCombinationException, so handlers for that base or for
 * ProductFeatureException catch it, and its constructors only forward their arguments.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class ProductFeatureChildCombinationWrongVarCombiException : ProductFeatureChildCombinationException
    {
        public ProductFeatureChildCombinationWrongVarCombiException()
        {
        }

        public ProductFeatureChildCombinationWrongVarCombiException(string message) : base(message)
        {
        }

        public ProductFeatureChildCombinationWrongVarCombiException(string message, Exception inner) : base(message, inner)
        {
        }

        protected ProductFeatureChildCombinationWrongVarCombiException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
