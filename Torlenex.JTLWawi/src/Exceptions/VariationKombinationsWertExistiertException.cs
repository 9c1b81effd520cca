/*
 * Signals that a variation-combination value already exists. A WawiException subtype with
 * constructors for an optional message and inner exception.
 */
using System;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class VariationKombinationsWertExistiertException : WawiException
    {
        public VariationKombinationsWertExistiertException() : base()
        {
        }

        public VariationKombinationsWertExistiertException(string message) : base(message)
        {
        }

        public VariationKombinationsWertExistiertException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
