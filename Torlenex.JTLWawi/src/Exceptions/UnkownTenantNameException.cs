using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    /// <summary>
    /// Die Exception wird ausgelöst wenn der NAme der DB einen Fremdenmandanten beinhaltet.
    /// </summary>
    [Serializable()]
    public class UnkownTenantNameException : QuareZoException
    {
        /// <summary>
        /// Chains to the message constructor with a fixed German text, so the message is never
        /// empty.
        /// </summary>
        public UnkownTenantNameException()
            : this("Der Name des Mandanten entspricht nicht dem Muster eines Wawi Mandanten")
        {
        }

        public UnkownTenantNameException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Derives from QuareZoException, not WawiException, so a handler for WawiException does not
        /// see this case.
        /// </summary>
        public UnkownTenantNameException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public UnkownTenantNameException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
