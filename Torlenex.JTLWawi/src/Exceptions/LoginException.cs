/*
 * Base for login failures. NoTenantSelectedException, NotLogtinException and
 * TenantNotFoundException derive from it, so one catch of LoginException covers all three, and it
 * is itself a WawiException.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class LoginException : WawiException
    {
        public LoginException()
            : base()
        {
        }


        public LoginException(string message)
            : base(message)
        {
        }


        public LoginException(string message, Exception inner)
            : base(message, inner)
        {
        }


        public LoginException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
