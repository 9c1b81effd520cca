/*
 * Raised when a shop cannot be found, as opposed to NoExistingShopException. A WawiException
 * subtype whose constructors only forward message, inner exception or serialization data.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class ShopNotFoundException : WawiException
    {
        #region Constructor

        public ShopNotFoundException()
        {
        }

        public ShopNotFoundException(string message)
            : base(message)
        {
        }

        public ShopNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public ShopNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
