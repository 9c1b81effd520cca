/*
 * Signals a duplicate EAN. A WawiException subtype whose three constructors pass only an optional
 * message and inner exception to the base.
 */
using System;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class DuplicateEANException : WawiException
    {
        public DuplicateEANException() : base()
        {
        }

        public DuplicateEANException(string message) : base(message)
        {
        }

        public DuplicateEANException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
