using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    /// <summary>
    /// Derives from QuareZoException rather than WawiException, so a catch of WawiException does not
    /// see deadlocks.
    /// </summary>
    [Serializable()]
    public class DatabaseDeadlockException : QuareZoException
    {
        public DatabaseDeadlockException()
        {
        }

        public DatabaseDeadlockException(string message)
            : base(message)
        {
        }

        public DatabaseDeadlockException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public DatabaseDeadlockException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
