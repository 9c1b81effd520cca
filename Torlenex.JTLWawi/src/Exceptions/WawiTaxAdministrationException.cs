/*
 * Abstract base for tax administration errors; NoMatchingTaxZoneDefinedException and
 * NoTaxIdForShippingCountryExistsException derive from it. Its protected constructors only forward
 * message, inner exception or serialization data.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public abstract class WawiTaxAdministrationException : WawiException
    {
        protected WawiTaxAdministrationException()
        {
        }

        protected WawiTaxAdministrationException(string message) : base(message)
        {
        }

        protected WawiTaxAdministrationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected WawiTaxAdministrationException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
