/*
 * Signals that no tenant was selected. It derives from LoginException, so handlers for login
 * failures catch it, and each constructor only forwards message, inner exception or serialization
 * data.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class NoTenantSelectedException : LoginException
    {
        public NoTenantSelectedException()
            : base()
        {
        }


        public NoTenantSelectedException(string message)
            : base(message)
        {
        }


        public NoTenantSelectedException(string message, Exception inner)
            : base(message, inner)
        {
        }


        public NoTenantSelectedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
