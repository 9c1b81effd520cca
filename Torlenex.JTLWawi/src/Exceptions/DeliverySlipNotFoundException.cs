/*
 * Raised when a delivery slip cannot be found. A WawiException subtype whose four constructors
 * only forward message, inner exception or serialization data, with a public serialization
 * constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class DeliverySlipNotFoundException : WawiException
    {
        public DeliverySlipNotFoundException()
        {
        }

        public DeliverySlipNotFoundException(string message)
            : base(message)
        {
        }

        public DeliverySlipNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public DeliverySlipNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
