/*
 * Raised when a shipment method cannot be found. It derives from WawiException, and its four
 * constructors only forward message, inner exception or serialization data to the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class ShipmentMethodNotFoundException : WawiException
    {
        #region Constructor

        public ShipmentMethodNotFoundException()
        {
        }

        public ShipmentMethodNotFoundException(string message)
            : base(message)
        {
        }

        public ShipmentMethodNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public ShipmentMethodNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
