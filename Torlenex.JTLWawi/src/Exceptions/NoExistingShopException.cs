/*
 * Signals that no shop exists. A WawiException subtype whose three constructors forward only an
 * optional message and inner exception.
 */
using System;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class NoExistingShopException : WawiException
    {
        public NoExistingShopException()
        {
        }

        public NoExistingShopException(string message) : base(message)
        {
        }

        public NoExistingShopException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
