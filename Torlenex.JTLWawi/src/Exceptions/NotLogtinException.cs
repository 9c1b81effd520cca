/*
 * Signals that no login has taken place. A LoginException subtype, so it shares handlers with the
 * other login failures, and its constructors only forward their arguments.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class NotLogtinException : LoginException
    {
        public NotLogtinException()
            : base()
        {
        }


        public NotLogtinException(string message)
            : base(message)
        {
        }


        public NotLogtinException(string message, Exception inner)
            : base(message, inner)
        {
        }


        public NotLogtinException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

}
