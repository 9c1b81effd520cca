/*
 * Signals that no tax ID exists for the shipping country. As a WawiTaxAdministrationException it
 * is caught by handlers for that base and for WawiException, and its constructors only forward
 * their arguments.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class NoTaxIdForShippingCountryExistsException : WawiTaxAdministrationException
    {
        public NoTaxIdForShippingCountryExistsException()
        {
        }

        public NoTaxIdForShippingCountryExistsException(string message) : base(message)
        {
        }

        public NoTaxIdForShippingCountryExistsException(string message, Exception inner) : base(message, inner)
        {
        }

        public NoTaxIdForShippingCountryExistsException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
