/*
 * Raised when a delivery address cannot be found. It derives from WawiException, so handlers for
 * that root catch it, and each constructor only forwards message, inner exception or serialization
 * data to the base.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class DeliveryAddressNotFoundException : WawiException
    {
        #region Constructor

        public DeliveryAddressNotFoundException()
        {
        }

        public DeliveryAddressNotFoundException(string message)
            : base(message)
        {
        }

        public DeliveryAddressNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public DeliveryAddressNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
