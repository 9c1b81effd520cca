/*
 * Signals an update of an article that does not exist. A WawiException subtype with constructors
 * for an optional message and inner exception.
 */
using System;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class UpdatingNonExistantArticleException : WawiException
    {
        public UpdatingNonExistantArticleException() : base()
        {
        }

        public UpdatingNonExistantArticleException(string message) : base(message)
        {
        }

        public UpdatingNonExistantArticleException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
