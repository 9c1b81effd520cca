using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    /// <summary>
    /// A QuareZoException, so it stays outside the WawiException tree; its serialization constructor
    /// is protected.
    /// </summary>
    [Serializable()]
    public class WawiProviderException : QuareZoException
    {
        #region Constructor
        public WawiProviderException() : base()
        {
        }

        public WawiProviderException(string message) : base(message)
        {
        }

        protected WawiProviderException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public WawiProviderException(string message, Exception inner) : base(message, inner)
        {
        }
        #endregion
    }
}
