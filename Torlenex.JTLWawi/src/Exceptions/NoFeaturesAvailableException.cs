/*
 * Signals that no features are available. It derives from ProductFeatureException, so handlers for
 * that abstract base or for WawiException catch it too.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class NoFeaturesAvailableException:ProductFeatureException
    {
        public NoFeaturesAvailableException()
        {
        }

        public NoFeaturesAvailableException(string message) : base(message)
        {
        }

        public NoFeaturesAvailableException(string message, Exception inner) : base(message, inner)
        {
        }

        protected NoFeaturesAvailableException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
