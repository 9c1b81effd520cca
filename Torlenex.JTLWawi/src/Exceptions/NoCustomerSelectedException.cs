using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    /// <summary>
    /// Derives from QuareZoException, not WawiException, so handlers for WawiException do not see
    /// this case.
    /// </summary>
    [Serializable()]
    public class NoCustomerSelectedException : QuareZoException
    {
        #region Constructor

        public NoCustomerSelectedException()
        {
        }

        public NoCustomerSelectedException(string message)
            : base(message)
        {
        }

        public NoCustomerSelectedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public NoCustomerSelectedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
