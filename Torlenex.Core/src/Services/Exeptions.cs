/*
 * Declares six serializable exception types, each with the usual four constructors: none, message,
 * message with inner exception, and the protected serialization constructor. None of them adds
 * state of its own, so catch sites can tell them apart only by type and message.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Derives from ApplicationException, unlike the other five, which derive from Exception
    /// directly. A catch on ApplicationException catches this one but none of the others.
    /// </summary>
    [System.Serializable]
    public class ApplicationAlwaysRunningException: ApplicationException
    {
        /// <summary>
        /// Without a message argument, Message holds the runtime's default text for the type.
        /// </summary>
        public ApplicationAlwaysRunningException()
        {
        }

        public ApplicationAlwaysRunningException(string message) : base(message)
        {
        }

        public ApplicationAlwaysRunningException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Used by runtime serialization to rebuild the exception. A subclass needs its own
        /// matching constructor and its own Serializable attribute, because that attribute is not
        /// inherited.
        /// </summary>
        protected ApplicationAlwaysRunningException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// Carries only a message and an optional inner exception, so any detail about the rejected
    /// entity type has to go into the message text.
    /// </summary>
    [System.Serializable]
    public class EntityTypeNotSupportedException : Exception
    {
        public EntityTypeNotSupportedException()
        {
        }

        public EntityTypeNotSupportedException(string message) : base(message)
        {
        }

        public EntityTypeNotSupportedException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected EntityTypeNotSupportedException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// Same shape as EntityTypeNotSupportedException but not related to it by inheritance, so
    /// catching one does not catch the other.
    /// </summary>
    [System.Serializable]
    public class EntityFieldTypeNotSupportedException : Exception
    {
        public EntityFieldTypeNotSupportedException()
        {
        }

        public EntityFieldTypeNotSupportedException(string message) : base(message)
        {
        }

        public EntityFieldTypeNotSupportedException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected EntityFieldTypeNotSupportedException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [System.Serializable]
    public class EntityAdditionalFieldUnkownException : Exception
    {
        public EntityAdditionalFieldUnkownException()
        {
        }

        public EntityAdditionalFieldUnkownException(string message) : base(message)
        {
        }

        public EntityAdditionalFieldUnkownException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected EntityAdditionalFieldUnkownException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// Derives from Exception, not from EntityAdditionalFieldUnkownException, so a handler for that
    /// type does not catch this one.
    /// </summary>
    [System.Serializable]
    public class EntityAdditionalFieldIdentifierMismatchException : Exception
    {
        public EntityAdditionalFieldIdentifierMismatchException()
        {
        }

        public EntityAdditionalFieldIdentifierMismatchException(string message) : base(message)
        {
        }

        public EntityAdditionalFieldIdentifierMismatchException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected EntityAdditionalFieldIdentifierMismatchException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [System.Serializable]
    public class AutoStartTargetUnkownException : Exception
    {
        public AutoStartTargetUnkownException()
        {
        }

        public AutoStartTargetUnkownException(string message) : base(message)
        {
        }

        public AutoStartTargetUnkownException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected AutoStartTargetUnkownException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
