/*
 * Signals that no defined tax zone matches. It derives from WawiTaxAdministrationException, so a
 * catch of that base covers it together with NoTaxIdForShippingCountryExistsException.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class NoMatchingTaxZoneDefinedException : WawiTaxAdministrationException
    {
        public NoMatchingTaxZoneDefinedException()
        {
        }

        public NoMatchingTaxZoneDefinedException(string message) : base(message)
        {
        }

        public NoMatchingTaxZoneDefinedException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public NoMatchingTaxZoneDefinedException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
