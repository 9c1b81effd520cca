/*
 * Signals that the Wawi is being updated, and carries extra update information alongside the
 * message.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.JTLWawi.Exceptions
{
    [Serializable()]
    public class WawiInUpdateException : WawiException
    {
        /// <summary>
        /// Set only by the two constructors that take updateInfo; the parameterless and
        /// serialization constructors leave it null.
        /// </summary>
        public string UpdateInfo { get; private set; }

        public WawiInUpdateException() : base()
        {
        }

        public WawiInUpdateException(string message, string updateInfo) : base(message)
        {
            this.UpdateInfo = updateInfo;
        }

        public WawiInUpdateException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public WawiInUpdateException(string message, Exception inner, string updateInfo) : base(message, inner)
        {
            this.UpdateInfo = updateInfo;
        }
    }
}
