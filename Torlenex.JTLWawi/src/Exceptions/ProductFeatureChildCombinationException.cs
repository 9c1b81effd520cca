/*
 * Abstract base for child-combination errors under ProductFeatureException. Its constructors are
 * public, but because the class is abstract only its subclasses can be created, such as the
 * duplicate-product and wrong-combination errors.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public abstract class ProductFeatureChildCombinationException : ProductFeatureException
    {
        public ProductFeatureChildCombinationException()
        {
        }

        public ProductFeatureChildCombinationException(string message) : base(message)
        {
        }

        public ProductFeatureChildCombinationException(string message, Exception inner) : base(message, inner)
        {
        }

        protected ProductFeatureChildCombinationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
