namespace Torlenex.Core.Store.Exceptions
{
  using System;
  using System.Runtime.Serialization;

  /// <summary>
  /// No [Serializable] here, unlike the other exceptions, although it has the serialization
  /// constructor.
  /// </summary>
  public class NotInitializedException : Exception
  {
    /// <summary>
    ///   Initializes a new instance of the <see cref = "NotInitializedException" /> class.
    /// </summary>
    public NotInitializedException()
    {
    }

    /// <summary>
    ///   Initializes a new instance of the <see cref = "NotInitializedException" /> class.
    /// </summary>
    /// <param name = "message">The message.</param>
    public NotInitializedException(string message) : base(message)
    {
    }

    /// <summary>
    ///   Initializes a new instance of the <see cref = "NotInitializedException" /> class.
    /// </summary>
    /// <param name = "message">The message.</param>
    /// <param name = "innerException">The inner exception.</param>
    public NotInitializedException(string message, Exception innerException) : base(message, innerException)
    {
    }

    /// <summary>
    ///   Initializes a new instance of the <see cref = "NotInitializedException" /> class.
    /// </summary>
    /// <param name = "info">The info.</param>
    /// <param name = "context">The context.</param>
    protected NotInitializedException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
  }
}
