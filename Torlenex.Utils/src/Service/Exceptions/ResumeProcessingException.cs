/*
 * Defines a serializable exception type with the standard set of constructors and no extra state.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.Utils.Service.Exceptions;

[Serializable]
public class ResumeProcessingException : Exception
{
    public ResumeProcessingException() { }

    public ResumeProcessingException(string message) : base(message) { }

    public ResumeProcessingException(string message, Exception innerException) : base(message, innerException) { }

    /// <summary>
    /// This serialization constructor rebuilds only the base exception data.
    /// </summary>
    protected ResumeProcessingException(SerializationInfo info, StreamingContext context) : base(info, context) { }
}
