/*
 * Signals that no primary key was generated. A WawiException subtype with constructors for an
 * optional message and inner exception.
 */
using System;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class NoPrimaryKeyGeneratedException : WawiException
    {
        public NoPrimaryKeyGeneratedException()
        {
        }

        public NoPrimaryKeyGeneratedException(string message) : base(message)
        {
        }

        public NoPrimaryKeyGeneratedException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
