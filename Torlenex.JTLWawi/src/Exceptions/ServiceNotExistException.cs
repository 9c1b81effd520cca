using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    /// <summary>
    /// Derives from QuareZoException, not WawiException, so a handler for WawiException does not
    /// catch a missing service.
    /// </summary>
    [Serializable()]
    public class ServiceNotExistException : QuareZoException
    {
        #region Constructor

        public ServiceNotExistException()
        {
        }

        public ServiceNotExistException(string message)
            : base(message)
        {
        }

        public ServiceNotExistException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public ServiceNotExistException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
