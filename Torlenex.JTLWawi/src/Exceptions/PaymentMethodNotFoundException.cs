/*
 * Raised when a payment method cannot be found. It derives from WawiException, and its four
 * constructors only forward message, inner exception or serialization data to the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class PaymentMethodNotFoundException : WawiException
    {
        #region Constructor

        public PaymentMethodNotFoundException()
        {
        }

        public PaymentMethodNotFoundException(string message)
            : base(message)
        {
        }

        public PaymentMethodNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public PaymentMethodNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
