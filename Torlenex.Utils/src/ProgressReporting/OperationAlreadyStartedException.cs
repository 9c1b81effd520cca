/*
 * Defines an exception type with the standard set of constructors and no state of its own beyond
 * what the base exception holds; it is marked serializable.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.Utils.ProgressReporting;

[Serializable]
public class OperationAlreadyStartedException : Exception
{
    public OperationAlreadyStartedException() { }

    public OperationAlreadyStartedException(string message) : base(message) { }

    public OperationAlreadyStartedException(string message, Exception inner) : base(message, inner) { }

    /// <summary>
    /// This serialization constructor restores only the base exception data, because the class
    /// declares no fields.
    /// </summary>
    protected OperationAlreadyStartedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
}
