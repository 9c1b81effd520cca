/*
 * Signals that a product feature cannot be changed. A ProductFeatureException subtype, so handlers
 * for that base and for WawiException catch it; its constructors only forward their arguments.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class ProductFeatureCantChangeException : ProductFeatureException
    {
        public ProductFeatureCantChangeException()
        {
        }

        public ProductFeatureCantChangeException(string message) : base(message)
        {
        }

        public ProductFeatureCantChangeException(string message, Exception inner) : base(message, inner)
        {
        }

        protected ProductFeatureCantChangeException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
