/*
 * Raised when a tenant cannot be found. It derives from LoginException, so login handlers catch
 * it, and its four constructors only forward message, inner exception or serialization data.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class TenantNotFoundException : LoginException
    {
        public TenantNotFoundException()
            : base()
        {
        }


        public TenantNotFoundException(string message)
            : base(message)
        {
        }


        public TenantNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }


        public TenantNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
